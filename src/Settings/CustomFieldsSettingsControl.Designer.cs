namespace CloudAdminCommon.Settings
{
    partial class CustomFieldsSettingsControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.textEditCredCustom3 = new DevExpress.XtraEditors.TextEdit();
            this.textEditCredCustom2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditCredCustom1 = new DevExpress.XtraEditors.TextEdit();
            this.checkEditShowInPassManSync = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditUseCredCustom3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditUseCredCustom2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditUseCredCustom1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelCredCustomFields = new DevExpress.XtraEditors.LabelControl();
            this.textEditCustom3 = new DevExpress.XtraEditors.TextEdit();
            this.textEditCustom2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditCustom1 = new DevExpress.XtraEditors.TextEdit();
            this.labelSyncOptions = new DevExpress.XtraEditors.LabelControl();
            this.checkEditShowCustomHyperV = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditShowCustomESX = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditShowCustomAD = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditUseCustom3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditUseCustom2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditUseCustom1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelConnectionFields = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCredCustom3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCredCustom2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCredCustom1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowInPassManSync.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseCredCustom3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseCredCustom2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseCredCustom1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCustom3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCustom2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCustom1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowCustomHyperV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowCustomESX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowCustomAD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseCustom3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseCustom2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseCustom1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.AutoScroll = true;
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 24F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 24F)});
            this.tablePanel1.Controls.Add(this.textEditCredCustom3);
            this.tablePanel1.Controls.Add(this.textEditCredCustom2);
            this.tablePanel1.Controls.Add(this.textEditCredCustom1);
            this.tablePanel1.Controls.Add(this.checkEditShowInPassManSync);
            this.tablePanel1.Controls.Add(this.checkEditUseCredCustom3);
            this.tablePanel1.Controls.Add(this.checkEditUseCredCustom2);
            this.tablePanel1.Controls.Add(this.checkEditUseCredCustom1);
            this.tablePanel1.Controls.Add(this.labelCredCustomFields);
            this.tablePanel1.Controls.Add(this.textEditCustom3);
            this.tablePanel1.Controls.Add(this.textEditCustom2);
            this.tablePanel1.Controls.Add(this.textEditCustom1);
            this.tablePanel1.Controls.Add(this.labelSyncOptions);
            this.tablePanel1.Controls.Add(this.checkEditShowCustomHyperV);
            this.tablePanel1.Controls.Add(this.checkEditShowCustomESX);
            this.tablePanel1.Controls.Add(this.checkEditShowCustomAD);
            this.tablePanel1.Controls.Add(this.checkEditUseCustom3);
            this.tablePanel1.Controls.Add(this.checkEditUseCustom2);
            this.tablePanel1.Controls.Add(this.checkEditUseCustom1);
            this.tablePanel1.Controls.Add(this.labelConnectionFields);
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
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(638, 422);
            this.tablePanel1.TabIndex = 0;
            // 
            // textEditCredCustom3
            // 
            this.tablePanel1.SetColumn(this.textEditCredCustom3, 2);
            this.textEditCredCustom3.Location = new System.Drawing.Point(336, 199);
            this.textEditCredCustom3.Name = "textEditCredCustom3";
            this.tablePanel1.SetRow(this.textEditCredCustom3, 7);
            this.textEditCredCustom3.Size = new System.Drawing.Size(275, 20);
            this.textEditCredCustom3.TabIndex = 18;
            // 
            // textEditCredCustom2
            // 
            this.tablePanel1.SetColumn(this.textEditCredCustom2, 2);
            this.textEditCredCustom2.Location = new System.Drawing.Point(336, 173);
            this.textEditCredCustom2.Name = "textEditCredCustom2";
            this.tablePanel1.SetRow(this.textEditCredCustom2, 6);
            this.textEditCredCustom2.Size = new System.Drawing.Size(275, 20);
            this.textEditCredCustom2.TabIndex = 17;
            // 
            // textEditCredCustom1
            // 
            this.tablePanel1.SetColumn(this.textEditCredCustom1, 2);
            this.textEditCredCustom1.Location = new System.Drawing.Point(336, 147);
            this.textEditCredCustom1.Name = "textEditCredCustom1";
            this.tablePanel1.SetRow(this.textEditCredCustom1, 5);
            this.textEditCredCustom1.Size = new System.Drawing.Size(275, 20);
            this.textEditCredCustom1.TabIndex = 16;
            // 
            // checkEditShowInPassManSync
            // 
            this.tablePanel1.SetColumn(this.checkEditShowInPassManSync, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditShowInPassManSync, 2);
            this.checkEditShowInPassManSync.Location = new System.Drawing.Point(27, 336);
            this.checkEditShowInPassManSync.Name = "checkEditShowInPassManSync";
            this.checkEditShowInPassManSync.Properties.Caption = "Show custom fields in PasswordManager-Sync";
            this.tablePanel1.SetRow(this.checkEditShowInPassManSync, 12);
            this.checkEditShowInPassManSync.Size = new System.Drawing.Size(584, 20);
            this.checkEditShowInPassManSync.TabIndex = 15;
            // 
            // checkEditUseCredCustom3
            // 
            this.tablePanel1.SetColumn(this.checkEditUseCredCustom3, 1);
            this.checkEditUseCredCustom3.Location = new System.Drawing.Point(27, 199);
            this.checkEditUseCredCustom3.Name = "checkEditUseCredCustom3";
            this.checkEditUseCredCustom3.Properties.Caption = "Custom3";
            this.tablePanel1.SetRow(this.checkEditUseCredCustom3, 7);
            this.checkEditUseCredCustom3.Size = new System.Drawing.Size(303, 20);
            this.checkEditUseCredCustom3.TabIndex = 14;
            this.checkEditUseCredCustom3.CheckedChanged += new System.EventHandler(this.checkEditUseCredCustom3_CheckedChanged);
            // 
            // checkEditUseCredCustom2
            // 
            this.tablePanel1.SetColumn(this.checkEditUseCredCustom2, 1);
            this.checkEditUseCredCustom2.Location = new System.Drawing.Point(27, 173);
            this.checkEditUseCredCustom2.Name = "checkEditUseCredCustom2";
            this.checkEditUseCredCustom2.Properties.Caption = "Custom2";
            this.tablePanel1.SetRow(this.checkEditUseCredCustom2, 6);
            this.checkEditUseCredCustom2.Size = new System.Drawing.Size(303, 20);
            this.checkEditUseCredCustom2.TabIndex = 13;
            this.checkEditUseCredCustom2.CheckedChanged += new System.EventHandler(this.checkEditUseCredCustom2_CheckedChanged);
            // 
            // checkEditUseCredCustom1
            // 
            this.tablePanel1.SetColumn(this.checkEditUseCredCustom1, 1);
            this.checkEditUseCredCustom1.Location = new System.Drawing.Point(27, 147);
            this.checkEditUseCredCustom1.Name = "checkEditUseCredCustom1";
            this.checkEditUseCredCustom1.Properties.Caption = "Custom1";
            this.tablePanel1.SetRow(this.checkEditUseCredCustom1, 5);
            this.checkEditUseCredCustom1.Size = new System.Drawing.Size(303, 20);
            this.checkEditUseCredCustom1.TabIndex = 12;
            this.checkEditUseCredCustom1.CheckedChanged += new System.EventHandler(this.checkEditUseCredCustom1_CheckedChanged);
            // 
            // labelCredCustomFields
            // 
            this.labelCredCustomFields.Appearance.FontSizeDelta = 1;
            this.labelCredCustomFields.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelCredCustomFields.Appearance.Options.UseFont = true;
            this.labelCredCustomFields.Appearance.Options.UseForeColor = true;
            this.tablePanel1.SetColumn(this.labelCredCustomFields, 0);
            this.tablePanel1.SetColumnSpan(this.labelCredCustomFields, 3);
            this.labelCredCustomFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCredCustomFields.Location = new System.Drawing.Point(3, 114);
            this.labelCredCustomFields.Name = "labelCredCustomFields";
            this.tablePanel1.SetRow(this.labelCredCustomFields, 4);
            this.labelCredCustomFields.Size = new System.Drawing.Size(608, 27);
            this.labelCredCustomFields.TabIndex = 11;
            this.labelCredCustomFields.Text = "Credential custom fields";
            // 
            // textEditCustom3
            // 
            this.tablePanel1.SetColumn(this.textEditCustom3, 2);
            this.textEditCustom3.Location = new System.Drawing.Point(336, 88);
            this.textEditCustom3.Name = "textEditCustom3";
            this.tablePanel1.SetRow(this.textEditCustom3, 3);
            this.textEditCustom3.Size = new System.Drawing.Size(275, 20);
            this.textEditCustom3.TabIndex = 6;
            // 
            // textEditCustom2
            // 
            this.tablePanel1.SetColumn(this.textEditCustom2, 2);
            this.textEditCustom2.Location = new System.Drawing.Point(336, 62);
            this.textEditCustom2.Name = "textEditCustom2";
            this.tablePanel1.SetRow(this.textEditCustom2, 2);
            this.textEditCustom2.Size = new System.Drawing.Size(275, 20);
            this.textEditCustom2.TabIndex = 4;
            // 
            // textEditCustom1
            // 
            this.tablePanel1.SetColumn(this.textEditCustom1, 2);
            this.textEditCustom1.Location = new System.Drawing.Point(336, 36);
            this.textEditCustom1.Name = "textEditCustom1";
            this.tablePanel1.SetRow(this.textEditCustom1, 1);
            this.textEditCustom1.Size = new System.Drawing.Size(275, 20);
            this.textEditCustom1.TabIndex = 2;
            // 
            // labelSyncOptions
            // 
            this.labelSyncOptions.Appearance.FontSizeDelta = 1;
            this.labelSyncOptions.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelSyncOptions.Appearance.Options.UseFont = true;
            this.labelSyncOptions.Appearance.Options.UseForeColor = true;
            this.tablePanel1.SetColumn(this.labelSyncOptions, 0);
            this.tablePanel1.SetColumnSpan(this.labelSyncOptions, 3);
            this.labelSyncOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSyncOptions.Location = new System.Drawing.Point(3, 225);
            this.labelSyncOptions.Name = "labelSyncOptions";
            this.tablePanel1.SetRow(this.labelSyncOptions, 8);
            this.labelSyncOptions.Size = new System.Drawing.Size(608, 27);
            this.labelSyncOptions.TabIndex = 7;
            this.labelSyncOptions.Text = "Sync Options";
            // 
            // checkEditShowCustomHyperV
            // 
            this.tablePanel1.SetColumn(this.checkEditShowCustomHyperV, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditShowCustomHyperV, 2);
            this.checkEditShowCustomHyperV.Location = new System.Drawing.Point(27, 310);
            this.checkEditShowCustomHyperV.Name = "checkEditShowCustomHyperV";
            this.checkEditShowCustomHyperV.Properties.Caption = "Show custom fields in HyperV-Sync";
            this.tablePanel1.SetRow(this.checkEditShowCustomHyperV, 11);
            this.checkEditShowCustomHyperV.Size = new System.Drawing.Size(584, 20);
            this.checkEditShowCustomHyperV.TabIndex = 10;
            // 
            // checkEditShowCustomESX
            // 
            this.tablePanel1.SetColumn(this.checkEditShowCustomESX, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditShowCustomESX, 2);
            this.checkEditShowCustomESX.Location = new System.Drawing.Point(27, 284);
            this.checkEditShowCustomESX.Name = "checkEditShowCustomESX";
            this.checkEditShowCustomESX.Properties.Caption = "Show custom fields in ESX-Sync";
            this.tablePanel1.SetRow(this.checkEditShowCustomESX, 10);
            this.checkEditShowCustomESX.Size = new System.Drawing.Size(584, 20);
            this.checkEditShowCustomESX.TabIndex = 9;
            // 
            // checkEditShowCustomAD
            // 
            this.tablePanel1.SetColumn(this.checkEditShowCustomAD, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditShowCustomAD, 2);
            this.checkEditShowCustomAD.Location = new System.Drawing.Point(27, 258);
            this.checkEditShowCustomAD.Name = "checkEditShowCustomAD";
            this.checkEditShowCustomAD.Properties.Caption = "Show custom fields in AD-Sync";
            this.tablePanel1.SetRow(this.checkEditShowCustomAD, 9);
            this.checkEditShowCustomAD.Size = new System.Drawing.Size(584, 20);
            this.checkEditShowCustomAD.TabIndex = 8;
            // 
            // checkEditUseCustom3
            // 
            this.tablePanel1.SetColumn(this.checkEditUseCustom3, 1);
            this.checkEditUseCustom3.Location = new System.Drawing.Point(27, 88);
            this.checkEditUseCustom3.Name = "checkEditUseCustom3";
            this.checkEditUseCustom3.Properties.Caption = "Custom3";
            this.tablePanel1.SetRow(this.checkEditUseCustom3, 3);
            this.checkEditUseCustom3.Size = new System.Drawing.Size(303, 20);
            this.checkEditUseCustom3.TabIndex = 5;
            this.checkEditUseCustom3.CheckedChanged += new System.EventHandler(this.checkEditUseCustom3_CheckedChanged);
            // 
            // checkEditUseCustom2
            // 
            this.tablePanel1.SetColumn(this.checkEditUseCustom2, 1);
            this.checkEditUseCustom2.Location = new System.Drawing.Point(27, 62);
            this.checkEditUseCustom2.Name = "checkEditUseCustom2";
            this.checkEditUseCustom2.Properties.Caption = "Custom2";
            this.tablePanel1.SetRow(this.checkEditUseCustom2, 2);
            this.checkEditUseCustom2.Size = new System.Drawing.Size(303, 20);
            this.checkEditUseCustom2.TabIndex = 3;
            this.checkEditUseCustom2.CheckedChanged += new System.EventHandler(this.checkEditUseCustom2_CheckedChanged);
            // 
            // checkEditUseCustom1
            // 
            this.tablePanel1.SetColumn(this.checkEditUseCustom1, 1);
            this.checkEditUseCustom1.Location = new System.Drawing.Point(27, 36);
            this.checkEditUseCustom1.Name = "checkEditUseCustom1";
            this.checkEditUseCustom1.Properties.Caption = "Custom1";
            this.tablePanel1.SetRow(this.checkEditUseCustom1, 1);
            this.checkEditUseCustom1.Size = new System.Drawing.Size(303, 20);
            this.checkEditUseCustom1.TabIndex = 1;
            this.checkEditUseCustom1.CheckedChanged += new System.EventHandler(this.checkEditUseCustom1_CheckedChanged);
            // 
            // labelConnectionFields
            // 
            this.labelConnectionFields.Appearance.FontSizeDelta = 1;
            this.labelConnectionFields.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelConnectionFields.Appearance.Options.UseFont = true;
            this.labelConnectionFields.Appearance.Options.UseForeColor = true;
            this.tablePanel1.SetColumn(this.labelConnectionFields, 0);
            this.tablePanel1.SetColumnSpan(this.labelConnectionFields, 3);
            this.labelConnectionFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConnectionFields.Location = new System.Drawing.Point(3, 3);
            this.labelConnectionFields.Name = "labelConnectionFields";
            this.tablePanel1.SetRow(this.labelConnectionFields, 0);
            this.labelConnectionFields.Size = new System.Drawing.Size(608, 27);
            this.labelConnectionFields.TabIndex = 0;
            this.labelConnectionFields.Text = "Connection custom fields";
            // 
            // CustomFieldsSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "CustomFieldsSettingsControl";
            this.Size = new System.Drawing.Size(638, 422);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCredCustom3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCredCustom2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCredCustom1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowInPassManSync.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseCredCustom3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseCredCustom2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseCredCustom1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCustom3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCustom2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCustom1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowCustomHyperV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowCustomESX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowCustomAD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseCustom3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseCustom2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseCustom1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.LabelControl labelSyncOptions;
        private DevExpress.XtraEditors.CheckEdit checkEditShowCustomHyperV;
        private DevExpress.XtraEditors.CheckEdit checkEditShowCustomESX;
        private DevExpress.XtraEditors.CheckEdit checkEditShowCustomAD;
        private DevExpress.XtraEditors.CheckEdit checkEditUseCustom3;
        private DevExpress.XtraEditors.CheckEdit checkEditUseCustom2;
        private DevExpress.XtraEditors.CheckEdit checkEditUseCustom1;
        private DevExpress.XtraEditors.LabelControl labelConnectionFields;
        private DevExpress.XtraEditors.TextEdit textEditCustom3;
        private DevExpress.XtraEditors.TextEdit textEditCustom2;
        private DevExpress.XtraEditors.TextEdit textEditCustom1;
        private DevExpress.XtraEditors.TextEdit textEditCredCustom3;
        private DevExpress.XtraEditors.TextEdit textEditCredCustom2;
        private DevExpress.XtraEditors.TextEdit textEditCredCustom1;
        private DevExpress.XtraEditors.CheckEdit checkEditShowInPassManSync;
        private DevExpress.XtraEditors.CheckEdit checkEditUseCredCustom3;
        private DevExpress.XtraEditors.CheckEdit checkEditUseCredCustom2;
        private DevExpress.XtraEditors.CheckEdit checkEditUseCredCustom1;
        private DevExpress.XtraEditors.LabelControl labelCredCustomFields;
    }
}
