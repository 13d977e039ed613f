namespace CloudAdminCommon.Settings
{
    partial class FavoritesSettingsControl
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
            this.labelFavorites = new DevExpress.XtraEditors.LabelControl();
            this.checkEditShowFavorites = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAddFavoritesVisible = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditExpandFoldersInAdd = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditItalicFont = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditUseLinkedFolderIcon = new DevExpress.XtraEditors.CheckEdit();
            this.labelCustomColor = new DevExpress.XtraEditors.LabelControl();
            this.colorPickEditCustomColor = new DevExpress.XtraEditors.ColorPickEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowFavorites.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAddFavoritesVisible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExpandFoldersInAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditItalicFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseLinkedFolderIcon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEditCustomColor.Properties)).BeginInit();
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
            this.tablePanel1.Controls.Add(this.labelFavorites);
            this.tablePanel1.Controls.Add(this.checkEditShowFavorites);
            this.tablePanel1.Controls.Add(this.checkEditAddFavoritesVisible);
            this.tablePanel1.Controls.Add(this.checkEditExpandFoldersInAdd);
            this.tablePanel1.Controls.Add(this.checkEditItalicFont);
            this.tablePanel1.Controls.Add(this.checkEditUseLinkedFolderIcon);
            this.tablePanel1.Controls.Add(this.labelCustomColor);
            this.tablePanel1.Controls.Add(this.colorPickEditCustomColor);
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
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(628, 460);
            this.tablePanel1.TabIndex = 0;
            // 
            // labelFavorites
            // 
            this.labelFavorites.Appearance.FontSizeDelta = 1;
            this.labelFavorites.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelFavorites.Appearance.Options.UseFont = true;
            this.labelFavorites.Appearance.Options.UseForeColor = true;
            this.tablePanel1.SetColumn(this.labelFavorites, 0);
            this.tablePanel1.SetColumnSpan(this.labelFavorites, 4);
            this.labelFavorites.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFavorites.Location = new System.Drawing.Point(3, 3);
            this.labelFavorites.Name = "labelFavorites";
            this.tablePanel1.SetRow(this.labelFavorites, 0);
            this.labelFavorites.Size = new System.Drawing.Size(598, 27);
            this.labelFavorites.TabIndex = 1;
            this.labelFavorites.Text = "Favorites";
            // 
            // checkEditShowFavorites
            // 
            this.tablePanel1.SetColumn(this.checkEditShowFavorites, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditShowFavorites, 3);
            this.checkEditShowFavorites.Location = new System.Drawing.Point(27, 36);
            this.checkEditShowFavorites.Name = "checkEditShowFavorites";
            this.checkEditShowFavorites.Properties.Caption = "Show favorites";
            this.tablePanel1.SetRow(this.checkEditShowFavorites, 1);
            this.checkEditShowFavorites.Size = new System.Drawing.Size(574, 20);
            this.checkEditShowFavorites.TabIndex = 2;
            // 
            // checkEditAddFavoritesVisible
            // 
            this.tablePanel1.SetColumn(this.checkEditAddFavoritesVisible, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditAddFavoritesVisible, 3);
            this.checkEditAddFavoritesVisible.Location = new System.Drawing.Point(27, 62);
            this.checkEditAddFavoritesVisible.Name = "checkEditAddFavoritesVisible";
            this.checkEditAddFavoritesVisible.Properties.Caption = "Show \"Add to favorites\"";
            this.tablePanel1.SetRow(this.checkEditAddFavoritesVisible, 2);
            this.checkEditAddFavoritesVisible.Size = new System.Drawing.Size(574, 20);
            this.checkEditAddFavoritesVisible.TabIndex = 3;
            // 
            // checkEditExpandFoldersInAdd
            // 
            this.tablePanel1.SetColumn(this.checkEditExpandFoldersInAdd, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditExpandFoldersInAdd, 3);
            this.checkEditExpandFoldersInAdd.Location = new System.Drawing.Point(27, 88);
            this.checkEditExpandFoldersInAdd.Name = "checkEditExpandFoldersInAdd";
            this.checkEditExpandFoldersInAdd.Properties.Caption = "Expand folders when adding favorites";
            this.tablePanel1.SetRow(this.checkEditExpandFoldersInAdd, 3);
            this.checkEditExpandFoldersInAdd.Size = new System.Drawing.Size(574, 20);
            this.checkEditExpandFoldersInAdd.TabIndex = 4;
            // 
            // checkEditItalicFont
            // 
            this.tablePanel1.SetColumn(this.checkEditItalicFont, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditItalicFont, 3);
            this.checkEditItalicFont.Location = new System.Drawing.Point(27, 114);
            this.checkEditItalicFont.Name = "checkEditItalicFont";
            this.checkEditItalicFont.Properties.Caption = "Show favorites in italics";
            this.tablePanel1.SetRow(this.checkEditItalicFont, 4);
            this.checkEditItalicFont.Size = new System.Drawing.Size(574, 20);
            this.checkEditItalicFont.TabIndex = 5;
            // 
            // checkEditUseLinkedFolderIcon
            // 
            this.tablePanel1.SetColumn(this.checkEditUseLinkedFolderIcon, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditUseLinkedFolderIcon, 3);
            this.checkEditUseLinkedFolderIcon.Location = new System.Drawing.Point(27, 140);
            this.checkEditUseLinkedFolderIcon.Name = "checkEditUseLinkedFolderIcon";
            this.checkEditUseLinkedFolderIcon.Properties.Caption = "Use the icon of the linked folder";
            this.tablePanel1.SetRow(this.checkEditUseLinkedFolderIcon, 5);
            this.checkEditUseLinkedFolderIcon.Size = new System.Drawing.Size(574, 20);
            this.checkEditUseLinkedFolderIcon.TabIndex = 6;
            // 
            // labelCustomColor
            // 
            this.tablePanel1.SetColumn(this.labelCustomColor, 1);
            this.labelCustomColor.Location = new System.Drawing.Point(27, 166);
            this.labelCustomColor.Name = "labelCustomColor";
            this.tablePanel1.SetRow(this.labelCustomColor, 6);
            this.labelCustomColor.Size = new System.Drawing.Size(110, 20);
            this.labelCustomColor.TabIndex = 7;
            this.labelCustomColor.Text = "Custom color";
            // 
            // colorPickEditCustomColor
            // 
            this.tablePanel1.SetColumn(this.colorPickEditCustomColor, 2);
            this.colorPickEditCustomColor.EditValue = System.Drawing.Color.Empty;
            this.colorPickEditCustomColor.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.colorPickEditCustomColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorPickEditCustomColor.Properties.NullColor = System.Drawing.Color.Empty;
            this.colorPickEditCustomColor.Location = new System.Drawing.Point(143, 166);
            this.colorPickEditCustomColor.Name = "colorPickEditCustomColor";
            this.tablePanel1.SetRow(this.colorPickEditCustomColor, 6);
            this.colorPickEditCustomColor.Size = new System.Drawing.Size(226, 20);
            this.colorPickEditCustomColor.TabIndex = 8;
            // 
            // FavoritesSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "FavoritesSettingsControl";
            this.Size = new System.Drawing.Size(628, 460);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowFavorites.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAddFavoritesVisible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExpandFoldersInAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditItalicFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseLinkedFolderIcon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEditCustomColor.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.LabelControl labelFavorites;
        private DevExpress.XtraEditors.CheckEdit checkEditShowFavorites;
        private DevExpress.XtraEditors.CheckEdit checkEditAddFavoritesVisible;
        private DevExpress.XtraEditors.CheckEdit checkEditExpandFoldersInAdd;
        private DevExpress.XtraEditors.CheckEdit checkEditItalicFont;
        private DevExpress.XtraEditors.CheckEdit checkEditUseLinkedFolderIcon;
        private DevExpress.XtraEditors.LabelControl labelCustomColor;
        private DevExpress.XtraEditors.ColorPickEdit colorPickEditCustomColor;
    }
}
