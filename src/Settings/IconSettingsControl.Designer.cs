namespace CloudAdminCommon.Settings
{
    partial class IconSettingsControl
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
            this.labelIcons = new DevExpress.XtraEditors.LabelControl();
            this.gridControlIcons = new DevExpress.XtraGrid.GridControl();
            this.gridViewIcons = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRemove = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIcons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIcons)).BeginInit();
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
            this.tablePanel1.Controls.Add(this.labelIcons);
            this.tablePanel1.Controls.Add(this.gridControlIcons);
            this.tablePanel1.Controls.Add(this.simpleButtonAdd);
            this.tablePanel1.Controls.Add(this.simpleButtonEdit);
            this.tablePanel1.Controls.Add(this.simpleButtonRemove);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 33F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 30F)});
            this.tablePanel1.Size = new System.Drawing.Size(628, 460);
            this.tablePanel1.TabIndex = 0;
            // 
            // labelIcons
            // 
            this.labelIcons.Appearance.FontSizeDelta = 1;
            this.labelIcons.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelIcons.Appearance.Options.UseFont = true;
            this.labelIcons.Appearance.Options.UseForeColor = true;
            this.tablePanel1.SetColumn(this.labelIcons, 0);
            this.tablePanel1.SetColumnSpan(this.labelIcons, 4);
            this.labelIcons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelIcons.Location = new System.Drawing.Point(3, 3);
            this.labelIcons.Name = "labelIcons";
            this.tablePanel1.SetRow(this.labelIcons, 0);
            this.labelIcons.Size = new System.Drawing.Size(598, 27);
            this.labelIcons.TabIndex = 1;
            this.labelIcons.Text = "Icons";
            // 
            // gridControlIcons
            // 
            this.tablePanel1.SetColumn(this.gridControlIcons, 1);
            this.tablePanel1.SetColumnSpan(this.gridControlIcons, 3);
            this.gridControlIcons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlIcons.MainView = this.gridViewIcons;
            this.gridControlIcons.Location = new System.Drawing.Point(27, 36);
            this.gridControlIcons.Name = "gridControlIcons";
            this.tablePanel1.SetRow(this.gridControlIcons, 1);
            this.gridControlIcons.Size = new System.Drawing.Size(574, 144);
            this.gridControlIcons.TabIndex = 2;
            this.gridControlIcons.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewIcons});
            // 
            // gridViewIcons
            // 
            this.gridViewIcons.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnName,
            this.gridColumnText});
            this.gridViewIcons.GridControl = this.gridControlIcons;
            this.gridViewIcons.Name = "gridViewIcons";
            this.gridViewIcons.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnName
            // 
            this.gridColumnName.Caption = "Description";
            this.gridColumnName.FieldName = "Name";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.OptionsColumn.AllowEdit = false;
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 0;
            // 
            // gridColumnText
            // 
            this.gridColumnText.Caption = "Text";
            this.gridColumnText.FieldName = "Text";
            this.gridColumnText.Name = "gridColumnText";
            this.gridColumnText.OptionsColumn.AllowEdit = false;
            this.gridColumnText.Visible = true;
            this.gridColumnText.VisibleIndex = 1;
            // 
            // simpleButtonAdd
            // 
            this.tablePanel1.SetColumn(this.simpleButtonAdd, 1);
            this.simpleButtonAdd.Location = new System.Drawing.Point(27, 186);
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.tablePanel1.SetRow(this.simpleButtonAdd, 2);
            this.simpleButtonAdd.Size = new System.Drawing.Size(110, 20);
            this.simpleButtonAdd.TabIndex = 3;
            this.simpleButtonAdd.Text = "Add...";
            this.simpleButtonAdd.Click += new System.EventHandler(this.simpleButtonAdd_Click);
            // 
            // simpleButtonEdit
            // 
            this.tablePanel1.SetColumn(this.simpleButtonEdit, 2);
            this.simpleButtonEdit.Location = new System.Drawing.Point(143, 186);
            this.simpleButtonEdit.Name = "simpleButtonEdit";
            this.tablePanel1.SetRow(this.simpleButtonEdit, 2);
            this.simpleButtonEdit.Size = new System.Drawing.Size(226, 20);
            this.simpleButtonEdit.TabIndex = 4;
            this.simpleButtonEdit.Text = "Edit...";
            this.simpleButtonEdit.Click += new System.EventHandler(this.simpleButtonEdit_Click);
            // 
            // simpleButtonRemove
            // 
            this.tablePanel1.SetColumn(this.simpleButtonRemove, 3);
            this.simpleButtonRemove.Location = new System.Drawing.Point(375, 186);
            this.simpleButtonRemove.Name = "simpleButtonRemove";
            this.tablePanel1.SetRow(this.simpleButtonRemove, 2);
            this.simpleButtonRemove.Size = new System.Drawing.Size(226, 20);
            this.simpleButtonRemove.TabIndex = 5;
            this.simpleButtonRemove.Text = "Remove";
            this.simpleButtonRemove.Click += new System.EventHandler(this.simpleButtonRemove_Click);
            // 
            // IconSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "IconSettingsControl";
            this.Size = new System.Drawing.Size(628, 460);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIcons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIcons)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.LabelControl labelIcons;
        private DevExpress.XtraGrid.GridControl gridControlIcons;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewIcons;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnText;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEdit;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRemove;
    }
}
