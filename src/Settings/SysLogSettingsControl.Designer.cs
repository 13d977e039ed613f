namespace CloudAdminCommon.Settings
{
    partial class SysLogSettingsControl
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
            this.labelSysLog = new DevExpress.XtraEditors.LabelControl();
            this.checkEditActivate = new DevExpress.XtraEditors.CheckEdit();
            this.labelFormat = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditFormat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelHeaderFormat = new DevExpress.XtraEditors.LabelControl();
            this.textEditHeaderFormat = new DevExpress.XtraEditors.TextEdit();
            this.checkEditUseSpaces = new DevExpress.XtraEditors.CheckEdit();
            this.labelDelimiter = new DevExpress.XtraEditors.LabelControl();
            this.textEditDelimiter = new DevExpress.XtraEditors.TextEdit();
            this.labelServers = new DevExpress.XtraEditors.LabelControl();
            this.gridControlServers = new DevExpress.XtraGrid.GridControl();
            this.gridViewServers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnServer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRemove = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditActivate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHeaderFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseSpaces.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDelimiter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlServers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewServers)).BeginInit();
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
            this.tablePanel1.Controls.Add(this.labelSysLog);
            this.tablePanel1.Controls.Add(this.checkEditActivate);
            this.tablePanel1.Controls.Add(this.labelFormat);
            this.tablePanel1.Controls.Add(this.comboBoxEditFormat);
            this.tablePanel1.Controls.Add(this.labelHeaderFormat);
            this.tablePanel1.Controls.Add(this.textEditHeaderFormat);
            this.tablePanel1.Controls.Add(this.checkEditUseSpaces);
            this.tablePanel1.Controls.Add(this.labelDelimiter);
            this.tablePanel1.Controls.Add(this.textEditDelimiter);
            this.tablePanel1.Controls.Add(this.labelServers);
            this.tablePanel1.Controls.Add(this.gridControlServers);
            this.tablePanel1.Controls.Add(this.simpleButtonAdd);
            this.tablePanel1.Controls.Add(this.simpleButtonRemove);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 33F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 33F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 30F)});
            this.tablePanel1.Size = new System.Drawing.Size(628, 460);
            this.tablePanel1.TabIndex = 0;
            // 
            // labelSysLog
            // 
            this.labelSysLog.Appearance.FontSizeDelta = 1;
            this.labelSysLog.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelSysLog.Appearance.Options.UseFont = true;
            this.labelSysLog.Appearance.Options.UseForeColor = true;
            this.tablePanel1.SetColumn(this.labelSysLog, 0);
            this.tablePanel1.SetColumnSpan(this.labelSysLog, 4);
            this.labelSysLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSysLog.Location = new System.Drawing.Point(3, 3);
            this.labelSysLog.Name = "labelSysLog";
            this.tablePanel1.SetRow(this.labelSysLog, 0);
            this.labelSysLog.Size = new System.Drawing.Size(598, 27);
            this.labelSysLog.TabIndex = 1;
            this.labelSysLog.Text = "Syslog";
            // 
            // checkEditActivate
            // 
            this.tablePanel1.SetColumn(this.checkEditActivate, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditActivate, 3);
            this.checkEditActivate.Location = new System.Drawing.Point(27, 36);
            this.checkEditActivate.Name = "checkEditActivate";
            this.checkEditActivate.Properties.Caption = "Send log entries to syslog servers";
            this.tablePanel1.SetRow(this.checkEditActivate, 1);
            this.checkEditActivate.Size = new System.Drawing.Size(574, 20);
            this.checkEditActivate.TabIndex = 2;
            // 
            // labelFormat
            // 
            this.tablePanel1.SetColumn(this.labelFormat, 1);
            this.labelFormat.Location = new System.Drawing.Point(27, 62);
            this.labelFormat.Name = "labelFormat";
            this.tablePanel1.SetRow(this.labelFormat, 2);
            this.labelFormat.Size = new System.Drawing.Size(110, 20);
            this.labelFormat.TabIndex = 3;
            this.labelFormat.Text = "Format";
            // 
            // comboBoxEditFormat
            // 
            this.tablePanel1.SetColumn(this.comboBoxEditFormat, 2);
            this.comboBoxEditFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditFormat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditFormat.Location = new System.Drawing.Point(143, 62);
            this.comboBoxEditFormat.Name = "comboBoxEditFormat";
            this.comboBoxEditFormat.Properties.Items.AddRange(new object[] {
            "Syslog server",
            "RFC 3164",
            "RFC 5424"});
            this.tablePanel1.SetRow(this.comboBoxEditFormat, 2);
            this.comboBoxEditFormat.Size = new System.Drawing.Size(226, 20);
            this.comboBoxEditFormat.TabIndex = 4;
            // 
            // labelHeaderFormat
            // 
            this.tablePanel1.SetColumn(this.labelHeaderFormat, 1);
            this.labelHeaderFormat.Location = new System.Drawing.Point(27, 88);
            this.labelHeaderFormat.Name = "labelHeaderFormat";
            this.tablePanel1.SetRow(this.labelHeaderFormat, 3);
            this.labelHeaderFormat.Size = new System.Drawing.Size(110, 20);
            this.labelHeaderFormat.TabIndex = 5;
            this.labelHeaderFormat.Text = "Header format";
            // 
            // textEditHeaderFormat
            // 
            this.tablePanel1.SetColumn(this.textEditHeaderFormat, 2);
            this.tablePanel1.SetColumnSpan(this.textEditHeaderFormat, 2);
            this.textEditHeaderFormat.Location = new System.Drawing.Point(143, 88);
            this.textEditHeaderFormat.Name = "textEditHeaderFormat";
            this.tablePanel1.SetRow(this.textEditHeaderFormat, 3);
            this.textEditHeaderFormat.Size = new System.Drawing.Size(458, 20);
            this.textEditHeaderFormat.TabIndex = 6;
            // 
            // checkEditUseSpaces
            // 
            this.tablePanel1.SetColumn(this.checkEditUseSpaces, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditUseSpaces, 3);
            this.checkEditUseSpaces.Location = new System.Drawing.Point(27, 114);
            this.checkEditUseSpaces.Name = "checkEditUseSpaces";
            this.checkEditUseSpaces.Properties.Caption = "Use spaces";
            this.tablePanel1.SetRow(this.checkEditUseSpaces, 4);
            this.checkEditUseSpaces.Size = new System.Drawing.Size(574, 20);
            this.checkEditUseSpaces.TabIndex = 7;
            // 
            // labelDelimiter
            // 
            this.tablePanel1.SetColumn(this.labelDelimiter, 1);
            this.labelDelimiter.Location = new System.Drawing.Point(27, 140);
            this.labelDelimiter.Name = "labelDelimiter";
            this.tablePanel1.SetRow(this.labelDelimiter, 5);
            this.labelDelimiter.Size = new System.Drawing.Size(110, 20);
            this.labelDelimiter.TabIndex = 8;
            this.labelDelimiter.Text = "Delimiter";
            // 
            // textEditDelimiter
            // 
            this.tablePanel1.SetColumn(this.textEditDelimiter, 2);
            this.textEditDelimiter.Location = new System.Drawing.Point(143, 140);
            this.textEditDelimiter.Name = "textEditDelimiter";
            this.tablePanel1.SetRow(this.textEditDelimiter, 5);
            this.textEditDelimiter.Size = new System.Drawing.Size(226, 20);
            this.textEditDelimiter.TabIndex = 9;
            // 
            // labelServers
            // 
            this.labelServers.Appearance.FontSizeDelta = 1;
            this.labelServers.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelServers.Appearance.Options.UseFont = true;
            this.labelServers.Appearance.Options.UseForeColor = true;
            this.tablePanel1.SetColumn(this.labelServers, 0);
            this.tablePanel1.SetColumnSpan(this.labelServers, 4);
            this.labelServers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelServers.Location = new System.Drawing.Point(3, 166);
            this.labelServers.Name = "labelServers";
            this.tablePanel1.SetRow(this.labelServers, 6);
            this.labelServers.Size = new System.Drawing.Size(598, 27);
            this.labelServers.TabIndex = 10;
            this.labelServers.Text = "Servers";
            // 
            // gridControlServers
            // 
            this.tablePanel1.SetColumn(this.gridControlServers, 1);
            this.tablePanel1.SetColumnSpan(this.gridControlServers, 3);
            this.gridControlServers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlServers.MainView = this.gridViewServers;
            this.gridControlServers.Location = new System.Drawing.Point(27, 199);
            this.gridControlServers.Name = "gridControlServers";
            this.tablePanel1.SetRow(this.gridControlServers, 7);
            this.gridControlServers.Size = new System.Drawing.Size(574, 144);
            this.gridControlServers.TabIndex = 11;
            this.gridControlServers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewServers});
            // 
            // gridViewServers
            // 
            this.gridViewServers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnServer,
            this.gridColumnPort});
            this.gridViewServers.GridControl = this.gridControlServers;
            this.gridViewServers.Name = "gridViewServers";
            this.gridViewServers.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnServer
            // 
            this.gridColumnServer.Caption = "Server";
            this.gridColumnServer.FieldName = "Server";
            this.gridColumnServer.Name = "gridColumnServer";
            this.gridColumnServer.Visible = true;
            this.gridColumnServer.VisibleIndex = 0;
            // 
            // gridColumnPort
            // 
            this.gridColumnPort.Caption = "Port";
            this.gridColumnPort.FieldName = "Port";
            this.gridColumnPort.Name = "gridColumnPort";
            this.gridColumnPort.Visible = true;
            this.gridColumnPort.VisibleIndex = 1;
            // 
            // simpleButtonAdd
            // 
            this.tablePanel1.SetColumn(this.simpleButtonAdd, 2);
            this.simpleButtonAdd.Location = new System.Drawing.Point(143, 349);
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.tablePanel1.SetRow(this.simpleButtonAdd, 8);
            this.simpleButtonAdd.Size = new System.Drawing.Size(226, 20);
            this.simpleButtonAdd.TabIndex = 12;
            this.simpleButtonAdd.Text = "Add";
            this.simpleButtonAdd.Click += new System.EventHandler(this.simpleButtonAdd_Click);
            // 
            // simpleButtonRemove
            // 
            this.tablePanel1.SetColumn(this.simpleButtonRemove, 3);
            this.simpleButtonRemove.Location = new System.Drawing.Point(375, 349);
            this.simpleButtonRemove.Name = "simpleButtonRemove";
            this.tablePanel1.SetRow(this.simpleButtonRemove, 8);
            this.simpleButtonRemove.Size = new System.Drawing.Size(226, 20);
            this.simpleButtonRemove.TabIndex = 13;
            this.simpleButtonRemove.Text = "Remove";
            this.simpleButtonRemove.Click += new System.EventHandler(this.simpleButtonRemove_Click);
            // 
            // SysLogSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "SysLogSettingsControl";
            this.Size = new System.Drawing.Size(628, 460);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditActivate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHeaderFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseSpaces.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDelimiter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlServers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewServers)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.LabelControl labelSysLog;
        private DevExpress.XtraEditors.CheckEdit checkEditActivate;
        private DevExpress.XtraEditors.LabelControl labelFormat;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditFormat;
        private DevExpress.XtraEditors.LabelControl labelHeaderFormat;
        private DevExpress.XtraEditors.TextEdit textEditHeaderFormat;
        private DevExpress.XtraEditors.CheckEdit checkEditUseSpaces;
        private DevExpress.XtraEditors.LabelControl labelDelimiter;
        private DevExpress.XtraEditors.TextEdit textEditDelimiter;
        private DevExpress.XtraEditors.LabelControl labelServers;
        private DevExpress.XtraGrid.GridControl gridControlServers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewServers;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnServer;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPort;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRemove;
    }
}
