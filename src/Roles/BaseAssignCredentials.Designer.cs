namespace CloudAdminCommon.Roles
{
    partial class BaseAssignCredentials
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.popupContainerEditCreds = new DevExpress.XtraEditors.PopupContainerEdit();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.popupContainerEditFolder = new DevExpress.XtraEditors.PopupContainerEdit();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.labelCredentials = new DevExpress.XtraEditors.LabelControl();
            this.checkEditSSO = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonNew = new DevExpress.XtraEditors.SimpleButton();
            this.labelGeneral = new DevExpress.XtraEditors.LabelControl();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.listBoxControl1 = new DevExpress.XtraEditors.ListBoxControl();
            this.htmlTemplate1 = new DevExpress.Utils.Html.HtmlTemplate();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditCreds.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditFolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSSO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // popupContainerEditCreds
            // 
            this.tablePanel1.SetColumn(this.popupContainerEditCreds, 2);
            this.tablePanel1.SetColumnSpan(this.popupContainerEditCreds, 3);
            this.popupContainerEditCreds.Location = new System.Drawing.Point(143, 36);
            this.popupContainerEditCreds.Name = "popupContainerEditCreds";
            this.popupContainerEditCreds.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tablePanel1.SetRow(this.popupContainerEditCreds, 1);
            this.popupContainerEditCreds.Size = new System.Drawing.Size(476, 20);
            this.popupContainerEditCreds.TabIndex = 3;
            // 
            // tablePanel1
            // 
            this.tablePanel1.AutoScroll = true;
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 24F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 46.41F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 120F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 120F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 96.6F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 24F)});
            this.tablePanel1.Controls.Add(this.popupContainerControl1);
            this.tablePanel1.Controls.Add(this.popupContainerEditFolder);
            this.tablePanel1.Controls.Add(this.checkEdit3);
            this.tablePanel1.Controls.Add(this.checkEdit2);
            this.tablePanel1.Controls.Add(this.labelCredentials);
            this.tablePanel1.Controls.Add(this.checkEditSSO);
            this.tablePanel1.Controls.Add(this.simpleButtonEdit);
            this.tablePanel1.Controls.Add(this.simpleButtonNew);
            this.tablePanel1.Controls.Add(this.labelGeneral);
            this.tablePanel1.Controls.Add(this.popupContainerEditCreds);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 33F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(646, 380);
            this.tablePanel1.TabIndex = 0;
            // 
            // popupContainerEditFolder
            // 
            this.tablePanel1.SetColumn(this.popupContainerEditFolder, 4);
            this.popupContainerEditFolder.Location = new System.Drawing.Point(383, 62);
            this.popupContainerEditFolder.Name = "popupContainerEditFolder";
            this.popupContainerEditFolder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEditFolder.Properties.PopupControl = this.popupContainerControl1;
            this.tablePanel1.SetRow(this.popupContainerEditFolder, 2);
            this.popupContainerEditFolder.Size = new System.Drawing.Size(236, 20);
            this.popupContainerEditFolder.TabIndex = 6;
            // 
            // checkEdit3
            // 
            this.tablePanel1.SetColumn(this.checkEdit3, 0);
            this.checkEdit3.Location = new System.Drawing.Point(3, 36);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.checkEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.checkEdit3.Properties.Caption = "";
            this.tablePanel1.SetRow(this.checkEdit3, 1);
            this.checkEdit3.Size = new System.Drawing.Size(18, 20);
            this.checkEdit3.TabIndex = 1;
            this.checkEdit3.Tag = "MultiEdit:AssignedCredentialsId";
            // 
            // checkEdit2
            // 
            this.tablePanel1.SetColumn(this.checkEdit2, 0);
            this.checkEdit2.Location = new System.Drawing.Point(3, 88);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.checkEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.checkEdit2.Properties.Caption = "";
            this.tablePanel1.SetRow(this.checkEdit2, 3);
            this.checkEdit2.Size = new System.Drawing.Size(18, 20);
            this.checkEdit2.TabIndex = 7;
            this.checkEdit2.Tag = "MultiEdit:AssignedCredentialsSSO";
            // 
            // labelCredentials
            // 
            this.tablePanel1.SetColumn(this.labelCredentials, 1);
            this.labelCredentials.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCredentials.Location = new System.Drawing.Point(27, 36);
            this.labelCredentials.Name = "labelCredentials";
            this.tablePanel1.SetRow(this.labelCredentials, 1);
            this.labelCredentials.Size = new System.Drawing.Size(110, 20);
            this.labelCredentials.TabIndex = 2;
            this.labelCredentials.Text = "Credentials";
            // 
            // checkEditSSO
            // 
            this.tablePanel1.SetColumn(this.checkEditSSO, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditSSO, 4);
            this.checkEditSSO.Location = new System.Drawing.Point(27, 88);
            this.checkEditSSO.Name = "checkEditSSO";
            this.checkEditSSO.Properties.Caption = "SSO";
            this.tablePanel1.SetRow(this.checkEditSSO, 3);
            this.checkEditSSO.Size = new System.Drawing.Size(592, 20);
            this.checkEditSSO.TabIndex = 8;
            // 
            // simpleButtonEdit
            // 
            this.tablePanel1.SetColumn(this.simpleButtonEdit, 3);
            this.simpleButtonEdit.Location = new System.Drawing.Point(263, 62);
            this.simpleButtonEdit.Name = "simpleButtonEdit";
            this.tablePanel1.SetRow(this.simpleButtonEdit, 2);
            this.simpleButtonEdit.Size = new System.Drawing.Size(114, 20);
            this.simpleButtonEdit.TabIndex = 5;
            this.simpleButtonEdit.Text = "Edit";
            this.simpleButtonEdit.Click += new System.EventHandler(this.simpleButtonEdit_Click);
            // 
            // simpleButtonNew
            // 
            this.tablePanel1.SetColumn(this.simpleButtonNew, 2);
            this.simpleButtonNew.Location = new System.Drawing.Point(143, 62);
            this.simpleButtonNew.Name = "simpleButtonNew";
            this.tablePanel1.SetRow(this.simpleButtonNew, 2);
            this.simpleButtonNew.Size = new System.Drawing.Size(114, 20);
            this.simpleButtonNew.TabIndex = 4;
            this.simpleButtonNew.Text = "New";
            this.simpleButtonNew.Click += new System.EventHandler(this.simpleButtonNew_Click);
            // 
            // labelGeneral
            // 
            this.labelGeneral.Appearance.FontSizeDelta = 1;
            this.labelGeneral.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelGeneral.Appearance.Options.UseFont = true;
            this.labelGeneral.Appearance.Options.UseForeColor = true;
            this.tablePanel1.SetColumn(this.labelGeneral, 0);
            this.tablePanel1.SetColumnSpan(this.labelGeneral, 5);
            this.labelGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelGeneral.Location = new System.Drawing.Point(3, 3);
            this.labelGeneral.Name = "labelGeneral";
            this.tablePanel1.SetRow(this.labelGeneral, 0);
            this.labelGeneral.Size = new System.Drawing.Size(616, 27);
            this.labelGeneral.TabIndex = 0;
            this.labelGeneral.Text = "General";
            // 
            // popupContainerControl1
            // 
            this.tablePanel1.SetColumn(this.popupContainerControl1, 4);
            this.popupContainerControl1.Controls.Add(this.listBoxControl1);
            this.popupContainerControl1.Location = new System.Drawing.Point(383, 195);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.tablePanel1.SetRow(this.popupContainerControl1, 4);
            this.popupContainerControl1.Size = new System.Drawing.Size(236, 100);
            this.popupContainerControl1.TabIndex = 9;
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxControl1.HtmlTemplates.AddRange(new DevExpress.Utils.Html.HtmlTemplate[] {
            this.htmlTemplate1});
            this.listBoxControl1.Location = new System.Drawing.Point(0, 0);
            this.listBoxControl1.MultiColumn = true;
            this.listBoxControl1.Name = "listBoxControl1";
            this.listBoxControl1.Size = new System.Drawing.Size(236, 100);
            this.listBoxControl1.TabIndex = 0;
            // 
            // htmlTemplate1
            // 
            this.htmlTemplate1.Name = "htmlTemplate1";
            // 
            // BaseAssignCredentials
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "BaseAssignCredentials";
            this.Size = new System.Drawing.Size(646, 380);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditCreds.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditFolder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSSO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEditCreds;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.LabelControl labelCredentials;
        private DevExpress.XtraEditors.CheckEdit checkEditSSO;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEdit;
        private DevExpress.XtraEditors.SimpleButton simpleButtonNew;
        private DevExpress.XtraEditors.LabelControl labelGeneral;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEditFolder;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl1;
        private DevExpress.Utils.Html.HtmlTemplate htmlTemplate1;
    }
}
