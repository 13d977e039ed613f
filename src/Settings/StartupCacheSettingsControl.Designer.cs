namespace CloudAdminCommon.Settings
{
	partial class StartupCacheSettingsControl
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
			this.checkEditCheckSharedCreds = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditRunAutoSync = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditSyncStartup = new DevExpress.XtraEditors.CheckEdit();
			this.labelControlSyncStartup = new DevExpress.XtraEditors.LabelControl();
			this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
			this.radioGroupCacheMode = new DevExpress.XtraEditors.RadioGroup();
			this.labelStartupCacheSettings = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
			this.tablePanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditCheckSharedCreds.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditRunAutoSync.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditSyncStartup.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupCacheMode.Properties)).BeginInit();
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
			this.tablePanel1.Controls.Add(this.checkEditCheckSharedCreds);
			this.tablePanel1.Controls.Add(this.checkEditRunAutoSync);
			this.tablePanel1.Controls.Add(this.checkEditSyncStartup);
			this.tablePanel1.Controls.Add(this.labelControlSyncStartup);
			this.tablePanel1.Controls.Add(this.labelControlInfo);
			this.tablePanel1.Controls.Add(this.radioGroupCacheMode);
			this.tablePanel1.Controls.Add(this.labelStartupCacheSettings);
			this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tablePanel1.Location = new System.Drawing.Point(0, 0);
			this.tablePanel1.Name = "tablePanel1";
			this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 33F),
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 33F),
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 75F),
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
			this.tablePanel1.Size = new System.Drawing.Size(628, 460);
			this.tablePanel1.TabIndex = 0;
			// 
			// checkEditCheckSharedCreds
			// 
			this.tablePanel1.SetColumn(this.checkEditCheckSharedCreds, 1);
			this.tablePanel1.SetColumnSpan(this.checkEditCheckSharedCreds, 3);
			this.checkEditCheckSharedCreds.Location = new System.Drawing.Point(27, 88);
			this.checkEditCheckSharedCreds.Name = "checkEditCheckSharedCreds";
			this.checkEditCheckSharedCreds.Properties.Caption = "Check shared credentials";
			this.tablePanel1.SetRow(this.checkEditCheckSharedCreds, 3);
			this.checkEditCheckSharedCreds.Size = new System.Drawing.Size(574, 20);
			this.checkEditCheckSharedCreds.TabIndex = 6;
			// 
			// checkEditRunAutoSync
			// 
			this.tablePanel1.SetColumn(this.checkEditRunAutoSync, 1);
			this.tablePanel1.SetColumnSpan(this.checkEditRunAutoSync, 3);
			this.checkEditRunAutoSync.Location = new System.Drawing.Point(27, 62);
			this.checkEditRunAutoSync.Name = "checkEditRunAutoSync";
			this.checkEditRunAutoSync.Properties.Caption = "Run auto sync";
			this.tablePanel1.SetRow(this.checkEditRunAutoSync, 2);
			this.checkEditRunAutoSync.Size = new System.Drawing.Size(574, 20);
			this.checkEditRunAutoSync.TabIndex = 5;
			// 
			// checkEditSyncStartup
			// 
			this.tablePanel1.SetColumn(this.checkEditSyncStartup, 1);
			this.tablePanel1.SetColumnSpan(this.checkEditSyncStartup, 3);
			this.checkEditSyncStartup.Location = new System.Drawing.Point(27, 36);
			this.checkEditSyncStartup.Name = "checkEditSyncStartup";
			this.checkEditSyncStartup.Properties.Caption = "Sync at startup";
			this.tablePanel1.SetRow(this.checkEditSyncStartup, 1);
			this.checkEditSyncStartup.Size = new System.Drawing.Size(574, 20);
			this.checkEditSyncStartup.TabIndex = 4;
			// 
			// labelControlSyncStartup
			// 
			this.labelControlSyncStartup.Appearance.FontSizeDelta = 1;
			this.labelControlSyncStartup.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.labelControlSyncStartup.Appearance.Options.UseFont = true;
			this.labelControlSyncStartup.Appearance.Options.UseForeColor = true;
			this.tablePanel1.SetColumn(this.labelControlSyncStartup, 0);
			this.tablePanel1.SetColumnSpan(this.labelControlSyncStartup, 3);
			this.labelControlSyncStartup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelControlSyncStartup.Location = new System.Drawing.Point(3, 3);
			this.labelControlSyncStartup.Name = "labelControlSyncStartup";
			this.tablePanel1.SetRow(this.labelControlSyncStartup, 0);
			this.labelControlSyncStartup.Size = new System.Drawing.Size(366, 27);
			this.labelControlSyncStartup.TabIndex = 3;
			this.labelControlSyncStartup.Text = "Sync at program start";
			// 
			// labelControlInfo
			// 
			this.labelControlInfo.AllowHtmlString = true;
			this.labelControlInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControlInfo.Appearance.Options.UseFont = true;
			this.labelControlInfo.Appearance.Options.UseTextOptions = true;
			this.labelControlInfo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.labelControlInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.labelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.tablePanel1.SetColumn(this.labelControlInfo, 1);
			this.tablePanel1.SetColumnSpan(this.labelControlInfo, 3);
			this.labelControlInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.labelControlInfo.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControlInfo.Location = new System.Drawing.Point(27, 222);
			this.labelControlInfo.Name = "labelControlInfo";
			this.tablePanel1.SetRow(this.labelControlInfo, 6);
			this.labelControlInfo.Size = new System.Drawing.Size(574, 235);
			this.labelControlInfo.TabIndex = 2;
			this.labelControlInfo.Text = "labelControlInfo";
			// 
			// radioGroupCacheMode
			// 
			this.tablePanel1.SetColumn(this.radioGroupCacheMode, 1);
			this.tablePanel1.SetColumnSpan(this.radioGroupCacheMode, 3);
			this.radioGroupCacheMode.Dock = System.Windows.Forms.DockStyle.Fill;
			this.radioGroupCacheMode.EditValue = 0;
			this.radioGroupCacheMode.Location = new System.Drawing.Point(27, 147);
			this.radioGroupCacheMode.Name = "radioGroupCacheMode";
			this.radioGroupCacheMode.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.radioGroupCacheMode.Properties.Columns = 1;
			this.radioGroupCacheMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Read All"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Read each item")});
			this.tablePanel1.SetRow(this.radioGroupCacheMode, 5);
			this.radioGroupCacheMode.Size = new System.Drawing.Size(574, 69);
			this.radioGroupCacheMode.TabIndex = 1;
			// 
			// labelStartupCacheSettings
			// 
			this.labelStartupCacheSettings.Appearance.FontSizeDelta = 1;
			this.labelStartupCacheSettings.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.labelStartupCacheSettings.Appearance.Options.UseFont = true;
			this.labelStartupCacheSettings.Appearance.Options.UseForeColor = true;
			this.tablePanel1.SetColumn(this.labelStartupCacheSettings, 0);
			this.tablePanel1.SetColumnSpan(this.labelStartupCacheSettings, 4);
			this.labelStartupCacheSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelStartupCacheSettings.Location = new System.Drawing.Point(3, 114);
			this.labelStartupCacheSettings.Name = "labelStartupCacheSettings";
			this.tablePanel1.SetRow(this.labelStartupCacheSettings, 4);
			this.labelStartupCacheSettings.Size = new System.Drawing.Size(598, 27);
			this.labelStartupCacheSettings.TabIndex = 0;
			this.labelStartupCacheSettings.Text = "Startup / Cache Settings";
			// 
			// StartupCacheSettingsControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tablePanel1);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "StartupCacheSettingsControl";
			this.Size = new System.Drawing.Size(628, 460);
			((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
			this.tablePanel1.ResumeLayout(false);
			this.tablePanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditCheckSharedCreds.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditRunAutoSync.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditSyncStartup.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupCacheMode.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.Utils.Layout.TablePanel tablePanel1;
		private DevExpress.XtraEditors.LabelControl labelStartupCacheSettings;
		private DevExpress.XtraEditors.LabelControl labelControlInfo;
		private DevExpress.XtraEditors.RadioGroup radioGroupCacheMode;
		private DevExpress.XtraEditors.CheckEdit checkEditSyncStartup;
		private DevExpress.XtraEditors.LabelControl labelControlSyncStartup;
		private DevExpress.XtraEditors.CheckEdit checkEditRunAutoSync;
		private DevExpress.XtraEditors.CheckEdit checkEditCheckSharedCreds;
	}
}
