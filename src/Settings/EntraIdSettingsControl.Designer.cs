namespace CloudAdminCommon.Settings
{
    partial class EntraIdSettingsControl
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
        /// Required method for Designer support.
        /// Do not change the content of this method if you do not know.
        /// </summary>
        private void InitializeComponent()
        {
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            labelControlClientId = new  DevExpress.XtraEditors.LabelControl();
            textEditClientId = new  DevExpress.XtraEditors.TextEdit();
            checkEditNoCaching = new  DevExpress.XtraEditors.CheckEdit();
            textEditClientSecret = new  DevExpress.XtraEditors.TextEdit();
            labelControlClientSecret = new  DevExpress.XtraEditors.LabelControl();
            checkEditConfidential = new  DevExpress.XtraEditors.CheckEdit();
            textEditApplicationId = new  DevExpress.XtraEditors.TextEdit();
            labelControlApplicationId = new  DevExpress.XtraEditors.LabelControl();
            textEditTenantId = new  DevExpress.XtraEditors.TextEdit();
            labelTenantId = new  DevExpress.XtraEditors.LabelControl();
            labelGeneral = new  DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textEditClientId.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditNoCaching.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditClientSecret.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditConfidential.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditApplicationId.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditTenantId.Properties).BeginInit();
            SuspendLayout();
            // 
            // tablePanel1
            // 
            tablePanel1.AutoScroll = true;
            tablePanel1.Columns.AddRange(new  DevExpress.Utils.Layout.TablePanelColumn[] { new  DevExpress.Utils.Layout.TablePanelColumn( DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 24F), new  DevExpress.Utils.Layout.TablePanelColumn( DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 47.83F), new  DevExpress.Utils.Layout.TablePanelColumn( DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 57.17F), new  DevExpress.Utils.Layout.TablePanelColumn( DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 24F) });
            tablePanel1.Controls.Add(labelControlClientId);
            tablePanel1.Controls.Add(textEditClientId);
            tablePanel1.Controls.Add(checkEditNoCaching);
            tablePanel1.Controls.Add(textEditClientSecret);
            tablePanel1.Controls.Add(labelControlClientSecret);
            tablePanel1.Controls.Add(checkEditConfidential);
            tablePanel1.Controls.Add(textEditApplicationId);
            tablePanel1.Controls.Add(labelControlApplicationId);
            tablePanel1.Controls.Add(textEditTenantId);
            tablePanel1.Controls.Add(labelTenantId);
            tablePanel1.Controls.Add(labelGeneral);
            tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tablePanel1.Location = new System.Drawing.Point(0, 0);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Rows.AddRange(new  DevExpress.Utils.Layout.TablePanelRow[] { new  DevExpress.Utils.Layout.TablePanelRow( DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 33F), new  DevExpress.Utils.Layout.TablePanelRow( DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new  DevExpress.Utils.Layout.TablePanelRow( DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new  DevExpress.Utils.Layout.TablePanelRow( DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new  DevExpress.Utils.Layout.TablePanelRow( DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new  DevExpress.Utils.Layout.TablePanelRow( DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new  DevExpress.Utils.Layout.TablePanelRow( DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new  DevExpress.Utils.Layout.TablePanelRow( DevExpress.Utils.Layout.TablePanelEntityStyle.Auto, 26F) });
            tablePanel1.Size = new System.Drawing.Size(574, 225);
            tablePanel1.TabIndex = 0;
            // 
            // labelControlClientId
            // 
            tablePanel1.SetColumn(labelControlClientId, 1);
            labelControlClientId.Dock = System.Windows.Forms.DockStyle.Fill;
            labelControlClientId.Location = new System.Drawing.Point(27, 166);
            labelControlClientId.Name = "labelControlClientId";
            tablePanel1.SetRow(labelControlClientId, 6);
            labelControlClientId.Size = new System.Drawing.Size(234, 20);
            labelControlClientId.TabIndex = 15;
            labelControlClientId.Text = "Client-ID";
            // 
            // textEditClientId
            // 
            tablePanel1.SetColumn(textEditClientId, 2);
            textEditClientId.Location = new System.Drawing.Point(267, 166);
            textEditClientId.Name = "textEditClientId";
            textEditClientId.Properties.UseSystemPasswordChar = true;
            tablePanel1.SetRow(textEditClientId, 6);
            textEditClientId.Size = new System.Drawing.Size(280, 20);
            textEditClientId.TabIndex = 14;
            // 
            // checkEditNoCaching
            // 
            tablePanel1.SetColumn(checkEditNoCaching, 1);
            tablePanel1.SetColumnSpan(checkEditNoCaching, 2);
            checkEditNoCaching.Location = new System.Drawing.Point(27, 88);
            checkEditNoCaching.Name = "checkEditNoCaching";
            checkEditNoCaching.Properties.Caption = "No caching of EntraID-Accounts allowed";
            tablePanel1.SetRow(checkEditNoCaching, 3);
            checkEditNoCaching.Size = new System.Drawing.Size(520, 20);
            checkEditNoCaching.TabIndex = 12;
            // 
            // textEditClientSecret
            // 
            tablePanel1.SetColumn(textEditClientSecret, 2);
            textEditClientSecret.Location = new System.Drawing.Point(267, 140);
            textEditClientSecret.Name = "textEditClientSecret";
            textEditClientSecret.Properties.UseSystemPasswordChar = true;
            tablePanel1.SetRow(textEditClientSecret, 5);
            textEditClientSecret.Size = new System.Drawing.Size(280, 20);
            textEditClientSecret.TabIndex = 11;
            // 
            // labelControlClientSecret
            // 
            tablePanel1.SetColumn(labelControlClientSecret, 1);
            labelControlClientSecret.Dock = System.Windows.Forms.DockStyle.Fill;
            labelControlClientSecret.Location = new System.Drawing.Point(27, 140);
            labelControlClientSecret.Name = "labelControlClientSecret";
            tablePanel1.SetRow(labelControlClientSecret, 5);
            labelControlClientSecret.Size = new System.Drawing.Size(234, 20);
            labelControlClientSecret.TabIndex = 10;
            labelControlClientSecret.Text = "Client-Secret";
            // 
            // checkEditConfidential
            // 
            tablePanel1.SetColumn(checkEditConfidential, 1);
            tablePanel1.SetColumnSpan(checkEditConfidential, 2);
            checkEditConfidential.Location = new System.Drawing.Point(27, 114);
            checkEditConfidential.Name = "checkEditConfidential";
            checkEditConfidential.Properties.Caption = "Use confidential client authorization";
            tablePanel1.SetRow(checkEditConfidential, 4);
            checkEditConfidential.Size = new System.Drawing.Size(520, 20);
            checkEditConfidential.TabIndex = 9;
            checkEditConfidential.CheckedChanged += checkEditConfidential_CheckedChanged;
            // 
            // textEditApplicationId
            // 
            tablePanel1.SetColumn(textEditApplicationId, 2);
            textEditApplicationId.Location = new System.Drawing.Point(267, 62);
            textEditApplicationId.Name = "textEditApplicationId";
            tablePanel1.SetRow(textEditApplicationId, 2);
            textEditApplicationId.Size = new System.Drawing.Size(280, 20);
            textEditApplicationId.TabIndex = 8;
            // 
            // labelControlApplicationId
            // 
            tablePanel1.SetColumn(labelControlApplicationId, 1);
            labelControlApplicationId.Dock = System.Windows.Forms.DockStyle.Fill;
            labelControlApplicationId.Location = new System.Drawing.Point(27, 62);
            labelControlApplicationId.Name = "labelControlApplicationId";
            tablePanel1.SetRow(labelControlApplicationId, 2);
            labelControlApplicationId.Size = new System.Drawing.Size(234, 20);
            labelControlApplicationId.TabIndex = 6;
            labelControlApplicationId.Text = "Application-Id";
            // 
            // textEditTenantId
            // 
            tablePanel1.SetColumn(textEditTenantId, 2);
            textEditTenantId.Location = new System.Drawing.Point(267, 36);
            textEditTenantId.Name = "textEditTenantId";
            tablePanel1.SetRow(textEditTenantId, 1);
            textEditTenantId.Size = new System.Drawing.Size(280, 20);
            textEditTenantId.TabIndex = 5;
            // 
            // labelTenantId
            // 
            tablePanel1.SetColumn(labelTenantId, 1);
            labelTenantId.Dock = System.Windows.Forms.DockStyle.Fill;
            labelTenantId.Location = new System.Drawing.Point(27, 36);
            labelTenantId.Name = "labelTenantId";
            tablePanel1.SetRow(labelTenantId, 1);
            labelTenantId.Size = new System.Drawing.Size(234, 20);
            labelTenantId.TabIndex = 1;
            labelTenantId.Text = "Tenant-Id";
            // 
            // labelGeneral
            // 
            labelGeneral.Appearance.FontSizeDelta = 1;
            labelGeneral.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            labelGeneral.Appearance.Options.UseFont = true;
            labelGeneral.Appearance.Options.UseForeColor = true;
            tablePanel1.SetColumn(labelGeneral, 0);
            tablePanel1.SetColumnSpan(labelGeneral, 3);
            labelGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            labelGeneral.Location = new System.Drawing.Point(3, 3);
            labelGeneral.Name = "labelGeneral";
            tablePanel1.SetRow(labelGeneral, 0);
            labelGeneral.Size = new System.Drawing.Size(544, 27);
            labelGeneral.TabIndex = 0;
            labelGeneral.Text = "General";
            // 
            // EntraIdSettingsControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tablePanel1);
            Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            Name = "EntraIdSettingsControl";
            Size = new System.Drawing.Size(574, 225);
            ((System.ComponentModel.ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)textEditClientId.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditNoCaching.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditClientSecret.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditConfidential.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditApplicationId.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditTenantId.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.LabelControl labelTenantId;
        private DevExpress.XtraEditors.LabelControl labelGeneral;
        private DevExpress.XtraEditors.TextEdit textEditApplicationId;
        private DevExpress.XtraEditors.LabelControl labelControlApplicationId;
        private DevExpress.XtraEditors.TextEdit textEditTenantId;
        private DevExpress.XtraEditors.TextEdit textEditClientSecret;
        private DevExpress.XtraEditors.LabelControl labelControlClientSecret;
        private DevExpress.XtraEditors.CheckEdit checkEditConfidential;
        private DevExpress.XtraEditors.CheckEdit checkEditNoCaching;
        private DevExpress.XtraEditors.TextEdit textEditClientId;
        private DevExpress.XtraEditors.LabelControl labelControlClientId;
    }
}
