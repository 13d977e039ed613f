namespace CloudAdminCommon.Settings
{
    partial class ContextMenuSettingsControl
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
            this.labelContextMenu = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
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
            this.tablePanel1.Controls.Add(this.labelContextMenu);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 33F)});
            this.tablePanel1.Size = new System.Drawing.Size(628, 460);
            this.tablePanel1.TabIndex = 0;
            // 
            // labelContextMenu
            // 
            this.labelContextMenu.Appearance.FontSizeDelta = 1;
            this.labelContextMenu.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelContextMenu.Appearance.Options.UseFont = true;
            this.labelContextMenu.Appearance.Options.UseForeColor = true;
            this.tablePanel1.SetColumn(this.labelContextMenu, 0);
            this.tablePanel1.SetColumnSpan(this.labelContextMenu, 4);
            this.labelContextMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelContextMenu.Location = new System.Drawing.Point(3, 3);
            this.labelContextMenu.Name = "labelContextMenu";
            this.tablePanel1.SetRow(this.labelContextMenu, 0);
            this.labelContextMenu.Size = new System.Drawing.Size(598, 27);
            this.labelContextMenu.TabIndex = 1;
            this.labelContextMenu.Text = "Context Menu";
            // 
            // ContextMenuSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ContextMenuSettingsControl";
            this.Size = new System.Drawing.Size(628, 460);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.LabelControl labelContextMenu;
    }
}
