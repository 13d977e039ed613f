namespace CloudAdminCommon.Settings
{
    partial class DomainSettingsControl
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
            this.labelDomains = new DevExpress.XtraEditors.LabelControl();
            this.gridControlDomains = new DevExpress.XtraGrid.GridControl();
            this.gridViewDomains = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnDomain = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUsername = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelPassword = new DevExpress.XtraEditors.LabelControl();
            this.textEditPassword = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRemove = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDomains)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDomains)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).BeginInit();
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
            this.tablePanel1.Controls.Add(this.labelDomains);
            this.tablePanel1.Controls.Add(this.gridControlDomains);
            this.tablePanel1.Controls.Add(this.labelPassword);
            this.tablePanel1.Controls.Add(this.textEditPassword);
            this.tablePanel1.Controls.Add(this.simpleButtonAdd);
            this.tablePanel1.Controls.Add(this.simpleButtonRemove);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 33F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 30F)});
            this.tablePanel1.Size = new System.Drawing.Size(628, 460);
            this.tablePanel1.TabIndex = 0;
            // 
            // labelDomains
            // 
            this.labelDomains.Appearance.FontSizeDelta = 1;
            this.labelDomains.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelDomains.Appearance.Options.UseFont = true;
            this.labelDomains.Appearance.Options.UseForeColor = true;
            this.tablePanel1.SetColumn(this.labelDomains, 0);
            this.tablePanel1.SetColumnSpan(this.labelDomains, 4);
            this.labelDomains.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDomains.Location = new System.Drawing.Point(3, 3);
            this.labelDomains.Name = "labelDomains";
            this.tablePanel1.SetRow(this.labelDomains, 0);
            this.labelDomains.Size = new System.Drawing.Size(598, 27);
            this.labelDomains.TabIndex = 1;
            this.labelDomains.Text = "Domains";
            // 
            // gridControlDomains
            // 
            this.tablePanel1.SetColumn(this.gridControlDomains, 1);
            this.tablePanel1.SetColumnSpan(this.gridControlDomains, 3);
            this.gridControlDomains.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDomains.MainView = this.gridViewDomains;
            this.gridControlDomains.Location = new System.Drawing.Point(27, 36);
            this.gridControlDomains.Name = "gridControlDomains";
            this.tablePanel1.SetRow(this.gridControlDomains, 1);
            this.gridControlDomains.Size = new System.Drawing.Size(574, 144);
            this.gridControlDomains.TabIndex = 2;
            this.gridControlDomains.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDomains});
            // 
            // gridViewDomains
            // 
            this.gridViewDomains.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDomain,
            this.gridColumnUsername});
            this.gridViewDomains.GridControl = this.gridControlDomains;
            this.gridViewDomains.Name = "gridViewDomains";
            this.gridViewDomains.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnDomain
            // 
            this.gridColumnDomain.Caption = "Domain";
            this.gridColumnDomain.FieldName = "Domain";
            this.gridColumnDomain.Name = "gridColumnDomain";
            this.gridColumnDomain.Visible = true;
            this.gridColumnDomain.VisibleIndex = 0;
            // 
            // gridColumnUsername
            // 
            this.gridColumnUsername.Caption = "User name";
            this.gridColumnUsername.FieldName = "Username";
            this.gridColumnUsername.Name = "gridColumnUsername";
            this.gridColumnUsername.Visible = true;
            this.gridColumnUsername.VisibleIndex = 1;
            // 
            // labelPassword
            // 
            this.tablePanel1.SetColumn(this.labelPassword, 1);
            this.labelPassword.Location = new System.Drawing.Point(27, 186);
            this.labelPassword.Name = "labelPassword";
            this.tablePanel1.SetRow(this.labelPassword, 2);
            this.labelPassword.Size = new System.Drawing.Size(110, 20);
            this.labelPassword.TabIndex = 3;
            this.labelPassword.Text = "Password";
            // 
            // textEditPassword
            // 
            this.tablePanel1.SetColumn(this.textEditPassword, 2);
            this.tablePanel1.SetColumnSpan(this.textEditPassword, 2);
            this.textEditPassword.Location = new System.Drawing.Point(143, 186);
            this.textEditPassword.Name = "textEditPassword";
            this.textEditPassword.Properties.UseSystemPasswordChar = true;
            this.tablePanel1.SetRow(this.textEditPassword, 2);
            this.textEditPassword.Size = new System.Drawing.Size(458, 20);
            this.textEditPassword.TabIndex = 4;
            this.textEditPassword.EditValueChanged += new System.EventHandler(this.textEditPassword_EditValueChanged);
            // 
            // simpleButtonAdd
            // 
            this.tablePanel1.SetColumn(this.simpleButtonAdd, 2);
            this.simpleButtonAdd.Location = new System.Drawing.Point(143, 212);
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.tablePanel1.SetRow(this.simpleButtonAdd, 3);
            this.simpleButtonAdd.Size = new System.Drawing.Size(226, 20);
            this.simpleButtonAdd.TabIndex = 5;
            this.simpleButtonAdd.Text = "Add";
            this.simpleButtonAdd.Click += new System.EventHandler(this.simpleButtonAdd_Click);
            // 
            // simpleButtonRemove
            // 
            this.tablePanel1.SetColumn(this.simpleButtonRemove, 3);
            this.simpleButtonRemove.Location = new System.Drawing.Point(375, 212);
            this.simpleButtonRemove.Name = "simpleButtonRemove";
            this.tablePanel1.SetRow(this.simpleButtonRemove, 3);
            this.simpleButtonRemove.Size = new System.Drawing.Size(226, 20);
            this.simpleButtonRemove.TabIndex = 6;
            this.simpleButtonRemove.Text = "Remove";
            this.simpleButtonRemove.Click += new System.EventHandler(this.simpleButtonRemove_Click);
            // 
            // DomainSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DomainSettingsControl";
            this.Size = new System.Drawing.Size(628, 460);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDomains)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDomains)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.LabelControl labelDomains;
        private DevExpress.XtraGrid.GridControl gridControlDomains;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDomains;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDomain;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUsername;
        private DevExpress.XtraEditors.LabelControl labelPassword;
        private DevExpress.XtraEditors.TextEdit textEditPassword;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRemove;
    }
}
