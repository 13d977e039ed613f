namespace CloudAdminCommon.Settings
{
    partial class TagsSettingsControl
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
            this.labelTags = new DevExpress.XtraEditors.LabelControl();
            this.gridControlTags = new DevExpress.XtraGrid.GridControl();
            this.gridViewTags = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnTag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRemove = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTags)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTags)).BeginInit();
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
            this.tablePanel1.Controls.Add(this.labelTags);
            this.tablePanel1.Controls.Add(this.gridControlTags);
            this.tablePanel1.Controls.Add(this.simpleButtonAdd);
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
            // labelTags
            // 
            this.labelTags.Appearance.FontSizeDelta = 1;
            this.labelTags.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelTags.Appearance.Options.UseFont = true;
            this.labelTags.Appearance.Options.UseForeColor = true;
            this.tablePanel1.SetColumn(this.labelTags, 0);
            this.tablePanel1.SetColumnSpan(this.labelTags, 4);
            this.labelTags.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTags.Location = new System.Drawing.Point(3, 3);
            this.labelTags.Name = "labelTags";
            this.tablePanel1.SetRow(this.labelTags, 0);
            this.labelTags.Size = new System.Drawing.Size(598, 27);
            this.labelTags.TabIndex = 1;
            this.labelTags.Text = "Tags";
            // 
            // gridControlTags
            // 
            this.tablePanel1.SetColumn(this.gridControlTags, 1);
            this.tablePanel1.SetColumnSpan(this.gridControlTags, 3);
            this.gridControlTags.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlTags.MainView = this.gridViewTags;
            this.gridControlTags.Location = new System.Drawing.Point(27, 36);
            this.gridControlTags.Name = "gridControlTags";
            this.tablePanel1.SetRow(this.gridControlTags, 1);
            this.gridControlTags.Size = new System.Drawing.Size(574, 144);
            this.gridControlTags.TabIndex = 2;
            this.gridControlTags.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTags});
            // 
            // gridViewTags
            // 
            this.gridViewTags.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnTag});
            this.gridViewTags.GridControl = this.gridControlTags;
            this.gridViewTags.Name = "gridViewTags";
            this.gridViewTags.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnTag
            // 
            this.gridColumnTag.Caption = "Tag";
            this.gridColumnTag.FieldName = "Tag";
            this.gridColumnTag.Name = "gridColumnTag";
            this.gridColumnTag.Visible = true;
            this.gridColumnTag.VisibleIndex = 0;
            // 
            // simpleButtonAdd
            // 
            this.tablePanel1.SetColumn(this.simpleButtonAdd, 2);
            this.simpleButtonAdd.Location = new System.Drawing.Point(143, 186);
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.tablePanel1.SetRow(this.simpleButtonAdd, 2);
            this.simpleButtonAdd.Size = new System.Drawing.Size(226, 20);
            this.simpleButtonAdd.TabIndex = 3;
            this.simpleButtonAdd.Text = "Add";
            this.simpleButtonAdd.Click += new System.EventHandler(this.simpleButtonAdd_Click);
            // 
            // simpleButtonRemove
            // 
            this.tablePanel1.SetColumn(this.simpleButtonRemove, 3);
            this.simpleButtonRemove.Location = new System.Drawing.Point(375, 186);
            this.simpleButtonRemove.Name = "simpleButtonRemove";
            this.tablePanel1.SetRow(this.simpleButtonRemove, 2);
            this.simpleButtonRemove.Size = new System.Drawing.Size(226, 20);
            this.simpleButtonRemove.TabIndex = 4;
            this.simpleButtonRemove.Text = "Remove";
            this.simpleButtonRemove.Click += new System.EventHandler(this.simpleButtonRemove_Click);
            // 
            // TagsSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TagsSettingsControl";
            this.Size = new System.Drawing.Size(628, 460);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTags)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTags)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.LabelControl labelTags;
        private DevExpress.XtraGrid.GridControl gridControlTags;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTags;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTag;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRemove;
    }
}
