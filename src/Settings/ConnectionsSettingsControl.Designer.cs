namespace CloudAdminCommon.Settings
{
    partial class ConnectionsSettingsControl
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
            this.labelConnections = new DevExpress.XtraEditors.LabelControl();
            this.checkEditDoNotShowConnectedIcon = new DevExpress.XtraEditors.CheckEdit();
            this.labelTooltip = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditTooltip = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDoNotShowConnectedIcon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTooltip.Properties)).BeginInit();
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
            this.tablePanel1.Controls.Add(this.labelConnections);
            this.tablePanel1.Controls.Add(this.checkEditDoNotShowConnectedIcon);
            this.tablePanel1.Controls.Add(this.labelTooltip);
            this.tablePanel1.Controls.Add(this.comboBoxEditTooltip);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 33F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(628, 460);
            this.tablePanel1.TabIndex = 0;
            // 
            // labelConnections
            // 
            this.labelConnections.Appearance.FontSizeDelta = 1;
            this.labelConnections.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelConnections.Appearance.Options.UseFont = true;
            this.labelConnections.Appearance.Options.UseForeColor = true;
            this.tablePanel1.SetColumn(this.labelConnections, 0);
            this.tablePanel1.SetColumnSpan(this.labelConnections, 4);
            this.labelConnections.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConnections.Location = new System.Drawing.Point(3, 3);
            this.labelConnections.Name = "labelConnections";
            this.tablePanel1.SetRow(this.labelConnections, 0);
            this.labelConnections.Size = new System.Drawing.Size(598, 27);
            this.labelConnections.TabIndex = 1;
            this.labelConnections.Text = "Connections";
            // 
            // checkEditDoNotShowConnectedIcon
            // 
            this.tablePanel1.SetColumn(this.checkEditDoNotShowConnectedIcon, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditDoNotShowConnectedIcon, 3);
            this.checkEditDoNotShowConnectedIcon.Location = new System.Drawing.Point(27, 36);
            this.checkEditDoNotShowConnectedIcon.Name = "checkEditDoNotShowConnectedIcon";
            this.checkEditDoNotShowConnectedIcon.Properties.Caption = "Do not show the connected icon in the navigation tree";
            this.tablePanel1.SetRow(this.checkEditDoNotShowConnectedIcon, 1);
            this.checkEditDoNotShowConnectedIcon.Size = new System.Drawing.Size(574, 20);
            this.checkEditDoNotShowConnectedIcon.TabIndex = 2;
            // 
            // labelTooltip
            // 
            this.tablePanel1.SetColumn(this.labelTooltip, 1);
            this.labelTooltip.Location = new System.Drawing.Point(27, 62);
            this.labelTooltip.Name = "labelTooltip";
            this.tablePanel1.SetRow(this.labelTooltip, 2);
            this.labelTooltip.Size = new System.Drawing.Size(110, 20);
            this.labelTooltip.TabIndex = 3;
            this.labelTooltip.Text = "Tooltip";
            // 
            // comboBoxEditTooltip
            // 
            this.tablePanel1.SetColumn(this.comboBoxEditTooltip, 2);
            this.tablePanel1.SetColumnSpan(this.comboBoxEditTooltip, 2);
            this.comboBoxEditTooltip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditTooltip.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditTooltip.Location = new System.Drawing.Point(143, 62);
            this.comboBoxEditTooltip.Name = "comboBoxEditTooltip";
            this.tablePanel1.SetRow(this.comboBoxEditTooltip, 2);
            this.comboBoxEditTooltip.Size = new System.Drawing.Size(458, 20);
            this.comboBoxEditTooltip.TabIndex = 4;
            // 
            // ConnectionsSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ConnectionsSettingsControl";
            this.Size = new System.Drawing.Size(628, 460);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDoNotShowConnectedIcon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTooltip.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.LabelControl labelConnections;
        private DevExpress.XtraEditors.CheckEdit checkEditDoNotShowConnectedIcon;
        private DevExpress.XtraEditors.LabelControl labelTooltip;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTooltip;
    }
}
