namespace CloudAdminCommon.Settings
{
    partial class LogSettingsControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.labelHistoryDays = new DevExpress.XtraEditors.LabelControl();
            this.labelSecurityDays = new DevExpress.XtraEditors.LabelControl();
            this.labelChangeDays = new DevExpress.XtraEditors.LabelControl();
            this.labelErrorDays = new DevExpress.XtraEditors.LabelControl();
            this.textEditHistoryMaximumLogs = new DevExpress.XtraEditors.TextEdit();
            this.textEditDeleteHistoryOlderThan = new DevExpress.XtraEditors.TextEdit();
            this.textEditMaxSecurityLogEntries = new DevExpress.XtraEditors.TextEdit();
            this.textEditDeleteSecurityOlderThan = new DevExpress.XtraEditors.TextEdit();
            this.textEditMaxChangeLogEntries = new DevExpress.XtraEditors.TextEdit();
            this.textEditDeleteChangeOlderThan = new DevExpress.XtraEditors.TextEdit();
            this.textEditMaxErrorLogEntries = new DevExpress.XtraEditors.TextEdit();
            this.textEditDeleteErrorOlderThan = new DevExpress.XtraEditors.TextEdit();
            this.checkEditExtAppToConnectionHistory = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditLogUserRelevantData = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMaximumHistoryLogEntries = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditDeleteHistoryOlderThan = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditActivateConnectionHistory = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMaxSecurityLogEntries = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditDeleteSecurityLogOlderThan = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditActivateSecurityLog = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditIgnorePrivateChanges = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMaxChangeLogEntries = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditDeleteChangeLogOlderThan = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditActivateChangeLog = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMaxErrorLogEntries = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditDeleteErrorLogOlderThan = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditActivateErrorLog = new DevExpress.XtraEditors.CheckEdit();
            this.labelLogs = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHistoryMaximumLogs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeleteHistoryOlderThan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaxSecurityLogEntries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeleteSecurityOlderThan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaxChangeLogEntries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeleteChangeOlderThan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaxErrorLogEntries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeleteErrorOlderThan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExtAppToConnectionHistory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLogUserRelevantData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaximumHistoryLogEntries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDeleteHistoryOlderThan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditActivateConnectionHistory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaxSecurityLogEntries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDeleteSecurityLogOlderThan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditActivateSecurityLog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIgnorePrivateChanges.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaxChangeLogEntries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDeleteChangeLogOlderThan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditActivateChangeLog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaxErrorLogEntries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDeleteErrorLogOlderThan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditActivateErrorLog.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.AutoScroll = true;
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 24F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 30F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 97.16F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 30.56F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 22.28F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 24F)});
            this.tablePanel1.Controls.Add(this.labelHistoryDays);
            this.tablePanel1.Controls.Add(this.labelSecurityDays);
            this.tablePanel1.Controls.Add(this.labelChangeDays);
            this.tablePanel1.Controls.Add(this.labelErrorDays);
            this.tablePanel1.Controls.Add(this.textEditHistoryMaximumLogs);
            this.tablePanel1.Controls.Add(this.textEditDeleteHistoryOlderThan);
            this.tablePanel1.Controls.Add(this.textEditMaxSecurityLogEntries);
            this.tablePanel1.Controls.Add(this.textEditDeleteSecurityOlderThan);
            this.tablePanel1.Controls.Add(this.textEditMaxChangeLogEntries);
            this.tablePanel1.Controls.Add(this.textEditDeleteChangeOlderThan);
            this.tablePanel1.Controls.Add(this.textEditMaxErrorLogEntries);
            this.tablePanel1.Controls.Add(this.textEditDeleteErrorOlderThan);
            this.tablePanel1.Controls.Add(this.checkEditExtAppToConnectionHistory);
            this.tablePanel1.Controls.Add(this.checkEditLogUserRelevantData);
            this.tablePanel1.Controls.Add(this.checkEditMaximumHistoryLogEntries);
            this.tablePanel1.Controls.Add(this.checkEditDeleteHistoryOlderThan);
            this.tablePanel1.Controls.Add(this.checkEditActivateConnectionHistory);
            this.tablePanel1.Controls.Add(this.checkEditMaxSecurityLogEntries);
            this.tablePanel1.Controls.Add(this.checkEditDeleteSecurityLogOlderThan);
            this.tablePanel1.Controls.Add(this.checkEditActivateSecurityLog);
            this.tablePanel1.Controls.Add(this.checkEditIgnorePrivateChanges);
            this.tablePanel1.Controls.Add(this.checkEditMaxChangeLogEntries);
            this.tablePanel1.Controls.Add(this.checkEditDeleteChangeLogOlderThan);
            this.tablePanel1.Controls.Add(this.checkEditActivateChangeLog);
            this.tablePanel1.Controls.Add(this.checkEditMaxErrorLogEntries);
            this.tablePanel1.Controls.Add(this.checkEditDeleteErrorLogOlderThan);
            this.tablePanel1.Controls.Add(this.checkEditActivateErrorLog);
            this.tablePanel1.Controls.Add(this.labelLogs);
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
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(742, 490);
            this.tablePanel1.TabIndex = 0;
            // 
            // labelHistoryDays
            // 
            this.tablePanel1.SetColumn(this.labelHistoryDays, 4);
            this.labelHistoryDays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHistoryDays.Location = new System.Drawing.Point(622, 322);
            this.labelHistoryDays.Name = "labelHistoryDays";
            this.tablePanel1.SetRow(this.labelHistoryDays, 12);
            this.labelHistoryDays.Size = new System.Drawing.Size(93, 20);
            this.labelHistoryDays.TabIndex = 23;
            this.labelHistoryDays.Text = "days";
            // 
            // labelSecurityDays
            // 
            this.tablePanel1.SetColumn(this.labelSecurityDays, 4);
            this.labelSecurityDays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSecurityDays.Location = new System.Drawing.Point(622, 244);
            this.labelSecurityDays.Name = "labelSecurityDays";
            this.tablePanel1.SetRow(this.labelSecurityDays, 9);
            this.labelSecurityDays.Size = new System.Drawing.Size(93, 20);
            this.labelSecurityDays.TabIndex = 17;
            this.labelSecurityDays.Text = "days";
            // 
            // labelChangeDays
            // 
            this.tablePanel1.SetColumn(this.labelChangeDays, 4);
            this.labelChangeDays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelChangeDays.Location = new System.Drawing.Point(622, 140);
            this.labelChangeDays.Name = "labelChangeDays";
            this.tablePanel1.SetRow(this.labelChangeDays, 5);
            this.labelChangeDays.Size = new System.Drawing.Size(93, 20);
            this.labelChangeDays.TabIndex = 10;
            this.labelChangeDays.Text = "days";
            // 
            // labelErrorDays
            // 
            this.tablePanel1.SetColumn(this.labelErrorDays, 4);
            this.labelErrorDays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelErrorDays.Location = new System.Drawing.Point(622, 62);
            this.labelErrorDays.Name = "labelErrorDays";
            this.tablePanel1.SetRow(this.labelErrorDays, 2);
            this.labelErrorDays.Size = new System.Drawing.Size(93, 20);
            this.labelErrorDays.TabIndex = 4;
            this.labelErrorDays.Text = "days";
            // 
            // textEditHistoryMaximumLogs
            // 
            this.tablePanel1.SetColumn(this.textEditHistoryMaximumLogs, 3);
            this.textEditHistoryMaximumLogs.Location = new System.Drawing.Point(487, 348);
            this.textEditHistoryMaximumLogs.Name = "textEditHistoryMaximumLogs";
            this.textEditHistoryMaximumLogs.Properties.BeepOnError = false;
            this.textEditHistoryMaximumLogs.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.textEditHistoryMaximumLogs.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.textEditHistoryMaximumLogs.Properties.MaskSettings.Set("mask", "d");
            this.tablePanel1.SetRow(this.textEditHistoryMaximumLogs, 13);
            this.textEditHistoryMaximumLogs.Size = new System.Drawing.Size(129, 20);
            this.textEditHistoryMaximumLogs.TabIndex = 25;
            // 
            // textEditDeleteHistoryOlderThan
            // 
            this.tablePanel1.SetColumn(this.textEditDeleteHistoryOlderThan, 3);
            this.textEditDeleteHistoryOlderThan.Location = new System.Drawing.Point(487, 322);
            this.textEditDeleteHistoryOlderThan.Name = "textEditDeleteHistoryOlderThan";
            this.textEditDeleteHistoryOlderThan.Properties.BeepOnError = false;
            this.textEditDeleteHistoryOlderThan.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.textEditDeleteHistoryOlderThan.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.textEditDeleteHistoryOlderThan.Properties.MaskSettings.Set("mask", "d");
            this.tablePanel1.SetRow(this.textEditDeleteHistoryOlderThan, 12);
            this.textEditDeleteHistoryOlderThan.Size = new System.Drawing.Size(129, 20);
            this.textEditDeleteHistoryOlderThan.TabIndex = 22;
            // 
            // textEditMaxSecurityLogEntries
            // 
            this.tablePanel1.SetColumn(this.textEditMaxSecurityLogEntries, 3);
            this.textEditMaxSecurityLogEntries.Location = new System.Drawing.Point(487, 270);
            this.textEditMaxSecurityLogEntries.Name = "textEditMaxSecurityLogEntries";
            this.textEditMaxSecurityLogEntries.Properties.BeepOnError = false;
            this.textEditMaxSecurityLogEntries.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.textEditMaxSecurityLogEntries.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.textEditMaxSecurityLogEntries.Properties.MaskSettings.Set("mask", "d");
            this.tablePanel1.SetRow(this.textEditMaxSecurityLogEntries, 10);
            this.textEditMaxSecurityLogEntries.Size = new System.Drawing.Size(129, 20);
            this.textEditMaxSecurityLogEntries.TabIndex = 19;
            // 
            // textEditDeleteSecurityOlderThan
            // 
            this.tablePanel1.SetColumn(this.textEditDeleteSecurityOlderThan, 3);
            this.textEditDeleteSecurityOlderThan.Location = new System.Drawing.Point(487, 244);
            this.textEditDeleteSecurityOlderThan.Name = "textEditDeleteSecurityOlderThan";
            this.textEditDeleteSecurityOlderThan.Properties.BeepOnError = false;
            this.textEditDeleteSecurityOlderThan.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.textEditDeleteSecurityOlderThan.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.textEditDeleteSecurityOlderThan.Properties.MaskSettings.Set("mask", "d");
            this.tablePanel1.SetRow(this.textEditDeleteSecurityOlderThan, 9);
            this.textEditDeleteSecurityOlderThan.Size = new System.Drawing.Size(129, 20);
            this.textEditDeleteSecurityOlderThan.TabIndex = 16;
            // 
            // textEditMaxChangeLogEntries
            // 
            this.tablePanel1.SetColumn(this.textEditMaxChangeLogEntries, 3);
            this.textEditMaxChangeLogEntries.Location = new System.Drawing.Point(487, 166);
            this.textEditMaxChangeLogEntries.Name = "textEditMaxChangeLogEntries";
            this.textEditMaxChangeLogEntries.Properties.BeepOnError = false;
            this.textEditMaxChangeLogEntries.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.textEditMaxChangeLogEntries.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.textEditMaxChangeLogEntries.Properties.MaskSettings.Set("mask", "d");
            this.tablePanel1.SetRow(this.textEditMaxChangeLogEntries, 6);
            this.textEditMaxChangeLogEntries.Size = new System.Drawing.Size(129, 20);
            this.textEditMaxChangeLogEntries.TabIndex = 12;
            // 
            // textEditDeleteChangeOlderThan
            // 
            this.tablePanel1.SetColumn(this.textEditDeleteChangeOlderThan, 3);
            this.textEditDeleteChangeOlderThan.Location = new System.Drawing.Point(487, 140);
            this.textEditDeleteChangeOlderThan.Name = "textEditDeleteChangeOlderThan";
            this.textEditDeleteChangeOlderThan.Properties.BeepOnError = false;
            this.textEditDeleteChangeOlderThan.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.textEditDeleteChangeOlderThan.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.textEditDeleteChangeOlderThan.Properties.MaskSettings.Set("mask", "d");
            this.tablePanel1.SetRow(this.textEditDeleteChangeOlderThan, 5);
            this.textEditDeleteChangeOlderThan.Size = new System.Drawing.Size(129, 20);
            this.textEditDeleteChangeOlderThan.TabIndex = 9;
            // 
            // textEditMaxErrorLogEntries
            // 
            this.tablePanel1.SetColumn(this.textEditMaxErrorLogEntries, 3);
            this.textEditMaxErrorLogEntries.Location = new System.Drawing.Point(487, 88);
            this.textEditMaxErrorLogEntries.Name = "textEditMaxErrorLogEntries";
            this.textEditMaxErrorLogEntries.Properties.BeepOnError = false;
            this.textEditMaxErrorLogEntries.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.textEditMaxErrorLogEntries.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.textEditMaxErrorLogEntries.Properties.MaskSettings.Set("mask", "d");
            this.tablePanel1.SetRow(this.textEditMaxErrorLogEntries, 3);
            this.textEditMaxErrorLogEntries.Size = new System.Drawing.Size(129, 20);
            this.textEditMaxErrorLogEntries.TabIndex = 6;
            // 
            // textEditDeleteErrorOlderThan
            // 
            this.tablePanel1.SetColumn(this.textEditDeleteErrorOlderThan, 3);
            this.textEditDeleteErrorOlderThan.Location = new System.Drawing.Point(487, 62);
            this.textEditDeleteErrorOlderThan.Name = "textEditDeleteErrorOlderThan";
            this.textEditDeleteErrorOlderThan.Properties.BeepOnError = false;
            this.textEditDeleteErrorOlderThan.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.textEditDeleteErrorOlderThan.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.textEditDeleteErrorOlderThan.Properties.MaskSettings.Set("mask", "d");
            this.tablePanel1.SetRow(this.textEditDeleteErrorOlderThan, 2);
            this.textEditDeleteErrorOlderThan.Size = new System.Drawing.Size(129, 20);
            this.textEditDeleteErrorOlderThan.TabIndex = 3;
            // 
            // checkEditExtAppToConnectionHistory
            // 
            this.tablePanel1.SetColumn(this.checkEditExtAppToConnectionHistory, 2);
            this.checkEditExtAppToConnectionHistory.Location = new System.Drawing.Point(57, 400);
            this.checkEditExtAppToConnectionHistory.Name = "checkEditExtAppToConnectionHistory";
            this.checkEditExtAppToConnectionHistory.Properties.Caption = "Log ext. app. call to connection history";
            this.tablePanel1.SetRow(this.checkEditExtAppToConnectionHistory, 15);
            this.checkEditExtAppToConnectionHistory.Size = new System.Drawing.Size(424, 20);
            this.checkEditExtAppToConnectionHistory.TabIndex = 27;
            // 
            // checkEditLogUserRelevantData
            // 
            this.tablePanel1.SetColumn(this.checkEditLogUserRelevantData, 2);
            this.checkEditLogUserRelevantData.Location = new System.Drawing.Point(57, 374);
            this.checkEditLogUserRelevantData.Name = "checkEditLogUserRelevantData";
            this.checkEditLogUserRelevantData.Properties.Caption = "Log user relevant data";
            this.tablePanel1.SetRow(this.checkEditLogUserRelevantData, 14);
            this.checkEditLogUserRelevantData.Size = new System.Drawing.Size(424, 20);
            this.checkEditLogUserRelevantData.TabIndex = 26;
            // 
            // checkEditMaximumHistoryLogEntries
            // 
            this.tablePanel1.SetColumn(this.checkEditMaximumHistoryLogEntries, 2);
            this.checkEditMaximumHistoryLogEntries.Location = new System.Drawing.Point(57, 348);
            this.checkEditMaximumHistoryLogEntries.Name = "checkEditMaximumHistoryLogEntries";
            this.checkEditMaximumHistoryLogEntries.Properties.Caption = "Maximum log entries";
            this.tablePanel1.SetRow(this.checkEditMaximumHistoryLogEntries, 13);
            this.checkEditMaximumHistoryLogEntries.Size = new System.Drawing.Size(424, 20);
            this.checkEditMaximumHistoryLogEntries.TabIndex = 24;
            // 
            // checkEditDeleteHistoryOlderThan
            // 
            this.tablePanel1.SetColumn(this.checkEditDeleteHistoryOlderThan, 2);
            this.checkEditDeleteHistoryOlderThan.Location = new System.Drawing.Point(57, 322);
            this.checkEditDeleteHistoryOlderThan.Name = "checkEditDeleteHistoryOlderThan";
            this.checkEditDeleteHistoryOlderThan.Properties.Caption = "Delete entries older than";
            this.tablePanel1.SetRow(this.checkEditDeleteHistoryOlderThan, 12);
            this.checkEditDeleteHistoryOlderThan.Size = new System.Drawing.Size(424, 20);
            this.checkEditDeleteHistoryOlderThan.TabIndex = 21;
            // 
            // checkEditActivateConnectionHistory
            // 
            this.tablePanel1.SetColumn(this.checkEditActivateConnectionHistory, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditActivateConnectionHistory, 4);
            this.checkEditActivateConnectionHistory.Location = new System.Drawing.Point(27, 296);
            this.checkEditActivateConnectionHistory.Name = "checkEditActivateConnectionHistory";
            this.checkEditActivateConnectionHistory.Properties.Caption = "ActivateConnectionHistory";
            this.tablePanel1.SetRow(this.checkEditActivateConnectionHistory, 11);
            this.checkEditActivateConnectionHistory.Size = new System.Drawing.Size(688, 20);
            this.checkEditActivateConnectionHistory.TabIndex = 20;
            // 
            // checkEditMaxSecurityLogEntries
            // 
            this.tablePanel1.SetColumn(this.checkEditMaxSecurityLogEntries, 2);
            this.checkEditMaxSecurityLogEntries.Location = new System.Drawing.Point(57, 270);
            this.checkEditMaxSecurityLogEntries.Name = "checkEditMaxSecurityLogEntries";
            this.checkEditMaxSecurityLogEntries.Properties.Caption = "Max security log entries";
            this.tablePanel1.SetRow(this.checkEditMaxSecurityLogEntries, 10);
            this.checkEditMaxSecurityLogEntries.Size = new System.Drawing.Size(424, 20);
            this.checkEditMaxSecurityLogEntries.TabIndex = 18;
            // 
            // checkEditDeleteSecurityLogOlderThan
            // 
            this.tablePanel1.SetColumn(this.checkEditDeleteSecurityLogOlderThan, 2);
            this.checkEditDeleteSecurityLogOlderThan.Location = new System.Drawing.Point(57, 244);
            this.checkEditDeleteSecurityLogOlderThan.Name = "checkEditDeleteSecurityLogOlderThan";
            this.checkEditDeleteSecurityLogOlderThan.Properties.Caption = "Delete security log entries older than";
            this.tablePanel1.SetRow(this.checkEditDeleteSecurityLogOlderThan, 9);
            this.checkEditDeleteSecurityLogOlderThan.Size = new System.Drawing.Size(424, 20);
            this.checkEditDeleteSecurityLogOlderThan.TabIndex = 15;
            // 
            // checkEditActivateSecurityLog
            // 
            this.tablePanel1.SetColumn(this.checkEditActivateSecurityLog, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditActivateSecurityLog, 4);
            this.checkEditActivateSecurityLog.Location = new System.Drawing.Point(27, 218);
            this.checkEditActivateSecurityLog.Name = "checkEditActivateSecurityLog";
            this.checkEditActivateSecurityLog.Properties.Caption = "ActivateSecurityLog";
            this.tablePanel1.SetRow(this.checkEditActivateSecurityLog, 8);
            this.checkEditActivateSecurityLog.Size = new System.Drawing.Size(688, 20);
            this.checkEditActivateSecurityLog.TabIndex = 14;
            // 
            // checkEditIgnorePrivateChanges
            // 
            this.tablePanel1.SetColumn(this.checkEditIgnorePrivateChanges, 2);
            this.checkEditIgnorePrivateChanges.Location = new System.Drawing.Point(57, 192);
            this.checkEditIgnorePrivateChanges.Name = "checkEditIgnorePrivateChanges";
            this.checkEditIgnorePrivateChanges.Properties.Caption = "Ignore changes on private objects";
            this.tablePanel1.SetRow(this.checkEditIgnorePrivateChanges, 7);
            this.checkEditIgnorePrivateChanges.Size = new System.Drawing.Size(424, 20);
            this.checkEditIgnorePrivateChanges.TabIndex = 13;
            // 
            // checkEditMaxChangeLogEntries
            // 
            this.tablePanel1.SetColumn(this.checkEditMaxChangeLogEntries, 2);
            this.checkEditMaxChangeLogEntries.Location = new System.Drawing.Point(57, 166);
            this.checkEditMaxChangeLogEntries.Name = "checkEditMaxChangeLogEntries";
            this.checkEditMaxChangeLogEntries.Properties.Caption = "Max change log entries";
            this.tablePanel1.SetRow(this.checkEditMaxChangeLogEntries, 6);
            this.checkEditMaxChangeLogEntries.Size = new System.Drawing.Size(424, 20);
            this.checkEditMaxChangeLogEntries.TabIndex = 11;
            // 
            // checkEditDeleteChangeLogOlderThan
            // 
            this.tablePanel1.SetColumn(this.checkEditDeleteChangeLogOlderThan, 2);
            this.checkEditDeleteChangeLogOlderThan.Location = new System.Drawing.Point(57, 140);
            this.checkEditDeleteChangeLogOlderThan.Name = "checkEditDeleteChangeLogOlderThan";
            this.checkEditDeleteChangeLogOlderThan.Properties.Caption = "Delete change log entries older than";
            this.tablePanel1.SetRow(this.checkEditDeleteChangeLogOlderThan, 5);
            this.checkEditDeleteChangeLogOlderThan.Size = new System.Drawing.Size(424, 20);
            this.checkEditDeleteChangeLogOlderThan.TabIndex = 8;
            // 
            // checkEditActivateChangeLog
            // 
            this.tablePanel1.SetColumn(this.checkEditActivateChangeLog, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditActivateChangeLog, 4);
            this.checkEditActivateChangeLog.Location = new System.Drawing.Point(27, 114);
            this.checkEditActivateChangeLog.Name = "checkEditActivateChangeLog";
            this.checkEditActivateChangeLog.Properties.Caption = "ActivateChangeLog";
            this.tablePanel1.SetRow(this.checkEditActivateChangeLog, 4);
            this.checkEditActivateChangeLog.Size = new System.Drawing.Size(688, 20);
            this.checkEditActivateChangeLog.TabIndex = 7;
            // 
            // checkEditMaxErrorLogEntries
            // 
            this.tablePanel1.SetColumn(this.checkEditMaxErrorLogEntries, 2);
            this.checkEditMaxErrorLogEntries.Location = new System.Drawing.Point(57, 88);
            this.checkEditMaxErrorLogEntries.Name = "checkEditMaxErrorLogEntries";
            this.checkEditMaxErrorLogEntries.Properties.Caption = "Max error log entries";
            this.tablePanel1.SetRow(this.checkEditMaxErrorLogEntries, 3);
            this.checkEditMaxErrorLogEntries.Size = new System.Drawing.Size(424, 20);
            this.checkEditMaxErrorLogEntries.TabIndex = 5;
            // 
            // checkEditDeleteErrorLogOlderThan
            // 
            this.tablePanel1.SetColumn(this.checkEditDeleteErrorLogOlderThan, 2);
            this.checkEditDeleteErrorLogOlderThan.Location = new System.Drawing.Point(57, 62);
            this.checkEditDeleteErrorLogOlderThan.Name = "checkEditDeleteErrorLogOlderThan";
            this.checkEditDeleteErrorLogOlderThan.Properties.Caption = "Delete error log entries older than";
            this.tablePanel1.SetRow(this.checkEditDeleteErrorLogOlderThan, 2);
            this.checkEditDeleteErrorLogOlderThan.Size = new System.Drawing.Size(424, 20);
            this.checkEditDeleteErrorLogOlderThan.TabIndex = 2;
            // 
            // checkEditActivateErrorLog
            // 
            this.tablePanel1.SetColumn(this.checkEditActivateErrorLog, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditActivateErrorLog, 4);
            this.checkEditActivateErrorLog.Location = new System.Drawing.Point(27, 36);
            this.checkEditActivateErrorLog.Name = "checkEditActivateErrorLog";
            this.checkEditActivateErrorLog.Properties.Caption = "Activate error log";
            this.tablePanel1.SetRow(this.checkEditActivateErrorLog, 1);
            this.checkEditActivateErrorLog.Size = new System.Drawing.Size(688, 20);
            this.checkEditActivateErrorLog.TabIndex = 1;
            // 
            // labelLogs
            // 
            this.labelLogs.Appearance.FontSizeDelta = 1;
            this.labelLogs.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelLogs.Appearance.Options.UseFont = true;
            this.labelLogs.Appearance.Options.UseForeColor = true;
            this.tablePanel1.SetColumn(this.labelLogs, 0);
            this.tablePanel1.SetColumnSpan(this.labelLogs, 5);
            this.labelLogs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLogs.Location = new System.Drawing.Point(3, 3);
            this.labelLogs.Name = "labelLogs";
            this.tablePanel1.SetRow(this.labelLogs, 0);
            this.labelLogs.Size = new System.Drawing.Size(712, 27);
            this.labelLogs.TabIndex = 0;
            this.labelLogs.Text = "Configure logs";
            // 
            // LogSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "LogSettingsControl";
            this.Size = new System.Drawing.Size(742, 490);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHistoryMaximumLogs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeleteHistoryOlderThan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaxSecurityLogEntries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeleteSecurityOlderThan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaxChangeLogEntries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeleteChangeOlderThan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaxErrorLogEntries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeleteErrorOlderThan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExtAppToConnectionHistory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLogUserRelevantData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaximumHistoryLogEntries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDeleteHistoryOlderThan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditActivateConnectionHistory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaxSecurityLogEntries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDeleteSecurityLogOlderThan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditActivateSecurityLog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIgnorePrivateChanges.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaxChangeLogEntries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDeleteChangeLogOlderThan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditActivateChangeLog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaxErrorLogEntries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDeleteErrorLogOlderThan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditActivateErrorLog.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.LabelControl labelSecurityDays;
        private DevExpress.XtraEditors.LabelControl labelErrorDays;
        private DevExpress.XtraEditors.TextEdit textEditHistoryMaximumLogs;
        private DevExpress.XtraEditors.TextEdit textEditDeleteHistoryOlderThan;
        private DevExpress.XtraEditors.TextEdit textEditMaxSecurityLogEntries;
        private DevExpress.XtraEditors.TextEdit textEditDeleteSecurityOlderThan;
        private DevExpress.XtraEditors.TextEdit textEditMaxChangeLogEntries;
        private DevExpress.XtraEditors.TextEdit textEditDeleteChangeOlderThan;
        private DevExpress.XtraEditors.TextEdit textEditMaxErrorLogEntries;
        private DevExpress.XtraEditors.TextEdit textEditDeleteErrorOlderThan;
        private DevExpress.XtraEditors.CheckEdit checkEditExtAppToConnectionHistory;
        private DevExpress.XtraEditors.CheckEdit checkEditLogUserRelevantData;
        private DevExpress.XtraEditors.CheckEdit checkEditMaximumHistoryLogEntries;
        private DevExpress.XtraEditors.CheckEdit checkEditDeleteHistoryOlderThan;
        private DevExpress.XtraEditors.CheckEdit checkEditActivateConnectionHistory;
        private DevExpress.XtraEditors.CheckEdit checkEditMaxSecurityLogEntries;
        private DevExpress.XtraEditors.CheckEdit checkEditDeleteSecurityLogOlderThan;
        private DevExpress.XtraEditors.CheckEdit checkEditActivateSecurityLog;
        private DevExpress.XtraEditors.CheckEdit checkEditIgnorePrivateChanges;
        private DevExpress.XtraEditors.CheckEdit checkEditMaxChangeLogEntries;
        private DevExpress.XtraEditors.CheckEdit checkEditDeleteChangeLogOlderThan;
        private DevExpress.XtraEditors.CheckEdit checkEditActivateChangeLog;
        private DevExpress.XtraEditors.CheckEdit checkEditMaxErrorLogEntries;
        private DevExpress.XtraEditors.CheckEdit checkEditDeleteErrorLogOlderThan;
        private DevExpress.XtraEditors.CheckEdit checkEditActivateErrorLog;
        private DevExpress.XtraEditors.LabelControl labelLogs;
        private DevExpress.XtraEditors.LabelControl labelChangeDays;
        private DevExpress.XtraEditors.LabelControl labelHistoryDays;
    }
}
