namespace CloudAdminCommon.Settings
{
    partial class NetworkSettingsControl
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
            this.labelWol = new DevExpress.XtraEditors.LabelControl();
            this.labelPort = new DevExpress.XtraEditors.LabelControl();
            this.spinEditPort = new DevExpress.XtraEditors.SpinEdit();
            this.labelMethod = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditMethod = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMethod.Properties)).BeginInit();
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
            this.tablePanel1.Controls.Add(this.labelWol);
            this.tablePanel1.Controls.Add(this.labelPort);
            this.tablePanel1.Controls.Add(this.spinEditPort);
            this.tablePanel1.Controls.Add(this.labelMethod);
            this.tablePanel1.Controls.Add(this.comboBoxEditMethod);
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
            // labelWol
            // 
            this.labelWol.Appearance.FontSizeDelta = 1;
            this.labelWol.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelWol.Appearance.Options.UseFont = true;
            this.labelWol.Appearance.Options.UseForeColor = true;
            this.tablePanel1.SetColumn(this.labelWol, 0);
            this.tablePanel1.SetColumnSpan(this.labelWol, 4);
            this.labelWol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelWol.Location = new System.Drawing.Point(3, 3);
            this.labelWol.Name = "labelWol";
            this.tablePanel1.SetRow(this.labelWol, 0);
            this.labelWol.Size = new System.Drawing.Size(598, 27);
            this.labelWol.TabIndex = 1;
            this.labelWol.Text = "Wake on LAN";
            // 
            // labelPort
            // 
            this.tablePanel1.SetColumn(this.labelPort, 1);
            this.labelPort.Location = new System.Drawing.Point(27, 36);
            this.labelPort.Name = "labelPort";
            this.tablePanel1.SetRow(this.labelPort, 1);
            this.labelPort.Size = new System.Drawing.Size(110, 20);
            this.labelPort.TabIndex = 2;
            this.labelPort.Text = "Port";
            // 
            // spinEditPort
            // 
            this.tablePanel1.SetColumn(this.spinEditPort, 2);
            this.spinEditPort.Location = new System.Drawing.Point(143, 36);
            this.spinEditPort.Name = "spinEditPort";
            this.spinEditPort.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.tablePanel1.SetRow(this.spinEditPort, 1);
            this.spinEditPort.Size = new System.Drawing.Size(226, 20);
            this.spinEditPort.TabIndex = 3;
            // 
            // labelMethod
            // 
            this.tablePanel1.SetColumn(this.labelMethod, 1);
            this.labelMethod.Location = new System.Drawing.Point(27, 62);
            this.labelMethod.Name = "labelMethod";
            this.tablePanel1.SetRow(this.labelMethod, 2);
            this.labelMethod.Size = new System.Drawing.Size(110, 20);
            this.labelMethod.TabIndex = 4;
            this.labelMethod.Text = "Method";
            // 
            // comboBoxEditMethod
            // 
            this.tablePanel1.SetColumn(this.comboBoxEditMethod, 2);
            this.tablePanel1.SetColumnSpan(this.comboBoxEditMethod, 2);
            this.comboBoxEditMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditMethod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditMethod.Location = new System.Drawing.Point(143, 62);
            this.comboBoxEditMethod.Name = "comboBoxEditMethod";
            this.comboBoxEditMethod.Properties.Items.AddRange(new object[] {
            "Broadcast (standard)",
            "Send to the IP address of the item"});
            this.tablePanel1.SetRow(this.comboBoxEditMethod, 2);
            this.comboBoxEditMethod.Size = new System.Drawing.Size(458, 20);
            this.comboBoxEditMethod.TabIndex = 5;
            // 
            // NetworkSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "NetworkSettingsControl";
            this.Size = new System.Drawing.Size(628, 460);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMethod.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.LabelControl labelWol;
        private DevExpress.XtraEditors.LabelControl labelPort;
        private DevExpress.XtraEditors.SpinEdit spinEditPort;
        private DevExpress.XtraEditors.LabelControl labelMethod;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMethod;
    }
}
