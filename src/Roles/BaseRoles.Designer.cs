namespace CloudAdminCommon.Roles
{
    partial class BaseRoles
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
            this.labelRoles = new DevExpress.XtraEditors.LabelControl();
            this.labelInfo = new DevExpress.XtraEditors.LabelControl();
            this.listBoxControlRoles = new DevExpress.XtraEditors.ListBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlRoles)).BeginInit();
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
            this.tablePanel1.Controls.Add(this.labelRoles);
            this.tablePanel1.Controls.Add(this.labelInfo);
            this.tablePanel1.Controls.Add(this.listBoxControlRoles);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 33F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F)});
            this.tablePanel1.Size = new System.Drawing.Size(628, 460);
            this.tablePanel1.TabIndex = 0;
            // 
            // labelRoles
            // 
            this.labelRoles.Appearance.FontSizeDelta = 1;
            this.labelRoles.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelRoles.Appearance.Options.UseFont = true;
            this.labelRoles.Appearance.Options.UseForeColor = true;
            this.tablePanel1.SetColumn(this.labelRoles, 0);
            this.tablePanel1.SetColumnSpan(this.labelRoles, 4);
            this.labelRoles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelRoles.Location = new System.Drawing.Point(3, 3);
            this.labelRoles.Name = "labelRoles";
            this.tablePanel1.SetRow(this.labelRoles, 0);
            this.labelRoles.Size = new System.Drawing.Size(598, 27);
            this.labelRoles.TabIndex = 1;
            this.labelRoles.Text = "Roles";
            // 
            // labelInfo
            // 
            this.tablePanel1.SetColumn(this.labelInfo, 1);
            this.tablePanel1.SetColumnSpan(this.labelInfo, 3);
            this.labelInfo.Location = new System.Drawing.Point(27, 36);
            this.labelInfo.Name = "labelInfo";
            this.tablePanel1.SetRow(this.labelInfo, 1);
            this.labelInfo.Size = new System.Drawing.Size(574, 20);
            this.labelInfo.TabIndex = 2;
            this.labelInfo.Text = "Select the roles of this folder.";
            // 
            // listBoxControlRoles
            // 
            this.tablePanel1.SetColumn(this.listBoxControlRoles, 1);
            this.tablePanel1.SetColumnSpan(this.listBoxControlRoles, 3);
            this.listBoxControlRoles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxControlRoles.Location = new System.Drawing.Point(27, 62);
            this.listBoxControlRoles.Name = "listBoxControlRoles";
            this.listBoxControlRoles.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.tablePanel1.SetRow(this.listBoxControlRoles, 2);
            this.listBoxControlRoles.Size = new System.Drawing.Size(574, 144);
            this.listBoxControlRoles.TabIndex = 3;
            // 
            // BaseRoles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "BaseRoles";
            this.Size = new System.Drawing.Size(628, 460);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlRoles)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.LabelControl labelRoles;
        private DevExpress.XtraEditors.LabelControl labelInfo;
        private DevExpress.XtraEditors.ListBoxControl listBoxControlRoles;
    }
}
