namespace CloudAdminCommon.Settings
{
    partial class ApplicationSettingsControl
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
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            checkEditDoNotLeaveTreeEdit = new DevExpress.XtraEditors.CheckEdit();
            checkEditSaveFindSettings = new DevExpress.XtraEditors.CheckEdit();
            textEditRefreshInterval = new DevExpress.XtraEditors.TextEdit();
            comboBoxEditNotificationArea = new DevExpress.XtraEditors.ComboBoxEdit();
            labelAutomaticRefresh = new DevExpress.XtraEditors.LabelControl();
			labelCaching = new DevExpress.XtraEditors.LabelControl();
			checkEditSaveOfflineOnExit = new DevExpress.XtraEditors.CheckEdit();
			labelOffline = new DevExpress.XtraEditors.LabelControl();
			labelNotificationIcon = new DevExpress.XtraEditors.LabelControl();
			checkEditActiveWinInTitle = new DevExpress.XtraEditors.CheckEdit();
			checkEditExtendedShortcuts = new DevExpress.XtraEditors.CheckEdit();
			checkEditSaveLayoutConnectionsImmediately = new DevExpress.XtraEditors.CheckEdit();
			checkEditSaveGridView = new DevExpress.XtraEditors.CheckEdit();
			checkEditSaveComboTreeView = new DevExpress.XtraEditors.CheckEdit();
			checkEditSaveSelectedNode = new DevExpress.XtraEditors.CheckEdit();
			checkEditSaveTreeView = new DevExpress.XtraEditors.CheckEdit();
			labelApplicationSettings = new DevExpress.XtraEditors.LabelControl();
			labelControlIdleTime = new DevExpress.XtraEditors.LabelControl();
			textEditIdleTime = new DevExpress.XtraEditors.TextEdit();
			((System.ComponentModel.ISupportInitialize)tablePanel1).BeginInit();
			tablePanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)checkEditDoNotLeaveTreeEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)checkEditSaveFindSettings.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)textEditRefreshInterval.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)comboBoxEditNotificationArea.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)checkEditSaveOfflineOnExit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)checkEditActiveWinInTitle.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)checkEditExtendedShortcuts.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)checkEditSaveLayoutConnectionsImmediately.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)checkEditSaveGridView.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)checkEditSaveComboTreeView.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)checkEditSaveSelectedNode.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)checkEditSaveTreeView.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditIdleTime.Properties).BeginInit();
			SuspendLayout();
			// 
			// tablePanel1
			// 
			tablePanel1.AutoScroll = true;
			tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 24F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 76.56F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 28.44F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 24F) });
			tablePanel1.Controls.Add(this.textEditIdleTime);
			tablePanel1.Controls.Add(this.labelControlIdleTime);
			tablePanel1.Controls.Add(checkEditDoNotLeaveTreeEdit);
			tablePanel1.Controls.Add(checkEditSaveFindSettings);
			tablePanel1.Controls.Add(textEditRefreshInterval);
			tablePanel1.Controls.Add(comboBoxEditNotificationArea);
			tablePanel1.Controls.Add(labelAutomaticRefresh);
			tablePanel1.Controls.Add(labelCaching);
			tablePanel1.Controls.Add(checkEditSaveOfflineOnExit);
			tablePanel1.Controls.Add(labelOffline);
			tablePanel1.Controls.Add(labelNotificationIcon);
			tablePanel1.Controls.Add(checkEditActiveWinInTitle);
			tablePanel1.Controls.Add(checkEditExtendedShortcuts);
			tablePanel1.Controls.Add(checkEditSaveLayoutConnectionsImmediately);
			tablePanel1.Controls.Add(checkEditSaveGridView);
			tablePanel1.Controls.Add(checkEditSaveComboTreeView);
			tablePanel1.Controls.Add(checkEditSaveSelectedNode);
			tablePanel1.Controls.Add(checkEditSaveTreeView);
			tablePanel1.Controls.Add(labelApplicationSettings);
			tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			tablePanel1.Location = new System.Drawing.Point(0, 0);
			tablePanel1.Name = "tablePanel1";
			tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 33F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 33F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 33F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F) });
			tablePanel1.Size = new System.Drawing.Size(717, 497);
			tablePanel1.TabIndex = 0;
			// 
			// checkEditDoNotLeaveTreeEdit
			// 
			tablePanel1.SetColumn(checkEditDoNotLeaveTreeEdit, 1);
			tablePanel1.SetColumnSpan(checkEditDoNotLeaveTreeEdit, 2);
			checkEditDoNotLeaveTreeEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			checkEditDoNotLeaveTreeEdit.Location = new System.Drawing.Point(27, 244);
			checkEditDoNotLeaveTreeEdit.Name = "checkEditDoNotLeaveTreeEdit";
			checkEditDoNotLeaveTreeEdit.Properties.Caption = "Don't leave tree view edit mode with left / right cursor";
			tablePanel1.SetRow(checkEditDoNotLeaveTreeEdit, 9);
			checkEditDoNotLeaveTreeEdit.Size = new System.Drawing.Size(663, 20);
			checkEditDoNotLeaveTreeEdit.TabIndex = 18;
			// 
			// checkEditSaveFindSettings
			// 
			tablePanel1.SetColumn(checkEditSaveFindSettings, 1);
			checkEditSaveFindSettings.Location = new System.Drawing.Point(27, 166);
			checkEditSaveFindSettings.Name = "checkEditSaveFindSettings";
			checkEditSaveFindSettings.Properties.Caption = "Save/Restore find filter settings";
			tablePanel1.SetRow(checkEditSaveFindSettings, 6);
			checkEditSaveFindSettings.Size = new System.Drawing.Size(482, 20);
			checkEditSaveFindSettings.TabIndex = 17;
			// 
			// textEditRefreshInterval
			// 
			tablePanel1.SetColumn(textEditRefreshInterval, 2);
			textEditRefreshInterval.Location = new System.Drawing.Point(515, 414);
			textEditRefreshInterval.Name = "textEditRefreshInterval";
			textEditRefreshInterval.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
			textEditRefreshInterval.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
			textEditRefreshInterval.Properties.MaskSettings.Set("mask", "d");
			tablePanel1.SetRow(textEditRefreshInterval, 15);
			textEditRefreshInterval.Size = new System.Drawing.Size(175, 20);
			textEditRefreshInterval.TabIndex = 16;
			// 
			// comboBoxEditNotificationArea
			// 
			tablePanel1.SetColumn(comboBoxEditNotificationArea, 2);
			comboBoxEditNotificationArea.Location = new System.Drawing.Point(515, 296);
			comboBoxEditNotificationArea.Name = "comboBoxEditNotificationArea";
			comboBoxEditNotificationArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			comboBoxEditNotificationArea.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			tablePanel1.SetRow(comboBoxEditNotificationArea, 11);
			comboBoxEditNotificationArea.Size = new System.Drawing.Size(175, 20);
			comboBoxEditNotificationArea.TabIndex = 11;
			// 
			// labelAutomaticRefresh
			// 
			tablePanel1.SetColumn(labelAutomaticRefresh, 1);
			labelAutomaticRefresh.Location = new System.Drawing.Point(27, 417);
			labelAutomaticRefresh.Name = "labelAutomaticRefresh";
			tablePanel1.SetRow(labelAutomaticRefresh, 15);
			labelAutomaticRefresh.Size = new System.Drawing.Size(86, 13);
			labelAutomaticRefresh.TabIndex = 15;
			labelAutomaticRefresh.Text = "Automatic refresh";
			// 
			// labelCaching
			// 
			labelCaching.Appearance.FontSizeDelta = 1;
			labelCaching.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
			labelCaching.Appearance.Options.UseFont = true;
			labelCaching.Appearance.Options.UseForeColor = true;
			tablePanel1.SetColumn(labelCaching, 0);
			tablePanel1.SetColumnSpan(labelCaching, 3);
			labelCaching.Dock = System.Windows.Forms.DockStyle.Fill;
			labelCaching.Location = new System.Drawing.Point(3, 381);
			labelCaching.Name = "labelCaching";
			tablePanel1.SetRow(labelCaching, 14);
			labelCaching.Size = new System.Drawing.Size(687, 27);
			labelCaching.TabIndex = 14;
			labelCaching.Text = "Caching";
			// 
			// checkEditSaveOfflineOnExit
			// 
			tablePanel1.SetColumn(checkEditSaveOfflineOnExit, 1);
			tablePanel1.SetColumnSpan(checkEditSaveOfflineOnExit, 2);
			checkEditSaveOfflineOnExit.Dock = System.Windows.Forms.DockStyle.Fill;
			checkEditSaveOfflineOnExit.Location = new System.Drawing.Point(27, 355);
			checkEditSaveOfflineOnExit.Name = "checkEditSaveOfflineOnExit";
			checkEditSaveOfflineOnExit.Properties.Caption = "Save data to offline file when exit application";
			tablePanel1.SetRow(checkEditSaveOfflineOnExit, 13);
			checkEditSaveOfflineOnExit.Size = new System.Drawing.Size(663, 20);
			checkEditSaveOfflineOnExit.TabIndex = 13;
			// 
			// labelOffline
			// 
			labelOffline.Appearance.FontSizeDelta = 1;
			labelOffline.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
			labelOffline.Appearance.Options.UseFont = true;
			labelOffline.Appearance.Options.UseForeColor = true;
			tablePanel1.SetColumn(labelOffline, 0);
			tablePanel1.SetColumnSpan(labelOffline, 3);
			labelOffline.Dock = System.Windows.Forms.DockStyle.Fill;
			labelOffline.Location = new System.Drawing.Point(3, 322);
			labelOffline.Name = "labelOffline";
			tablePanel1.SetRow(labelOffline, 12);
			labelOffline.Size = new System.Drawing.Size(687, 27);
			labelOffline.TabIndex = 12;
			labelOffline.Text = "Offline";
			// 
			// labelNotificationIcon
			// 
			tablePanel1.SetColumn(labelNotificationIcon, 1);
			labelNotificationIcon.Location = new System.Drawing.Point(27, 299);
			labelNotificationIcon.Name = "labelNotificationIcon";
			tablePanel1.SetRow(labelNotificationIcon, 11);
			labelNotificationIcon.Size = new System.Drawing.Size(113, 13);
			labelNotificationIcon.TabIndex = 10;
			labelNotificationIcon.Text = "Icon in notification area";
			// 
			// checkEditActiveWinInTitle
			// 
			tablePanel1.SetColumn(checkEditActiveWinInTitle, 1);
			tablePanel1.SetColumnSpan(checkEditActiveWinInTitle, 2);
			checkEditActiveWinInTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			checkEditActiveWinInTitle.Location = new System.Drawing.Point(27, 218);
			checkEditActiveWinInTitle.Name = "checkEditActiveWinInTitle";
			checkEditActiveWinInTitle.Properties.Caption = "Show active window/tab in title";
			tablePanel1.SetRow(checkEditActiveWinInTitle, 8);
			checkEditActiveWinInTitle.Size = new System.Drawing.Size(663, 20);
			checkEditActiveWinInTitle.TabIndex = 9;
			// 
			// checkEditExtendedShortcuts
			// 
			tablePanel1.SetColumn(checkEditExtendedShortcuts, 1);
			tablePanel1.SetColumnSpan(checkEditExtendedShortcuts, 2);
			checkEditExtendedShortcuts.Dock = System.Windows.Forms.DockStyle.Fill;
			checkEditExtendedShortcuts.Location = new System.Drawing.Point(27, 192);
			checkEditExtendedShortcuts.Name = "checkEditExtendedShortcuts";
			checkEditExtendedShortcuts.Properties.Caption = "Activate extended shortcuts";
			tablePanel1.SetRow(checkEditExtendedShortcuts, 7);
			checkEditExtendedShortcuts.Size = new System.Drawing.Size(663, 20);
			checkEditExtendedShortcuts.TabIndex = 8;
			// 
			// checkEditSaveLayoutConnectionsImmediately
			// 
			tablePanel1.SetColumn(checkEditSaveLayoutConnectionsImmediately, 1);
			tablePanel1.SetColumnSpan(checkEditSaveLayoutConnectionsImmediately, 2);
			checkEditSaveLayoutConnectionsImmediately.Dock = System.Windows.Forms.DockStyle.Fill;
			checkEditSaveLayoutConnectionsImmediately.Location = new System.Drawing.Point(27, 140);
			checkEditSaveLayoutConnectionsImmediately.Name = "checkEditSaveLayoutConnectionsImmediately";
			checkEditSaveLayoutConnectionsImmediately.Properties.Caption = "Save layout and connection list on every connect/disconnect action";
			tablePanel1.SetRow(checkEditSaveLayoutConnectionsImmediately, 5);
			checkEditSaveLayoutConnectionsImmediately.Size = new System.Drawing.Size(663, 20);
			checkEditSaveLayoutConnectionsImmediately.TabIndex = 5;
			// 
			// checkEditSaveGridView
			// 
			tablePanel1.SetColumn(checkEditSaveGridView, 1);
			tablePanel1.SetColumnSpan(checkEditSaveGridView, 2);
			checkEditSaveGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			checkEditSaveGridView.Location = new System.Drawing.Point(27, 114);
			checkEditSaveGridView.Name = "checkEditSaveGridView";
			checkEditSaveGridView.Properties.Caption = "Save grid view settings";
			tablePanel1.SetRow(checkEditSaveGridView, 4);
			checkEditSaveGridView.Size = new System.Drawing.Size(663, 20);
			checkEditSaveGridView.TabIndex = 4;
			// 
			// checkEditSaveComboTreeView
			// 
			tablePanel1.SetColumn(checkEditSaveComboTreeView, 1);
			tablePanel1.SetColumnSpan(checkEditSaveComboTreeView, 2);
			checkEditSaveComboTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
			checkEditSaveComboTreeView.Location = new System.Drawing.Point(27, 88);
			checkEditSaveComboTreeView.Name = "checkEditSaveComboTreeView";
			checkEditSaveComboTreeView.Properties.Caption = "Save combo tree view settings";
			tablePanel1.SetRow(checkEditSaveComboTreeView, 3);
			checkEditSaveComboTreeView.Size = new System.Drawing.Size(663, 20);
			checkEditSaveComboTreeView.TabIndex = 3;
			// 
			// checkEditSaveSelectedNode
			// 
			tablePanel1.SetColumn(checkEditSaveSelectedNode, 1);
			tablePanel1.SetColumnSpan(checkEditSaveSelectedNode, 2);
			checkEditSaveSelectedNode.Dock = System.Windows.Forms.DockStyle.Fill;
			checkEditSaveSelectedNode.Location = new System.Drawing.Point(27, 62);
			checkEditSaveSelectedNode.Name = "checkEditSaveSelectedNode";
			checkEditSaveSelectedNode.Properties.Caption = "Save last selected node";
			tablePanel1.SetRow(checkEditSaveSelectedNode, 2);
			checkEditSaveSelectedNode.Size = new System.Drawing.Size(663, 20);
			checkEditSaveSelectedNode.TabIndex = 2;
			// 
			// checkEditSaveTreeView
			// 
			tablePanel1.SetColumn(checkEditSaveTreeView, 1);
			tablePanel1.SetColumnSpan(checkEditSaveTreeView, 2);
			checkEditSaveTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
			checkEditSaveTreeView.Location = new System.Drawing.Point(27, 36);
			checkEditSaveTreeView.Name = "checkEditSaveTreeView";
			checkEditSaveTreeView.Properties.Caption = "Save tree view settings";
			tablePanel1.SetRow(checkEditSaveTreeView, 1);
			checkEditSaveTreeView.Size = new System.Drawing.Size(663, 20);
			checkEditSaveTreeView.TabIndex = 1;
			// 
			// labelApplicationSettings
			// 
			labelApplicationSettings.Appearance.FontSizeDelta = 1;
			labelApplicationSettings.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
			labelApplicationSettings.Appearance.Options.UseFont = true;
			labelApplicationSettings.Appearance.Options.UseForeColor = true;
			tablePanel1.SetColumn(labelApplicationSettings, 0);
			tablePanel1.SetColumnSpan(labelApplicationSettings, 3);
			labelApplicationSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			labelApplicationSettings.Location = new System.Drawing.Point(3, 3);
			labelApplicationSettings.Name = "labelApplicationSettings";
			tablePanel1.SetRow(labelApplicationSettings, 0);
			labelApplicationSettings.Size = new System.Drawing.Size(687, 27);
			labelApplicationSettings.TabIndex = 0;
			labelApplicationSettings.Text = "ApplicationSettings";
			// 
			// labelControlIdleTime
			// 
			tablePanel1.SetColumn(labelControlIdleTime, 1);
			labelControlIdleTime.Location = new System.Drawing.Point(27, 273);
			labelControlIdleTime.Name = "labelControlIdleTime";
			tablePanel1.SetRow(labelControlIdleTime, 10);
			labelControlIdleTime.Size = new System.Drawing.Size(144, 13);
			labelControlIdleTime.TabIndex = 19;
			labelControlIdleTime.Text = "Idle time until application locks";
			// 
			// textEditIdleTime
			// 
			tablePanel1.SetColumn(textEditIdleTime, 2);
			textEditIdleTime.Location = new System.Drawing.Point(515, 270);
			textEditIdleTime.Name = "textEditIdleTime";
			textEditIdleTime.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
			textEditIdleTime.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
			textEditIdleTime.Properties.MaskSettings.Set("mask", "d");
			tablePanel1.SetRow(textEditIdleTime, 10);
			textEditIdleTime.Size = new System.Drawing.Size(175, 20);
			textEditIdleTime.TabIndex = 20;
			// 
			// ApplicationSettingsControl
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(tablePanel1);
			Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			Name = "ApplicationSettingsControl";
			Size = new System.Drawing.Size(717, 497);
			((System.ComponentModel.ISupportInitialize)tablePanel1).EndInit();
			tablePanel1.ResumeLayout(false);
			tablePanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)checkEditDoNotLeaveTreeEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)checkEditSaveFindSettings.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)textEditRefreshInterval.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)comboBoxEditNotificationArea.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)checkEditSaveOfflineOnExit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)checkEditActiveWinInTitle.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)checkEditExtendedShortcuts.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)checkEditSaveLayoutConnectionsImmediately.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)checkEditSaveGridView.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)checkEditSaveComboTreeView.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)checkEditSaveSelectedNode.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)checkEditSaveTreeView.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditIdleTime.Properties).EndInit();
			ResumeLayout(false);
		}
        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
		private DevExpress.XtraEditors.TextEdit textEditRefreshInterval;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditNotificationArea;
		private DevExpress.XtraEditors.LabelControl labelAutomaticRefresh;
		private DevExpress.XtraEditors.LabelControl labelCaching;
		private DevExpress.XtraEditors.CheckEdit checkEditSaveOfflineOnExit;
		private DevExpress.XtraEditors.LabelControl labelOffline;
		private DevExpress.XtraEditors.LabelControl labelNotificationIcon;
		private DevExpress.XtraEditors.CheckEdit checkEditActiveWinInTitle;
		private DevExpress.XtraEditors.CheckEdit checkEditExtendedShortcuts;
		private DevExpress.XtraEditors.CheckEdit checkEditSaveLayoutConnectionsImmediately;
		private DevExpress.XtraEditors.CheckEdit checkEditSaveGridView;
		private DevExpress.XtraEditors.CheckEdit checkEditSaveComboTreeView;
		private DevExpress.XtraEditors.CheckEdit checkEditSaveSelectedNode;
		private DevExpress.XtraEditors.CheckEdit checkEditSaveTreeView;
		private DevExpress.XtraEditors.LabelControl labelApplicationSettings;
		private DevExpress.XtraEditors.CheckEdit checkEditSaveFindSettings;
		private DevExpress.XtraEditors.CheckEdit checkEditDoNotLeaveTreeEdit;
        private DevExpress.XtraEditors.TextEdit textEditIdleTime;
        private DevExpress.XtraEditors.LabelControl labelControlIdleTime;
    }
}
