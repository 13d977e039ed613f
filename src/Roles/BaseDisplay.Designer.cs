namespace CloudAdminCommon.Roles {
    partial class BaseDisplay {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.checkEditTrySpan = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit6 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEditMonitor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.radioGroupTabView = new DevExpress.XtraEditors.RadioGroup();
            this.checkEditAutoSize = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRandom = new DevExpress.XtraEditors.CheckEdit();
            this.colorPickEdit1 = new DevExpress.XtraEditors.ColorPickEdit();
            this.textEditHeight = new DevExpress.XtraEditors.TextEdit();
            this.textEditWidth = new DevExpress.XtraEditors.TextEdit();
            this.labelHeight = new DevExpress.XtraEditors.LabelControl();
            this.labelWidth = new DevExpress.XtraEditors.LabelControl();
            this.labelTabColor = new DevExpress.XtraEditors.LabelControl();
            this.labelSizePosition = new DevExpress.XtraEditors.LabelControl();
            this.labelLocation = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTrySpan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMonitor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupTabView.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAutoSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRandom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.AutoScroll = true;
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 24F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 51.25F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40.25F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 63.5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 24F)});
            this.tablePanel1.Controls.Add(this.checkEdit1);
            this.tablePanel1.Controls.Add(this.checkEditTrySpan);
            this.tablePanel1.Controls.Add(this.checkEdit6);
            this.tablePanel1.Controls.Add(this.checkEdit5);
            this.tablePanel1.Controls.Add(this.checkEdit4);
            this.tablePanel1.Controls.Add(this.checkEdit3);
            this.tablePanel1.Controls.Add(this.checkEdit2);
            this.tablePanel1.Controls.Add(this.comboBoxEditMonitor);
            this.tablePanel1.Controls.Add(this.radioGroupTabView);
            this.tablePanel1.Controls.Add(this.checkEditAutoSize);
            this.tablePanel1.Controls.Add(this.checkEditRandom);
            this.tablePanel1.Controls.Add(this.colorPickEdit1);
            this.tablePanel1.Controls.Add(this.textEditHeight);
            this.tablePanel1.Controls.Add(this.textEditWidth);
            this.tablePanel1.Controls.Add(this.labelHeight);
            this.tablePanel1.Controls.Add(this.labelWidth);
            this.tablePanel1.Controls.Add(this.labelTabColor);
            this.tablePanel1.Controls.Add(this.labelSizePosition);
            this.tablePanel1.Controls.Add(this.labelLocation);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 33F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 33F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 33F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(576, 318);
            this.tablePanel1.TabIndex = 0;
            // 
            // checkEditTrySpan
            // 
            this.tablePanel1.SetColumn(this.checkEditTrySpan, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditTrySpan, 3);
            this.checkEditTrySpan.Location = new System.Drawing.Point(27, 88);
            this.checkEditTrySpan.Name = "checkEditTrySpan";
            this.checkEditTrySpan.Properties.Caption = "Span acces all monitors (if available)";
            this.tablePanel1.SetRow(this.checkEditTrySpan, 3);
            this.checkEditTrySpan.Size = new System.Drawing.Size(522, 20);
            this.checkEditTrySpan.TabIndex = 17;
            // 
            // checkEdit6
            // 
            this.tablePanel1.SetColumn(this.checkEdit6, 0);
            this.checkEdit6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkEdit6.Location = new System.Drawing.Point(3, 258);
            this.checkEdit6.Name = "checkEdit6";
            this.checkEdit6.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.checkEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.checkEdit6.Properties.Caption = "";
            this.tablePanel1.SetRow(this.checkEdit6, 9);
            this.checkEdit6.Size = new System.Drawing.Size(18, 20);
            this.checkEdit6.TabIndex = 14;
            this.checkEdit6.Tag = "MultiEdit:DisplayTabColor";
            this.checkEdit6.Visible = false;
            // 
            // checkEdit5
            // 
            this.tablePanel1.SetColumn(this.checkEdit5, 0);
            this.checkEdit5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkEdit5.Location = new System.Drawing.Point(3, 199);
            this.checkEdit5.Name = "checkEdit5";
            this.checkEdit5.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.checkEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.checkEdit5.Properties.Caption = "";
            this.tablePanel1.SetRow(this.checkEdit5, 7);
            this.checkEdit5.Size = new System.Drawing.Size(18, 20);
            this.checkEdit5.TabIndex = 10;
            this.checkEdit5.Tag = "MultiEdit:DisplayHeight";
            this.checkEdit5.Visible = false;
            // 
            // checkEdit4
            // 
            this.tablePanel1.SetColumn(this.checkEdit4, 0);
            this.checkEdit4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkEdit4.Location = new System.Drawing.Point(3, 173);
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.checkEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.checkEdit4.Properties.Caption = "";
            this.tablePanel1.SetRow(this.checkEdit4, 6);
            this.checkEdit4.Size = new System.Drawing.Size(18, 20);
            this.checkEdit4.TabIndex = 7;
            this.checkEdit4.Tag = "MultiEdit:DisplayWidth";
            this.checkEdit4.Visible = false;
            // 
            // checkEdit3
            // 
            this.tablePanel1.SetColumn(this.checkEdit3, 0);
            this.checkEdit3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkEdit3.Location = new System.Drawing.Point(3, 147);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.checkEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.checkEdit3.Properties.Caption = "";
            this.tablePanel1.SetRow(this.checkEdit3, 5);
            this.checkEdit3.Size = new System.Drawing.Size(18, 20);
            this.checkEdit3.TabIndex = 5;
            this.checkEdit3.Tag = "MultiEdit:DisplayAutoSize";
            this.checkEdit3.Visible = false;
            // 
            // checkEdit2
            // 
            this.tablePanel1.SetColumn(this.checkEdit2, 0);
            this.checkEdit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkEdit2.Location = new System.Drawing.Point(3, 36);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.checkEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.checkEdit2.Properties.Caption = "";
            this.tablePanel1.SetRow(this.checkEdit2, 1);
            this.checkEdit2.Size = new System.Drawing.Size(18, 20);
            this.checkEdit2.TabIndex = 1;
            this.checkEdit2.Tag = "MultiEdit:DisplayLocation";
            this.checkEdit2.Visible = false;
            // 
            // comboBoxEditMonitor
            // 
            this.tablePanel1.SetColumn(this.comboBoxEditMonitor, 2);
            this.tablePanel1.SetColumnSpan(this.comboBoxEditMonitor, 2);
            this.comboBoxEditMonitor.Location = new System.Drawing.Point(202, 62);
            this.comboBoxEditMonitor.Name = "comboBoxEditMonitor";
            this.comboBoxEditMonitor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditMonitor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tablePanel1.SetRow(this.comboBoxEditMonitor, 2);
            this.comboBoxEditMonitor.Size = new System.Drawing.Size(347, 20);
            this.comboBoxEditMonitor.TabIndex = 3;
            // 
            // radioGroupTabView
            // 
            this.tablePanel1.SetColumn(this.radioGroupTabView, 1);
            this.radioGroupTabView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroupTabView.EditValue = true;
            this.radioGroupTabView.Location = new System.Drawing.Point(27, 36);
            this.radioGroupTabView.Name = "radioGroupTabView";
            this.radioGroupTabView.Properties.Columns = 1;
            this.radioGroupTabView.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Tab View"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Separate")});
            this.tablePanel1.SetRow(this.radioGroupTabView, 1);
            this.tablePanel1.SetRowSpan(this.radioGroupTabView, 2);
            this.radioGroupTabView.Size = new System.Drawing.Size(169, 46);
            this.radioGroupTabView.TabIndex = 2;
            this.radioGroupTabView.SelectedIndexChanged += new System.EventHandler(this.radioGroupTabView_SelectedIndexChanged);
            // 
            // checkEditAutoSize
            // 
            this.tablePanel1.SetColumn(this.checkEditAutoSize, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditAutoSize, 3);
            this.checkEditAutoSize.Location = new System.Drawing.Point(27, 147);
            this.checkEditAutoSize.Name = "checkEditAutoSize";
            this.checkEditAutoSize.Properties.Caption = "Auto size";
            this.tablePanel1.SetRow(this.checkEditAutoSize, 5);
            this.checkEditAutoSize.Size = new System.Drawing.Size(522, 20);
            this.checkEditAutoSize.TabIndex = 6;
            this.checkEditAutoSize.CheckedChanged += new System.EventHandler(this.checkEditAutoSize_CheckedChanged);
            // 
            // checkEditRandom
            // 
            this.tablePanel1.SetColumn(this.checkEditRandom, 1);
            this.checkEditRandom.Location = new System.Drawing.Point(27, 258);
            this.checkEditRandom.Name = "checkEditRandom";
            this.checkEditRandom.Properties.Caption = "Random";
            this.tablePanel1.SetRow(this.checkEditRandom, 9);
            this.checkEditRandom.Size = new System.Drawing.Size(169, 20);
            this.checkEditRandom.TabIndex = 15;
            this.checkEditRandom.CheckedChanged += new System.EventHandler(this.checkEditRandom_CheckedChanged);
            // 
            // colorPickEdit1
            // 
            this.tablePanel1.SetColumn(this.colorPickEdit1, 2);
            this.colorPickEdit1.EditValue = System.Drawing.Color.Empty;
            this.colorPickEdit1.Location = new System.Drawing.Point(202, 258);
            this.colorPickEdit1.Name = "colorPickEdit1";
            this.colorPickEdit1.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.colorPickEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorPickEdit1.Properties.NullColor = System.Drawing.Color.Empty;
            this.tablePanel1.SetRow(this.colorPickEdit1, 9);
            this.colorPickEdit1.Size = new System.Drawing.Size(131, 20);
            this.colorPickEdit1.TabIndex = 16;
            this.colorPickEdit1.EditValueChanged += new System.EventHandler(this.colorPickEdit1_EditValueChanged);
            // 
            // textEditHeight
            // 
            this.tablePanel1.SetColumn(this.textEditHeight, 2);
            this.textEditHeight.Location = new System.Drawing.Point(202, 199);
            this.textEditHeight.Name = "textEditHeight";
            this.tablePanel1.SetRow(this.textEditHeight, 7);
            this.textEditHeight.Size = new System.Drawing.Size(131, 20);
            this.textEditHeight.TabIndex = 12;
            // 
            // textEditWidth
            // 
            this.tablePanel1.SetColumn(this.textEditWidth, 2);
            this.textEditWidth.Location = new System.Drawing.Point(202, 173);
            this.textEditWidth.Name = "textEditWidth";
            this.tablePanel1.SetRow(this.textEditWidth, 6);
            this.textEditWidth.Size = new System.Drawing.Size(131, 20);
            this.textEditWidth.TabIndex = 9;
            // 
            // labelHeight
            // 
            this.tablePanel1.SetColumn(this.labelHeight, 1);
            this.labelHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHeight.Location = new System.Drawing.Point(27, 199);
            this.labelHeight.Name = "labelHeight";
            this.tablePanel1.SetRow(this.labelHeight, 7);
            this.labelHeight.Size = new System.Drawing.Size(169, 20);
            this.labelHeight.TabIndex = 11;
            this.labelHeight.Text = "Height";
            // 
            // labelWidth
            // 
            this.tablePanel1.SetColumn(this.labelWidth, 1);
            this.labelWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelWidth.Location = new System.Drawing.Point(27, 173);
            this.labelWidth.Name = "labelWidth";
            this.tablePanel1.SetRow(this.labelWidth, 6);
            this.labelWidth.Size = new System.Drawing.Size(169, 20);
            this.labelWidth.TabIndex = 8;
            this.labelWidth.Text = "Width";
            // 
            // labelTabColor
            // 
            this.labelTabColor.Appearance.FontSizeDelta = 1;
            this.labelTabColor.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelTabColor.Appearance.Options.UseFont = true;
            this.labelTabColor.Appearance.Options.UseForeColor = true;
            this.labelTabColor.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tablePanel1.SetColumn(this.labelTabColor, 0);
            this.tablePanel1.SetColumnSpan(this.labelTabColor, 4);
            this.labelTabColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTabColor.Location = new System.Drawing.Point(3, 225);
            this.labelTabColor.Name = "labelTabColor";
            this.tablePanel1.SetRow(this.labelTabColor, 8);
            this.labelTabColor.Size = new System.Drawing.Size(546, 27);
            this.labelTabColor.TabIndex = 13;
            this.labelTabColor.Text = "Tab Color";
            // 
            // labelSizePosition
            // 
            this.labelSizePosition.Appearance.FontSizeDelta = 1;
            this.labelSizePosition.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelSizePosition.Appearance.Options.UseFont = true;
            this.labelSizePosition.Appearance.Options.UseForeColor = true;
            this.labelSizePosition.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tablePanel1.SetColumn(this.labelSizePosition, 0);
            this.tablePanel1.SetColumnSpan(this.labelSizePosition, 4);
            this.labelSizePosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSizePosition.Location = new System.Drawing.Point(3, 114);
            this.labelSizePosition.Name = "labelSizePosition";
            this.tablePanel1.SetRow(this.labelSizePosition, 4);
            this.labelSizePosition.Size = new System.Drawing.Size(546, 27);
            this.labelSizePosition.TabIndex = 4;
            this.labelSizePosition.Text = "Window Size and Position";
            // 
            // labelLocation
            // 
            this.labelLocation.Appearance.FontSizeDelta = 1;
            this.labelLocation.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelLocation.Appearance.Options.UseFont = true;
            this.labelLocation.Appearance.Options.UseForeColor = true;
            this.labelLocation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tablePanel1.SetColumn(this.labelLocation, 0);
            this.tablePanel1.SetColumnSpan(this.labelLocation, 4);
            this.labelLocation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLocation.Location = new System.Drawing.Point(3, 3);
            this.labelLocation.Name = "labelLocation";
            this.tablePanel1.SetRow(this.labelLocation, 0);
            this.labelLocation.Size = new System.Drawing.Size(546, 27);
            this.labelLocation.TabIndex = 0;
            this.labelLocation.Text = "Window Location";
            // 
            // checkEdit1
            // 
            this.tablePanel1.SetColumn(this.checkEdit1, 0);
            this.checkEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkEdit1.Location = new System.Drawing.Point(3, 88);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.checkEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.checkEdit1.Properties.Caption = "";
            this.tablePanel1.SetRow(this.checkEdit1, 3);
            this.checkEdit1.Size = new System.Drawing.Size(18, 20);
            this.checkEdit1.TabIndex = 18;
            this.checkEdit1.Tag = "MultiEdit:DisplayTrySpan";
            this.checkEdit1.Visible = false;
            // 
            // BaseDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Name = "BaseDisplay";
            this.Size = new System.Drawing.Size(576, 318);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTrySpan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMonitor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupTabView.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAutoSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRandom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.LabelControl labelTabColor;
        private DevExpress.XtraEditors.LabelControl labelSizePosition;
        private DevExpress.XtraEditors.LabelControl labelLocation;
        private DevExpress.XtraEditors.CheckEdit checkEditAutoSize;
        private DevExpress.XtraEditors.CheckEdit checkEditRandom;
        private DevExpress.XtraEditors.ColorPickEdit colorPickEdit1;
        private DevExpress.XtraEditors.TextEdit textEditHeight;
        private DevExpress.XtraEditors.TextEdit textEditWidth;
        private DevExpress.XtraEditors.LabelControl labelHeight;
        private DevExpress.XtraEditors.LabelControl labelWidth;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMonitor;
        private DevExpress.XtraEditors.RadioGroup radioGroupTabView;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEditTrySpan;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
    }
}
