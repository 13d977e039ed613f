namespace CloudAdminCommon.Dialogs
{
    partial class CustomSvgImageDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.textEditFontSize = new DevExpress.XtraEditors.TextEdit();
            this.labelFontSize = new DevExpress.XtraEditors.LabelControl();
            this.fontEdit1 = new DevExpress.XtraEditors.FontEdit();
            this.labelFont = new DevExpress.XtraEditors.LabelControl();
            this.labelColor = new DevExpress.XtraEditors.LabelControl();
            this.svgImageBox1 = new DevExpress.XtraEditors.SvgImageBox();
            this.colorPickEditFontColor = new DevExpress.XtraEditors.ColorPickEdit();
            this.labelPreview = new DevExpress.XtraEditors.LabelControl();
            this.colorPickEditBackground = new DevExpress.XtraEditors.ColorPickEdit();
            this.labelBackground = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditCustomText = new DevExpress.XtraEditors.ButtonEdit();
            this.labelCustomText = new DevExpress.XtraEditors.LabelControl();
            this.checkEditStoreInDataSource = new DevExpress.XtraEditors.CheckEdit();
            this.buttonEditSvgFile = new DevExpress.XtraEditors.ButtonEdit();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.labelDescription = new DevExpress.XtraEditors.LabelControl();
            this.textEditDescription = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAssignOldId = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFontSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEditFontColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEditBackground.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditCustomText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStoreInDataSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditSvgFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // fontDialog1
            // 
            this.fontDialog1.ShowColor = true;
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 8F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 89.6F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 13F)});
            this.tablePanel1.Controls.Add(this.textEditFontSize);
            this.tablePanel1.Controls.Add(this.labelFontSize);
            this.tablePanel1.Controls.Add(this.fontEdit1);
            this.tablePanel1.Controls.Add(this.labelFont);
            this.tablePanel1.Controls.Add(this.labelColor);
            this.tablePanel1.Controls.Add(this.svgImageBox1);
            this.tablePanel1.Controls.Add(this.colorPickEditFontColor);
            this.tablePanel1.Controls.Add(this.labelPreview);
            this.tablePanel1.Controls.Add(this.colorPickEditBackground);
            this.tablePanel1.Controls.Add(this.labelBackground);
            this.tablePanel1.Controls.Add(this.buttonEditCustomText);
            this.tablePanel1.Controls.Add(this.labelCustomText);
            this.tablePanel1.Controls.Add(this.checkEditStoreInDataSource);
            this.tablePanel1.Controls.Add(this.buttonEditSvgFile);
            this.tablePanel1.Controls.Add(this.radioGroup1);
            this.tablePanel1.Controls.Add(this.labelDescription);
            this.tablePanel1.Controls.Add(this.textEditDescription);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 32F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 38F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(482, 289);
            this.tablePanel1.TabIndex = 16;
            // 
            // textEditFontSize
            // 
            this.tablePanel1.SetColumn(this.textEditFontSize, 2);
            this.textEditFontSize.Location = new System.Drawing.Point(186, 217);
            this.textEditFontSize.Name = "textEditFontSize";
            this.textEditFontSize.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.textEditFontSize.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.textEditFontSize.Properties.MaskSettings.Set("mask", "d");
            this.tablePanel1.SetRow(this.textEditFontSize, 8);
            this.textEditFontSize.Size = new System.Drawing.Size(280, 20);
            this.textEditFontSize.TabIndex = 25;
            this.textEditFontSize.EditValueChanged += new System.EventHandler(this.textEditFontSize_EditValueChanged);
            // 
            // labelFontSize
            // 
            this.tablePanel1.SetColumn(this.labelFontSize, 1);
            this.labelFontSize.Location = new System.Drawing.Point(11, 220);
            this.labelFontSize.Name = "labelFontSize";
            this.tablePanel1.SetRow(this.labelFontSize, 8);
            this.labelFontSize.Size = new System.Drawing.Size(45, 13);
            this.labelFontSize.TabIndex = 24;
            this.labelFontSize.Text = "Font-Size";
            // 
            // fontEdit1
            // 
            this.tablePanel1.SetColumn(this.fontEdit1, 2);
            this.fontEdit1.Location = new System.Drawing.Point(186, 191);
            this.fontEdit1.Name = "fontEdit1";
            this.fontEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tablePanel1.SetRow(this.fontEdit1, 7);
            this.fontEdit1.Size = new System.Drawing.Size(280, 20);
            this.fontEdit1.TabIndex = 23;
            this.fontEdit1.SelectedIndexChanged += new System.EventHandler(this.fontEdit1_SelectedIndexChanged);
            // 
            // labelFont
            // 
            this.tablePanel1.SetColumn(this.labelFont, 1);
            this.labelFont.Location = new System.Drawing.Point(11, 194);
            this.labelFont.Name = "labelFont";
            this.tablePanel1.SetRow(this.labelFont, 7);
            this.labelFont.Size = new System.Drawing.Size(22, 13);
            this.labelFont.TabIndex = 22;
            this.labelFont.Text = "Font";
            // 
            // labelColor
            // 
            this.tablePanel1.SetColumn(this.labelColor, 1);
            this.labelColor.Location = new System.Drawing.Point(11, 168);
            this.labelColor.Name = "labelColor";
            this.tablePanel1.SetRow(this.labelColor, 6);
            this.labelColor.Size = new System.Drawing.Size(48, 13);
            this.labelColor.TabIndex = 21;
            this.labelColor.Text = "Text color";
            // 
            // svgImageBox1
            // 
            this.tablePanel1.SetColumn(this.svgImageBox1, 2);
            this.svgImageBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.svgImageBox1.Location = new System.Drawing.Point(186, 243);
            this.svgImageBox1.Name = "svgImageBox1";
            this.tablePanel1.SetRow(this.svgImageBox1, 9);
            this.svgImageBox1.Size = new System.Drawing.Size(32, 32);
            this.svgImageBox1.TabIndex = 20;
            this.svgImageBox1.Text = "svgImageBox1";
            // 
            // colorPickEditFontColor
            // 
            this.tablePanel1.SetColumn(this.colorPickEditFontColor, 2);
            this.colorPickEditFontColor.EditValue = System.Drawing.Color.Empty;
            this.colorPickEditFontColor.Location = new System.Drawing.Point(186, 165);
            this.colorPickEditFontColor.Name = "colorPickEditFontColor";
            this.colorPickEditFontColor.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.colorPickEditFontColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tablePanel1.SetRow(this.colorPickEditFontColor, 6);
            this.colorPickEditFontColor.Size = new System.Drawing.Size(280, 20);
            this.colorPickEditFontColor.TabIndex = 11;
            this.colorPickEditFontColor.EditValueChanged += new System.EventHandler(this.colorPickEditBackground2_EditValueChanged);
            // 
            // labelPreview
            // 
            this.tablePanel1.SetColumn(this.labelPreview, 1);
            this.labelPreview.Location = new System.Drawing.Point(11, 252);
            this.labelPreview.Name = "labelPreview";
            this.tablePanel1.SetRow(this.labelPreview, 9);
            this.labelPreview.Size = new System.Drawing.Size(38, 13);
            this.labelPreview.TabIndex = 19;
            this.labelPreview.Text = "Preview";
            // 
            // colorPickEditBackground
            // 
            this.tablePanel1.SetColumn(this.colorPickEditBackground, 2);
            this.colorPickEditBackground.EditValue = System.Drawing.Color.Empty;
            this.colorPickEditBackground.Location = new System.Drawing.Point(186, 139);
            this.colorPickEditBackground.Name = "colorPickEditBackground";
            this.colorPickEditBackground.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.colorPickEditBackground.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tablePanel1.SetRow(this.colorPickEditBackground, 5);
            this.colorPickEditBackground.Size = new System.Drawing.Size(280, 20);
            this.colorPickEditBackground.TabIndex = 10;
            this.colorPickEditBackground.EditValueChanged += new System.EventHandler(this.colorPickEditBackground_EditValueChanged);
            // 
            // labelBackground
            // 
            this.tablePanel1.SetColumn(this.labelBackground, 1);
            this.labelBackground.Location = new System.Drawing.Point(11, 142);
            this.labelBackground.Name = "labelBackground";
            this.tablePanel1.SetRow(this.labelBackground, 5);
            this.labelBackground.Size = new System.Drawing.Size(56, 13);
            this.labelBackground.TabIndex = 9;
            this.labelBackground.Text = "Background";
            // 
            // buttonEditCustomText
            // 
            this.tablePanel1.SetColumn(this.buttonEditCustomText, 2);
            this.buttonEditCustomText.Location = new System.Drawing.Point(186, 113);
            this.buttonEditCustomText.Name = "buttonEditCustomText";
            this.buttonEditCustomText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tablePanel1.SetRow(this.buttonEditCustomText, 4);
            this.buttonEditCustomText.Size = new System.Drawing.Size(280, 20);
            this.buttonEditCustomText.TabIndex = 8;
            this.buttonEditCustomText.EditValueChanged += new System.EventHandler(this.buttonEditCustomText_EditValueChanged);
            // 
            // labelCustomText
            // 
            this.tablePanel1.SetColumn(this.labelCustomText, 1);
            this.labelCustomText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCustomText.Location = new System.Drawing.Point(11, 113);
            this.labelCustomText.Name = "labelCustomText";
            this.tablePanel1.SetRow(this.labelCustomText, 4);
            this.labelCustomText.Size = new System.Drawing.Size(169, 20);
            this.labelCustomText.TabIndex = 6;
            this.labelCustomText.Text = "Text";
            // 
            // checkEditStoreInDataSource
            // 
            this.tablePanel1.SetColumn(this.checkEditStoreInDataSource, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditStoreInDataSource, 2);
            this.checkEditStoreInDataSource.Location = new System.Drawing.Point(11, 87);
            this.checkEditStoreInDataSource.Name = "checkEditStoreInDataSource";
            this.checkEditStoreInDataSource.Properties.Caption = "Store information in data source";
            this.tablePanel1.SetRow(this.checkEditStoreInDataSource, 3);
            this.checkEditStoreInDataSource.Size = new System.Drawing.Size(455, 20);
            this.checkEditStoreInDataSource.TabIndex = 5;
            this.checkEditStoreInDataSource.CheckedChanged += new System.EventHandler(this.checkEditStoreInDataSource_CheckedChanged);
            // 
            // buttonEditSvgFile
            // 
            this.tablePanel1.SetColumn(this.buttonEditSvgFile, 1);
            this.tablePanel1.SetColumnSpan(this.buttonEditSvgFile, 2);
            this.buttonEditSvgFile.Location = new System.Drawing.Point(11, 61);
            this.buttonEditSvgFile.Name = "buttonEditSvgFile";
            this.buttonEditSvgFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tablePanel1.SetRow(this.buttonEditSvgFile, 2);
            this.buttonEditSvgFile.Size = new System.Drawing.Size(455, 20);
            this.buttonEditSvgFile.TabIndex = 4;
            this.buttonEditSvgFile.EditValueChanged += new System.EventHandler(this.buttonEditSvgFile_EditValueChanged);
            // 
            // radioGroup1
            // 
            this.tablePanel1.SetColumn(this.radioGroup1, 1);
            this.tablePanel1.SetColumnSpan(this.radioGroup1, 2);
            this.radioGroup1.Location = new System.Drawing.Point(11, 29);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("file", "Select From File"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("custom", "Create custom image")});
            this.tablePanel1.SetRow(this.radioGroup1, 1);
            this.radioGroup1.Size = new System.Drawing.Size(455, 26);
            this.radioGroup1.TabIndex = 3;
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // labelDescription
            // 
            this.tablePanel1.SetColumn(this.labelDescription, 1);
            this.labelDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDescription.Location = new System.Drawing.Point(11, 3);
            this.labelDescription.Name = "labelDescription";
            this.tablePanel1.SetRow(this.labelDescription, 0);
            this.labelDescription.Size = new System.Drawing.Size(169, 20);
            this.labelDescription.TabIndex = 2;
            this.labelDescription.Text = "Description";
            // 
            // textEditDescription
            // 
            this.tablePanel1.SetColumn(this.textEditDescription, 2);
            this.textEditDescription.Location = new System.Drawing.Point(186, 3);
            this.textEditDescription.Name = "textEditDescription";
            this.tablePanel1.SetRow(this.textEditDescription, 0);
            this.textEditDescription.Size = new System.Drawing.Size(280, 20);
            this.textEditDescription.TabIndex = 1;
            this.textEditDescription.EditValueChanged += new System.EventHandler(this.textEditDescription_EditValueChanged);
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(395, 295);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonCancel.TabIndex = 17;
            this.simpleButtonCancel.Text = "Cancel";
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOK.Location = new System.Drawing.Point(314, 295);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonOK.TabIndex = 18;
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // simpleButtonAssignOldId
            // 
            this.simpleButtonAssignOldId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonAssignOldId.Location = new System.Drawing.Point(11, 295);
            this.simpleButtonAssignOldId.Name = "simpleButtonAssignOldId";
            this.simpleButtonAssignOldId.Size = new System.Drawing.Size(146, 23);
            this.simpleButtonAssignOldId.TabIndex = 19;
            this.simpleButtonAssignOldId.Text = "Replace old icon";
            this.simpleButtonAssignOldId.Click += new System.EventHandler(this.simpleButtonAssignOldId_Click);
            // 
            // CustomSvgImageDialog
            // 
            this.AcceptButton = this.simpleButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.ClientSize = new System.Drawing.Size(482, 330);
            this.Controls.Add(this.simpleButtonAssignOldId);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.tablePanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomSvgImageDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CustomIconDialog";
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFontSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEditFontColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEditBackground.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditCustomText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStoreInDataSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditSvgFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescription.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FontDialog fontDialog1;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.LabelControl labelDescription;
        private DevExpress.XtraEditors.TextEdit textEditDescription;
        private DevExpress.XtraEditors.ColorPickEdit colorPickEditBackground;
        private DevExpress.XtraEditors.LabelControl labelBackground;
        private DevExpress.XtraEditors.ButtonEdit buttonEditCustomText;
        private DevExpress.XtraEditors.LabelControl labelCustomText;
        private DevExpress.XtraEditors.CheckEdit checkEditStoreInDataSource;
        private DevExpress.XtraEditors.ButtonEdit buttonEditSvgFile;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox1;
        private DevExpress.XtraEditors.ColorPickEdit colorPickEditFontColor;
        private DevExpress.XtraEditors.LabelControl labelPreview;
        private DevExpress.XtraEditors.TextEdit textEditFontSize;
        private DevExpress.XtraEditors.LabelControl labelFontSize;
        private DevExpress.XtraEditors.FontEdit fontEdit1;
        private DevExpress.XtraEditors.LabelControl labelFont;
        private DevExpress.XtraEditors.LabelControl labelColor;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAssignOldId;
    }
}
