namespace CloudAdminCommon.Roles
{
    partial class BaseProperties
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.labelGeneral = new DevExpress.XtraEditors.LabelControl();
            this.labelName = new DevExpress.XtraEditors.LabelControl();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.labelDescription = new DevExpress.XtraEditors.LabelControl();
            this.memoEditDescription = new DevExpress.XtraEditors.MemoEdit();
            this.labelImage = new DevExpress.XtraEditors.LabelControl();
            this.imageComboBoxEditImage = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditImage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.AutoScroll = true;
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 24F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 24F)});
            this.tablePanel1.Controls.Add(this.labelGeneral);
            this.tablePanel1.Controls.Add(this.labelName);
            this.tablePanel1.Controls.Add(this.textEditName);
            this.tablePanel1.Controls.Add(this.labelDescription);
            this.tablePanel1.Controls.Add(this.memoEditDescription);
            this.tablePanel1.Controls.Add(this.labelImage);
            this.tablePanel1.Controls.Add(this.imageComboBoxEditImage);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 33F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 55F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(628, 460);
            this.tablePanel1.TabIndex = 0;
            // 
            // labelGeneral
            // 
            this.labelGeneral.Appearance.FontSizeDelta = 1;
            this.labelGeneral.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelGeneral.Appearance.Options.UseFont = true;
            this.labelGeneral.Appearance.Options.UseForeColor = true;
            this.tablePanel1.SetColumn(this.labelGeneral, 0);
            this.tablePanel1.SetColumnSpan(this.labelGeneral, 4);
            this.labelGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelGeneral.Location = new System.Drawing.Point(3, 3);
            this.labelGeneral.Name = "labelGeneral";
            this.tablePanel1.SetRow(this.labelGeneral, 0);
            this.labelGeneral.Size = new System.Drawing.Size(598, 27);
            this.labelGeneral.TabIndex = 1;
            this.labelGeneral.Text = "General";
            // 
            // labelName
            // 
            this.tablePanel1.SetColumn(this.labelName, 1);
            this.labelName.Location = new System.Drawing.Point(27, 36);
            this.labelName.Name = "labelName";
            this.tablePanel1.SetRow(this.labelName, 1);
            this.labelName.Size = new System.Drawing.Size(110, 20);
            this.labelName.TabIndex = 2;
            this.labelName.Text = "Name";
            // 
            // textEditName
            // 
            this.tablePanel1.SetColumn(this.textEditName, 2);
            this.tablePanel1.SetColumnSpan(this.textEditName, 2);
            this.textEditName.Location = new System.Drawing.Point(143, 36);
            this.textEditName.Name = "textEditName";
            this.tablePanel1.SetRow(this.textEditName, 1);
            this.textEditName.Size = new System.Drawing.Size(458, 20);
            this.textEditName.TabIndex = 3;
            // 
            // labelDescription
            // 
            this.tablePanel1.SetColumn(this.labelDescription, 1);
            this.labelDescription.Location = new System.Drawing.Point(27, 62);
            this.labelDescription.Name = "labelDescription";
            this.tablePanel1.SetRow(this.labelDescription, 2);
            this.labelDescription.Size = new System.Drawing.Size(110, 20);
            this.labelDescription.TabIndex = 4;
            this.labelDescription.Text = "Description";
            // 
            // memoEditDescription
            // 
            this.tablePanel1.SetColumn(this.memoEditDescription, 2);
            this.tablePanel1.SetColumnSpan(this.memoEditDescription, 2);
            this.memoEditDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEditDescription.Location = new System.Drawing.Point(143, 62);
            this.memoEditDescription.Name = "memoEditDescription";
            this.tablePanel1.SetRow(this.memoEditDescription, 2);
            this.memoEditDescription.Size = new System.Drawing.Size(458, 49);
            this.memoEditDescription.TabIndex = 5;
            // 
            // labelImage
            // 
            this.tablePanel1.SetColumn(this.labelImage, 1);
            this.labelImage.Location = new System.Drawing.Point(27, 117);
            this.labelImage.Name = "labelImage";
            this.tablePanel1.SetRow(this.labelImage, 3);
            this.labelImage.Size = new System.Drawing.Size(110, 20);
            this.labelImage.TabIndex = 6;
            this.labelImage.Text = "Image";
            // 
            // imageComboBoxEditImage
            // 
            this.tablePanel1.SetColumn(this.imageComboBoxEditImage, 2);
            this.tablePanel1.SetColumnSpan(this.imageComboBoxEditImage, 2);
            this.imageComboBoxEditImage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageComboBoxEditImage.Location = new System.Drawing.Point(143, 117);
            this.imageComboBoxEditImage.Name = "imageComboBoxEditImage";
            this.tablePanel1.SetRow(this.imageComboBoxEditImage, 3);
            this.imageComboBoxEditImage.Size = new System.Drawing.Size(458, 20);
            this.imageComboBoxEditImage.TabIndex = 7;
            // 
            // BaseProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "BaseProperties";
            this.Size = new System.Drawing.Size(628, 460);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditImage.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.LabelControl labelGeneral;
        private DevExpress.XtraEditors.LabelControl labelName;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.LabelControl labelDescription;
        private DevExpress.XtraEditors.MemoEdit memoEditDescription;
        private DevExpress.XtraEditors.LabelControl labelImage;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEditImage;
    }
}
