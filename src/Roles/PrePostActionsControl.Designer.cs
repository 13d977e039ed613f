namespace CloudAdminCommon.Roles
{
    partial class PrePostActionsControl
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
            this.comboBoxEditConnectReason = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlConnectReason = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlLoginAction = new DevExpress.XtraEditors.LabelControl();
            this.popupContainerEditPostStartApp = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerEditPreStartApp = new DevExpress.XtraEditors.PopupContainerEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelPostStartApp = new DevExpress.XtraEditors.LabelControl();
            this.labelPreStartApp = new DevExpress.XtraEditors.LabelControl();
            this.labelPrePostApp = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditConnectReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditPostStartApp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditPreStartApp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.AutoScroll = true;
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 24F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 23.34F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 81.66F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 24F)});
            this.tablePanel1.Controls.Add(this.comboBoxEditConnectReason);
            this.tablePanel1.Controls.Add(this.labelControlConnectReason);
            this.tablePanel1.Controls.Add(this.checkEdit3);
            this.tablePanel1.Controls.Add(this.labelControlLoginAction);
            this.tablePanel1.Controls.Add(this.popupContainerEditPostStartApp);
            this.tablePanel1.Controls.Add(this.popupContainerEditPreStartApp);
            this.tablePanel1.Controls.Add(this.checkEdit2);
            this.tablePanel1.Controls.Add(this.checkEdit1);
            this.tablePanel1.Controls.Add(this.labelPostStartApp);
            this.tablePanel1.Controls.Add(this.labelPreStartApp);
            this.tablePanel1.Controls.Add(this.labelPrePostApp);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 33F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 33F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(604, 380);
            this.tablePanel1.TabIndex = 0;
            // 
            // comboBoxEditConnectReason
            // 
            this.tablePanel1.SetColumn(this.comboBoxEditConnectReason, 2);
            this.comboBoxEditConnectReason.Location = new System.Drawing.Point(151, 121);
            this.comboBoxEditConnectReason.Name = "comboBoxEditConnectReason";
            this.comboBoxEditConnectReason.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditConnectReason.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tablePanel1.SetRow(this.comboBoxEditConnectReason, 4);
            this.comboBoxEditConnectReason.Size = new System.Drawing.Size(426, 20);
            this.comboBoxEditConnectReason.TabIndex = 13;
            // 
            // labelControlConnectReason
            // 
            this.tablePanel1.SetColumn(this.labelControlConnectReason, 1);
            this.labelControlConnectReason.Location = new System.Drawing.Point(27, 124);
            this.labelControlConnectReason.Name = "labelControlConnectReason";
            this.tablePanel1.SetRow(this.labelControlConnectReason, 4);
            this.labelControlConnectReason.Size = new System.Drawing.Size(87, 13);
            this.labelControlConnectReason.TabIndex = 9;
            this.labelControlConnectReason.Text = "Prompt for reason";
            // 
            // checkEdit3
            // 
            this.tablePanel1.SetColumn(this.checkEdit3, 0);
            this.checkEdit3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkEdit3.Location = new System.Drawing.Point(3, 121);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.checkEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.checkEdit3.Properties.Caption = "";
            this.tablePanel1.SetRow(this.checkEdit3, 4);
            this.checkEdit3.Size = new System.Drawing.Size(18, 20);
            this.checkEdit3.TabIndex = 8;
            this.checkEdit3.Tag = "MultiEdit:ConnectReason";
            this.checkEdit3.Visible = false;
            // 
            // labelControlLoginAction
            // 
            this.labelControlLoginAction.Appearance.FontSizeDelta = 1;
            this.labelControlLoginAction.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelControlLoginAction.Appearance.Options.UseFont = true;
            this.labelControlLoginAction.Appearance.Options.UseForeColor = true;
            this.tablePanel1.SetColumn(this.labelControlLoginAction, 0);
            this.tablePanel1.SetColumnSpan(this.labelControlLoginAction, 3);
            this.labelControlLoginAction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControlLoginAction.Location = new System.Drawing.Point(3, 88);
            this.labelControlLoginAction.Name = "labelControlLoginAction";
            this.tablePanel1.SetRow(this.labelControlLoginAction, 3);
            this.labelControlLoginAction.Size = new System.Drawing.Size(574, 27);
            this.labelControlLoginAction.TabIndex = 7;
            this.labelControlLoginAction.Text = "Login action";
            // 
            // popupContainerEditPostStartApp
            // 
            this.tablePanel1.SetColumn(this.popupContainerEditPostStartApp, 2);
            this.popupContainerEditPostStartApp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.popupContainerEditPostStartApp.Location = new System.Drawing.Point(151, 62);
            this.popupContainerEditPostStartApp.Name = "popupContainerEditPostStartApp";
            this.popupContainerEditPostStartApp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tablePanel1.SetRow(this.popupContainerEditPostStartApp, 2);
            this.popupContainerEditPostStartApp.Size = new System.Drawing.Size(426, 20);
            this.popupContainerEditPostStartApp.TabIndex = 6;
            // 
            // popupContainerEditPreStartApp
            // 
            this.tablePanel1.SetColumn(this.popupContainerEditPreStartApp, 2);
            this.popupContainerEditPreStartApp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.popupContainerEditPreStartApp.Location = new System.Drawing.Point(151, 36);
            this.popupContainerEditPreStartApp.Name = "popupContainerEditPreStartApp";
            this.popupContainerEditPreStartApp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tablePanel1.SetRow(this.popupContainerEditPreStartApp, 1);
            this.popupContainerEditPreStartApp.Size = new System.Drawing.Size(426, 20);
            this.popupContainerEditPreStartApp.TabIndex = 3;
            // 
            // checkEdit2
            // 
            this.tablePanel1.SetColumn(this.checkEdit2, 0);
            this.checkEdit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkEdit2.Location = new System.Drawing.Point(3, 62);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.checkEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.checkEdit2.Properties.Caption = "";
            this.tablePanel1.SetRow(this.checkEdit2, 2);
            this.checkEdit2.Size = new System.Drawing.Size(18, 20);
            this.checkEdit2.TabIndex = 4;
            this.checkEdit2.Tag = "MultiEdit:BasePostStartAppId";
            this.checkEdit2.Visible = false;
            // 
            // checkEdit1
            // 
            this.tablePanel1.SetColumn(this.checkEdit1, 0);
            this.checkEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkEdit1.Location = new System.Drawing.Point(3, 36);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.checkEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.checkEdit1.Properties.Caption = "";
            this.tablePanel1.SetRow(this.checkEdit1, 1);
            this.checkEdit1.Size = new System.Drawing.Size(18, 20);
            this.checkEdit1.TabIndex = 1;
            this.checkEdit1.Tag = "MultiEdit:BasePreStartAppId";
            this.checkEdit1.Visible = false;
            // 
            // labelPostStartApp
            // 
            this.tablePanel1.SetColumn(this.labelPostStartApp, 1);
            this.labelPostStartApp.Location = new System.Drawing.Point(27, 65);
            this.labelPostStartApp.Name = "labelPostStartApp";
            this.tablePanel1.SetRow(this.labelPostStartApp, 2);
            this.labelPostStartApp.Size = new System.Drawing.Size(48, 13);
            this.labelPostStartApp.TabIndex = 5;
            this.labelPostStartApp.Text = "Post Start";
            // 
            // labelPreStartApp
            // 
            this.tablePanel1.SetColumn(this.labelPreStartApp, 1);
            this.labelPreStartApp.Location = new System.Drawing.Point(27, 39);
            this.labelPreStartApp.Name = "labelPreStartApp";
            this.tablePanel1.SetRow(this.labelPreStartApp, 1);
            this.labelPreStartApp.Size = new System.Drawing.Size(43, 13);
            this.labelPreStartApp.TabIndex = 2;
            this.labelPreStartApp.Text = "Pre Start";
            // 
            // labelPrePostApp
            // 
            this.labelPrePostApp.Appearance.FontSizeDelta = 1;
            this.labelPrePostApp.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelPrePostApp.Appearance.Options.UseFont = true;
            this.labelPrePostApp.Appearance.Options.UseForeColor = true;
            this.tablePanel1.SetColumn(this.labelPrePostApp, 0);
            this.tablePanel1.SetColumnSpan(this.labelPrePostApp, 3);
            this.labelPrePostApp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPrePostApp.Location = new System.Drawing.Point(3, 3);
            this.labelPrePostApp.Name = "labelPrePostApp";
            this.tablePanel1.SetRow(this.labelPrePostApp, 0);
            this.labelPrePostApp.Size = new System.Drawing.Size(574, 27);
            this.labelPrePostApp.TabIndex = 0;
            this.labelPrePostApp.Text = "Pre-/Post-Application";
            // 
            // PrePostActionsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "PrePostActionsControl";
            this.Size = new System.Drawing.Size(604, 380);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditConnectReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditPostStartApp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditPreStartApp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.LabelControl labelPostStartApp;
        private DevExpress.XtraEditors.LabelControl labelPreStartApp;
        private DevExpress.XtraEditors.LabelControl labelPrePostApp;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEditPreStartApp;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEditPostStartApp;
        private DevExpress.XtraEditors.LabelControl labelControlConnectReason;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.LabelControl labelControlLoginAction;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditConnectReason;
    }
}
