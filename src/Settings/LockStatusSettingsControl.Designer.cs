namespace CloudAdminCommon.Settings
{
    partial class LockStatusSettingsControl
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
            DevExpress.XtraGrid.Views.Tile.ItemTemplate itemTemplate4 = new DevExpress.XtraGrid.Views.Tile.ItemTemplate();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition7 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement7 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition37 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition38 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition39 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraGrid.Views.Tile.ItemTemplate itemTemplate5 = new DevExpress.XtraGrid.Views.Tile.ItemTemplate();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition8 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement8 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition40 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition41 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition42 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition9 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition43 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition44 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement9 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.ItemTemplate itemTemplate6 = new DevExpress.XtraGrid.Views.Tile.ItemTemplate();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition10 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement10 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition45 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition46 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition47 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraGrid.Views.Tile.ItemTemplate itemTemplate7 = new DevExpress.XtraGrid.Views.Tile.ItemTemplate();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition11 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement11 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition48 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition49 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition50 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition12 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition51 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition52 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement12 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.ItemTemplate itemTemplate8 = new DevExpress.XtraGrid.Views.Tile.ItemTemplate();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition13 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement13 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition53 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition54 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition55 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraGrid.Views.Tile.ItemTemplate itemTemplate9 = new DevExpress.XtraGrid.Views.Tile.ItemTemplate();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition14 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement14 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition56 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition57 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition58 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition15 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition59 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition60 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement15 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            this.tileViewColumn6 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumnImage = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn2 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.checkEditRequireCommentOnCheckout = new DevExpress.XtraEditors.CheckEdit();
            this.popupContainerControlConnectedByOtherUser = new DevExpress.XtraEditors.PopupContainerControl();
            this.gridControlConnectedByOtherUser = new DevExpress.XtraGrid.GridControl();
            this.tileViewConnectOtherUser = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.tileViewColumn5 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn7 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn8 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.checkEditOverrideNavigationImage = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEditActionOnConnectedByOthers = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditActionOnLockedByOthers = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlActionOnAlreadyConnected = new DevExpress.XtraEditors.LabelControl();
            this.labelControlActionOnAlreadyLocked = new DevExpress.XtraEditors.LabelControl();
            this.popupContainerEditConnectByOtherUser = new DevExpress.XtraEditors.PopupContainerEdit();
            this.labelControlConnectByOtherUser = new DevExpress.XtraEditors.LabelControl();
            this.checkEditActivate = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEditRefreshInterval = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlRefreshInterval = new DevExpress.XtraEditors.LabelControl();
            this.popupContainerControlLockedByCurrentUser = new DevExpress.XtraEditors.PopupContainerControl();
            this.gridControlLockedByCurrentUser = new DevExpress.XtraGrid.GridControl();
            this.tileViewLockedByCurrentUser = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.tileViewColumn1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn3 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn4 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.popupContainerControlLockedByOtherUser = new DevExpress.XtraEditors.PopupContainerControl();
            this.gridControlLockedByOtherUser = new DevExpress.XtraGrid.GridControl();
            this.tileViewLockedByOtherUser = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.tileViewColumnId = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumnName = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumnType = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.popupContainerEditLockedCurrentUser = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerEditLockedOtherUsers = new DevExpress.XtraEditors.PopupContainerEdit();
            this.labelControlLockedByOthers = new DevExpress.XtraEditors.LabelControl();
            this.labelControlGeneral = new DevExpress.XtraEditors.LabelControl();
            this.labelControlLockedByCurrent = new DevExpress.XtraEditors.LabelControl();
            this.checkEditLogClientName = new DevExpress.XtraEditors.CheckEdit();
            
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRequireCommentOnCheckout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlConnectedByOtherUser)).BeginInit();
            this.popupContainerControlConnectedByOtherUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlConnectedByOtherUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileViewConnectOtherUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOverrideNavigationImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditActionOnConnectedByOthers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditActionOnLockedByOthers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditConnectByOtherUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditActivate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRefreshInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlLockedByCurrentUser)).BeginInit();
            this.popupContainerControlLockedByCurrentUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLockedByCurrentUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileViewLockedByCurrentUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlLockedByOtherUser)).BeginInit();
            this.popupContainerControlLockedByOtherUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLockedByOtherUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileViewLockedByOtherUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditLockedCurrentUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditLockedOtherUsers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLogClientName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tileViewColumn6
            // 
            this.tileViewColumn6.Caption = "Image";
            this.tileViewColumn6.FieldName = "Image";
            this.tileViewColumn6.Name = "tileViewColumn6";
            this.tileViewColumn6.Visible = true;
            this.tileViewColumn6.VisibleIndex = 1;
            // 
            // tileViewColumnImage
            // 
            this.tileViewColumnImage.Caption = "Image";
            this.tileViewColumnImage.FieldName = "Image";
            this.tileViewColumnImage.Name = "tileViewColumnImage";
            this.tileViewColumnImage.Visible = true;
            this.tileViewColumnImage.VisibleIndex = 1;
            // 
            // tileViewColumn2
            // 
            this.tileViewColumn2.Caption = "Image";
            this.tileViewColumn2.FieldName = "Image";
            this.tileViewColumn2.Name = "tileViewColumn2";
            this.tileViewColumn2.Visible = true;
            this.tileViewColumn2.VisibleIndex = 1;
            // 
            // tablePanel1
            // 
            this.tablePanel1.AutoScroll = true;
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 24F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 76.23F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 28.77F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 24F)});
            this.tablePanel1.Controls.Add(this.checkEditLogClientName);
            this.tablePanel1.Controls.Add(this.checkEditRequireCommentOnCheckout);
            this.tablePanel1.Controls.Add(this.popupContainerControlConnectedByOtherUser);
            this.tablePanel1.Controls.Add(this.checkEditOverrideNavigationImage);
            this.tablePanel1.Controls.Add(this.comboBoxEditActionOnConnectedByOthers);
            this.tablePanel1.Controls.Add(this.comboBoxEditActionOnLockedByOthers);
            this.tablePanel1.Controls.Add(this.labelControlActionOnAlreadyConnected);
            this.tablePanel1.Controls.Add(this.labelControlActionOnAlreadyLocked);
            this.tablePanel1.Controls.Add(this.popupContainerEditConnectByOtherUser);
            this.tablePanel1.Controls.Add(this.labelControlConnectByOtherUser);
            this.tablePanel1.Controls.Add(this.checkEditActivate);
            this.tablePanel1.Controls.Add(this.comboBoxEditRefreshInterval);
            this.tablePanel1.Controls.Add(this.labelControlRefreshInterval);
            this.tablePanel1.Controls.Add(this.popupContainerControlLockedByCurrentUser);
            this.tablePanel1.Controls.Add(this.popupContainerControlLockedByOtherUser);
            this.tablePanel1.Controls.Add(this.popupContainerEditLockedCurrentUser);
            this.tablePanel1.Controls.Add(this.popupContainerEditLockedOtherUsers);
            this.tablePanel1.Controls.Add(this.labelControlLockedByOthers);
            this.tablePanel1.Controls.Add(this.labelControlGeneral);
            this.tablePanel1.Controls.Add(this.labelControlLockedByCurrent);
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
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(574, 429);
            this.tablePanel1.TabIndex = 0;
            // 
            // checkEditRequireCommentOnCheckout
            // 
            this.tablePanel1.SetColumn(this.checkEditRequireCommentOnCheckout, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditRequireCommentOnCheckout, 2);
            this.checkEditRequireCommentOnCheckout.Location = new System.Drawing.Point(27, 218);
            this.checkEditRequireCommentOnCheckout.Name = "checkEditRequireCommentOnCheckout";
            this.checkEditRequireCommentOnCheckout.Properties.Caption = "Comment on checkout is required";
            this.tablePanel1.SetRow(this.checkEditRequireCommentOnCheckout, 8);
            this.checkEditRequireCommentOnCheckout.Size = new System.Drawing.Size(520, 20);
            this.checkEditRequireCommentOnCheckout.TabIndex = 37;
            // 
            // popupContainerControlConnectedByOtherUser
            // 
            this.popupContainerControlConnectedByOtherUser.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.popupContainerControlConnectedByOtherUser.Appearance.Options.UseBackColor = true;
            this.tablePanel1.SetColumn(this.popupContainerControlConnectedByOtherUser, 1);
            this.popupContainerControlConnectedByOtherUser.Controls.Add(this.gridControlConnectedByOtherUser);
            this.popupContainerControlConnectedByOtherUser.Location = new System.Drawing.Point(27, 296);
            this.popupContainerControlConnectedByOtherUser.Name = "popupContainerControlConnectedByOtherUser";
            this.tablePanel1.SetRow(this.popupContainerControlConnectedByOtherUser, 11);
            this.popupContainerControlConnectedByOtherUser.Size = new System.Drawing.Size(376, 20);
            this.popupContainerControlConnectedByOtherUser.TabIndex = 26;
            // 
            // gridControlConnectedByOtherUser
            // 
            this.gridControlConnectedByOtherUser.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlConnectedByOtherUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlConnectedByOtherUser.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridControlConnectedByOtherUser.Location = new System.Drawing.Point(0, 0);
            this.gridControlConnectedByOtherUser.MainView = this.tileViewConnectOtherUser;
            this.gridControlConnectedByOtherUser.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridControlConnectedByOtherUser.Name = "gridControlConnectedByOtherUser";
            this.gridControlConnectedByOtherUser.Size = new System.Drawing.Size(376, 20);
            this.gridControlConnectedByOtherUser.TabIndex = 4;
            this.gridControlConnectedByOtherUser.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileViewConnectOtherUser});
            // 
            // tileViewConnectOtherUser
            // 
            this.tileViewConnectOtherUser.Appearance.EmptySpace.BackColor = System.Drawing.SystemColors.Window;
            this.tileViewConnectOtherUser.Appearance.EmptySpace.Options.UseBackColor = true;
            this.tileViewConnectOtherUser.Appearance.Group.BackColor = System.Drawing.SystemColors.Control;
            this.tileViewConnectOtherUser.Appearance.Group.Options.UseBackColor = true;
            this.tileViewConnectOtherUser.Appearance.ItemNormal.BackColor = System.Drawing.Color.Transparent;
            this.tileViewConnectOtherUser.Appearance.ItemNormal.BorderColor = System.Drawing.Color.Transparent;
            this.tileViewConnectOtherUser.Appearance.ItemNormal.Options.UseBackColor = true;
            this.tileViewConnectOtherUser.Appearance.ItemNormal.Options.UseBorderColor = true;
            this.tileViewConnectOtherUser.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.tileViewColumn5,
            this.tileViewColumn6,
            this.tileViewColumn7,
            this.tileViewColumn8});
            this.tileViewConnectOtherUser.ColumnSet.GroupColumn = this.tileViewColumn8;
            this.tileViewConnectOtherUser.DetailHeight = 565;
            this.tileViewConnectOtherUser.GridControl = this.gridControlConnectedByOtherUser;
            this.tileViewConnectOtherUser.Name = "tileViewConnectOtherUser";
            this.tileViewConnectOtherUser.OptionsKanban.ShowGroupBackground = DevExpress.Utils.DefaultBoolean.True;
            this.tileViewConnectOtherUser.OptionsTiles.AllowPressAnimation = false;
            this.tileViewConnectOtherUser.OptionsTiles.IndentBetweenGroups = 20;
            this.tileViewConnectOtherUser.OptionsTiles.IndentBetweenItems = 5;
            this.tileViewConnectOtherUser.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(0);
            this.tileViewConnectOtherUser.OptionsTiles.ItemSize = new System.Drawing.Size(35, 35);
            this.tileViewConnectOtherUser.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileViewConnectOtherUser.OptionsTiles.Padding = new System.Windows.Forms.Padding(0);
            this.tileViewConnectOtherUser.OptionsTiles.RowCount = 0;
            this.tileViewConnectOtherUser.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.tileViewColumn8, DevExpress.Data.ColumnSortOrder.Ascending)});
            itemTemplate4.Columns.Add(tableColumnDefinition7);
            tileViewItemElement7.Appearance.Normal.BackColor = System.Drawing.Color.Transparent;
            tileViewItemElement7.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement7.Column = this.tileViewColumn6;
            tileViewItemElement7.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement7.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement7.ImageOptions.ImageSize = new System.Drawing.Size(24, 24);
            tileViewItemElement7.Text = "tileViewColumnImage";
            tileViewItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            itemTemplate4.Elements.Add(tileViewItemElement7);
            itemTemplate4.Name = "ImageSelectWithName";
            tableRowDefinition37.Length.Value = 28D;
            tableRowDefinition38.Length.Value = 0D;
            tableRowDefinition39.Length.Value = 15D;
            itemTemplate4.Rows.Add(tableRowDefinition37);
            itemTemplate4.Rows.Add(tableRowDefinition38);
            itemTemplate4.Rows.Add(tableRowDefinition39);
            itemTemplate5.Columns.Add(tableColumnDefinition8);
            tileViewItemElement8.Appearance.Normal.BackColor = System.Drawing.Color.Transparent;
            tileViewItemElement8.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement8.Column = this.tileViewColumn6;
            tileViewItemElement8.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement8.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement8.ImageOptions.ImageSize = new System.Drawing.Size(24, 24);
            tileViewItemElement8.Text = "tileViewColumnImage";
            tileViewItemElement8.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            itemTemplate5.Elements.Add(tileViewItemElement8);
            itemTemplate5.Name = "ImageSelectWithoutName";
            tableRowDefinition40.Length.Value = 28D;
            tableRowDefinition41.Length.Value = 0D;
            tableRowDefinition42.Length.Value = 15D;
            itemTemplate5.Rows.Add(tableRowDefinition40);
            itemTemplate5.Rows.Add(tableRowDefinition41);
            itemTemplate5.Rows.Add(tableRowDefinition42);
            this.tileViewConnectOtherUser.Templates.Add(itemTemplate4);
            this.tileViewConnectOtherUser.Templates.Add(itemTemplate5);
            this.tileViewConnectOtherUser.TileColumns.Add(tableColumnDefinition9);
            tableRowDefinition43.Length.Value = 28D;
            tableRowDefinition44.Length.Value = 0D;
            this.tileViewConnectOtherUser.TileRows.Add(tableRowDefinition43);
            this.tileViewConnectOtherUser.TileRows.Add(tableRowDefinition44);
            tileViewItemElement9.AnchorIndent = 0;
            tileViewItemElement9.Appearance.Normal.BackColor = System.Drawing.Color.Transparent;
            tileViewItemElement9.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement9.Column = this.tileViewColumn6;
            tileViewItemElement9.Height = 35;
            tileViewItemElement9.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement9.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement9.ImageOptions.ImageSize = new System.Drawing.Size(24, 24);
            tileViewItemElement9.ImageOptions.ImageToTextIndent = 0;
            tileViewItemElement9.Text = "tileViewColumnImage";
            tileViewItemElement9.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement9.Width = 35;
            this.tileViewConnectOtherUser.TileTemplate.Add(tileViewItemElement9);
            this.tileViewColumn5.Caption = "Id";
            this.tileViewColumn5.FieldName = "Id";
            this.tileViewColumn5.Name = "tileViewColumn5";
            this.tileViewColumn5.Visible = true;
            this.tileViewColumn5.VisibleIndex = 0;
            this.tileViewColumn7.Caption = "Name";
            this.tileViewColumn7.FieldName = "Name";
            this.tileViewColumn7.Name = "tileViewColumn7";
            this.tileViewColumn7.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.tileViewColumn7.Visible = true;
            this.tileViewColumn7.VisibleIndex = 2;
            this.tileViewColumn8.Caption = "Type";
            this.tileViewColumn8.FieldName = "Type";
            this.tileViewColumn8.Name = "tileViewColumn8";
            this.tileViewColumn8.Visible = true;
            this.tileViewColumn8.VisibleIndex = 3;
            // 
            // checkEditOverrideNavigationImage
            // 
            this.tablePanel1.SetColumn(this.checkEditOverrideNavigationImage, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditOverrideNavigationImage, 2);
            this.checkEditOverrideNavigationImage.Location = new System.Drawing.Point(27, 114);
            this.checkEditOverrideNavigationImage.Name = "checkEditOverrideNavigationImage";
            this.checkEditOverrideNavigationImage.Properties.Caption = "Override connection image with lock status image";
            this.tablePanel1.SetRow(this.checkEditOverrideNavigationImage, 4);
            this.checkEditOverrideNavigationImage.Size = new System.Drawing.Size(520, 20);
            this.checkEditOverrideNavigationImage.TabIndex = 36;
            // 
            // comboBoxEditActionOnConnectedByOthers
            // 
            this.tablePanel1.SetColumn(this.comboBoxEditActionOnConnectedByOthers, 2);
            this.comboBoxEditActionOnConnectedByOthers.Location = new System.Drawing.Point(409, 270);
            this.comboBoxEditActionOnConnectedByOthers.Name = "comboBoxEditActionOnConnectedByOthers";
            this.comboBoxEditActionOnConnectedByOthers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditActionOnConnectedByOthers.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tablePanel1.SetRow(this.comboBoxEditActionOnConnectedByOthers, 10);
            this.comboBoxEditActionOnConnectedByOthers.Size = new System.Drawing.Size(138, 20);
            this.comboBoxEditActionOnConnectedByOthers.TabIndex = 35;
            // 
            // comboBoxEditActionOnLockedByOthers
            // 
            this.tablePanel1.SetColumn(this.comboBoxEditActionOnLockedByOthers, 2);
            this.comboBoxEditActionOnLockedByOthers.Location = new System.Drawing.Point(409, 244);
            this.comboBoxEditActionOnLockedByOthers.Name = "comboBoxEditActionOnLockedByOthers";
            this.comboBoxEditActionOnLockedByOthers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditActionOnLockedByOthers.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tablePanel1.SetRow(this.comboBoxEditActionOnLockedByOthers, 9);
            this.comboBoxEditActionOnLockedByOthers.Size = new System.Drawing.Size(138, 20);
            this.comboBoxEditActionOnLockedByOthers.TabIndex = 34;
            // 
            // labelControlActionOnAlreadyConnected
            // 
            this.tablePanel1.SetColumn(this.labelControlActionOnAlreadyConnected, 1);
            this.labelControlActionOnAlreadyConnected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControlActionOnAlreadyConnected.Location = new System.Drawing.Point(27, 270);
            this.labelControlActionOnAlreadyConnected.Name = "labelControlActionOnAlreadyConnected";
            this.tablePanel1.SetRow(this.labelControlActionOnAlreadyConnected, 10);
            this.labelControlActionOnAlreadyConnected.Size = new System.Drawing.Size(376, 20);
            this.labelControlActionOnAlreadyConnected.TabIndex = 33;
            this.labelControlActionOnAlreadyConnected.Text = "On connect attempt for connected by other user";
            // 
            // labelControlActionOnAlreadyLocked
            // 
            this.tablePanel1.SetColumn(this.labelControlActionOnAlreadyLocked, 1);
            this.labelControlActionOnAlreadyLocked.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControlActionOnAlreadyLocked.Location = new System.Drawing.Point(27, 244);
            this.labelControlActionOnAlreadyLocked.Name = "labelControlActionOnAlreadyLocked";
            this.tablePanel1.SetRow(this.labelControlActionOnAlreadyLocked, 9);
            this.labelControlActionOnAlreadyLocked.Size = new System.Drawing.Size(376, 20);
            this.labelControlActionOnAlreadyLocked.TabIndex = 32;
            this.labelControlActionOnAlreadyLocked.Text = "On connect attempt for locked items by other user";
            // 
            // popupContainerEditConnectByOtherUser
            // 
            this.tablePanel1.SetColumn(this.popupContainerEditConnectByOtherUser, 2);
            this.popupContainerEditConnectByOtherUser.Location = new System.Drawing.Point(409, 192);
            this.popupContainerEditConnectByOtherUser.Name = "popupContainerEditConnectByOtherUser";
            this.popupContainerEditConnectByOtherUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEditConnectByOtherUser.Properties.ContextImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.popupContainerEditConnectByOtherUser.Properties.PopupControl = this.popupContainerControlConnectedByOtherUser;
            this.popupContainerEditConnectByOtherUser.Properties.PopupFormSize = new System.Drawing.Size(450, 350);
            this.tablePanel1.SetRow(this.popupContainerEditConnectByOtherUser, 7);
            this.popupContainerEditConnectByOtherUser.Size = new System.Drawing.Size(138, 20);
            this.popupContainerEditConnectByOtherUser.TabIndex = 31;
            // 
            // labelControlConnectByOtherUser
            // 
            this.tablePanel1.SetColumn(this.labelControlConnectByOtherUser, 1);
            this.labelControlConnectByOtherUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControlConnectByOtherUser.Location = new System.Drawing.Point(27, 192);
            this.labelControlConnectByOtherUser.Name = "labelControlConnectByOtherUser";
            this.tablePanel1.SetRow(this.labelControlConnectByOtherUser, 7);
            this.labelControlConnectByOtherUser.Size = new System.Drawing.Size(376, 20);
            this.labelControlConnectByOtherUser.TabIndex = 30;
            this.labelControlConnectByOtherUser.Text = "Image for connections already connected by other user";
            // 
            // checkEditActivate
            // 
            this.tablePanel1.SetColumn(this.checkEditActivate, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditActivate, 2);
            this.checkEditActivate.Location = new System.Drawing.Point(27, 36);
            this.checkEditActivate.Name = "checkEditActivate";
            this.checkEditActivate.Properties.Caption = "Activate item state tracking";
            this.tablePanel1.SetRow(this.checkEditActivate, 1);
            this.checkEditActivate.Size = new System.Drawing.Size(520, 20);
            this.checkEditActivate.TabIndex = 29;
            // 
            // comboBoxEditRefreshInterval
            // 
            this.tablePanel1.SetColumn(this.comboBoxEditRefreshInterval, 2);
            this.comboBoxEditRefreshInterval.Location = new System.Drawing.Point(409, 62);
            this.comboBoxEditRefreshInterval.Name = "comboBoxEditRefreshInterval";
            this.comboBoxEditRefreshInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditRefreshInterval.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tablePanel1.SetRow(this.comboBoxEditRefreshInterval, 2);
            this.comboBoxEditRefreshInterval.Size = new System.Drawing.Size(138, 20);
            this.comboBoxEditRefreshInterval.TabIndex = 28;
            // 
            // labelControlRefreshInterval
            // 
            this.tablePanel1.SetColumn(this.labelControlRefreshInterval, 1);
            this.labelControlRefreshInterval.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControlRefreshInterval.Location = new System.Drawing.Point(27, 62);
            this.labelControlRefreshInterval.Name = "labelControlRefreshInterval";
            this.tablePanel1.SetRow(this.labelControlRefreshInterval, 2);
            this.labelControlRefreshInterval.Size = new System.Drawing.Size(376, 20);
            this.labelControlRefreshInterval.TabIndex = 27;
            this.labelControlRefreshInterval.Text = "Refresh interval";
            // 
            // popupContainerControlLockedByCurrentUser
            // 
            this.popupContainerControlLockedByCurrentUser.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.popupContainerControlLockedByCurrentUser.Appearance.Options.UseBackColor = true;
            this.tablePanel1.SetColumn(this.popupContainerControlLockedByCurrentUser, 2);
            this.popupContainerControlLockedByCurrentUser.Controls.Add(this.gridControlLockedByCurrentUser);
            this.popupContainerControlLockedByCurrentUser.Location = new System.Drawing.Point(409, 322);
            this.popupContainerControlLockedByCurrentUser.Name = "popupContainerControlLockedByCurrentUser";
            this.tablePanel1.SetRow(this.popupContainerControlLockedByCurrentUser, 12);
            this.popupContainerControlLockedByCurrentUser.Size = new System.Drawing.Size(138, 104);
            this.popupContainerControlLockedByCurrentUser.TabIndex = 26;
            // 
            // gridControlLockedByCurrentUser
            // 
            this.gridControlLockedByCurrentUser.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlLockedByCurrentUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlLockedByCurrentUser.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridControlLockedByCurrentUser.Location = new System.Drawing.Point(0, 0);
            this.gridControlLockedByCurrentUser.MainView = this.tileViewLockedByCurrentUser;
            this.gridControlLockedByCurrentUser.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridControlLockedByCurrentUser.Name = "gridControlLockedByCurrentUser";
            this.gridControlLockedByCurrentUser.Size = new System.Drawing.Size(138, 104);
            this.gridControlLockedByCurrentUser.TabIndex = 4;
            this.gridControlLockedByCurrentUser.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileViewLockedByCurrentUser});
            // 
            // tileViewLockedByCurrentUser
            // 
            this.tileViewLockedByCurrentUser.Appearance.EmptySpace.BackColor = System.Drawing.SystemColors.Window;
            this.tileViewLockedByCurrentUser.Appearance.EmptySpace.Options.UseBackColor = true;
            this.tileViewLockedByCurrentUser.Appearance.Group.BackColor = System.Drawing.SystemColors.Control;
            this.tileViewLockedByCurrentUser.Appearance.Group.Options.UseBackColor = true;
            this.tileViewLockedByCurrentUser.Appearance.ItemNormal.BackColor = System.Drawing.Color.Transparent;
            this.tileViewLockedByCurrentUser.Appearance.ItemNormal.BorderColor = System.Drawing.Color.Transparent;
            this.tileViewLockedByCurrentUser.Appearance.ItemNormal.Options.UseBackColor = true;
            this.tileViewLockedByCurrentUser.Appearance.ItemNormal.Options.UseBorderColor = true;
            this.tileViewLockedByCurrentUser.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.tileViewColumn1,
            this.tileViewColumn2,
            this.tileViewColumn3,
            this.tileViewColumn4});
            this.tileViewLockedByCurrentUser.ColumnSet.GroupColumn = this.tileViewColumn4;
            this.tileViewLockedByCurrentUser.DetailHeight = 565;
            this.tileViewLockedByCurrentUser.GridControl = this.gridControlLockedByCurrentUser;
            this.tileViewLockedByCurrentUser.Name = "tileViewLockedByCurrentUser";
            this.tileViewLockedByCurrentUser.OptionsKanban.ShowGroupBackground = DevExpress.Utils.DefaultBoolean.True;
            this.tileViewLockedByCurrentUser.OptionsTiles.AllowPressAnimation = false;
            this.tileViewLockedByCurrentUser.OptionsTiles.IndentBetweenGroups = 20;
            this.tileViewLockedByCurrentUser.OptionsTiles.IndentBetweenItems = 5;
            this.tileViewLockedByCurrentUser.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(0);
            this.tileViewLockedByCurrentUser.OptionsTiles.ItemSize = new System.Drawing.Size(35, 35);
            this.tileViewLockedByCurrentUser.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileViewLockedByCurrentUser.OptionsTiles.Padding = new System.Windows.Forms.Padding(0);
            this.tileViewLockedByCurrentUser.OptionsTiles.RowCount = 0;
            this.tileViewLockedByCurrentUser.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.tileViewColumn4, DevExpress.Data.ColumnSortOrder.Ascending)});
            itemTemplate6.Columns.Add(tableColumnDefinition10);
            tileViewItemElement10.Appearance.Normal.BackColor = System.Drawing.Color.Transparent;
            tileViewItemElement10.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement10.Column = this.tileViewColumn2;
            tileViewItemElement10.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement10.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement10.ImageOptions.ImageSize = new System.Drawing.Size(24, 24);
            tileViewItemElement10.Text = "tileViewColumnImage";
            tileViewItemElement10.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            itemTemplate6.Elements.Add(tileViewItemElement10);
            itemTemplate6.Name = "ImageSelectWithName";
            tableRowDefinition45.Length.Value = 28D;
            tableRowDefinition46.Length.Value = 0D;
            tableRowDefinition47.Length.Value = 15D;
            itemTemplate6.Rows.Add(tableRowDefinition45);
            itemTemplate6.Rows.Add(tableRowDefinition46);
            itemTemplate6.Rows.Add(tableRowDefinition47);
            itemTemplate7.Columns.Add(tableColumnDefinition11);
            tileViewItemElement11.Appearance.Normal.BackColor = System.Drawing.Color.Transparent;
            tileViewItemElement11.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement11.Column = this.tileViewColumn2;
            tileViewItemElement11.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement11.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement11.ImageOptions.ImageSize = new System.Drawing.Size(24, 24);
            tileViewItemElement11.Text = "tileViewColumnImage";
            tileViewItemElement11.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            itemTemplate7.Elements.Add(tileViewItemElement11);
            itemTemplate7.Name = "ImageSelectWithoutName";
            tableRowDefinition48.Length.Value = 28D;
            tableRowDefinition49.Length.Value = 0D;
            tableRowDefinition50.Length.Value = 15D;
            itemTemplate7.Rows.Add(tableRowDefinition48);
            itemTemplate7.Rows.Add(tableRowDefinition49);
            itemTemplate7.Rows.Add(tableRowDefinition50);
            this.tileViewLockedByCurrentUser.Templates.Add(itemTemplate6);
            this.tileViewLockedByCurrentUser.Templates.Add(itemTemplate7);
            this.tileViewLockedByCurrentUser.TileColumns.Add(tableColumnDefinition12);
            tableRowDefinition51.Length.Value = 28D;
            tableRowDefinition52.Length.Value = 0D;
            this.tileViewLockedByCurrentUser.TileRows.Add(tableRowDefinition51);
            this.tileViewLockedByCurrentUser.TileRows.Add(tableRowDefinition52);
            tileViewItemElement12.AnchorIndent = 0;
            tileViewItemElement12.Appearance.Normal.BackColor = System.Drawing.Color.Transparent;
            tileViewItemElement12.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement12.Column = this.tileViewColumn2;
            tileViewItemElement12.Height = 35;
            tileViewItemElement12.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement12.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement12.ImageOptions.ImageSize = new System.Drawing.Size(24, 24);
            tileViewItemElement12.ImageOptions.ImageToTextIndent = 0;
            tileViewItemElement12.Text = "tileViewColumnImage";
            tileViewItemElement12.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement12.Width = 35;
            this.tileViewLockedByCurrentUser.TileTemplate.Add(tileViewItemElement12);
            this.tileViewColumn1.Caption = "Id";
            this.tileViewColumn1.FieldName = "Id";
            this.tileViewColumn1.Name = "tileViewColumn1";
            this.tileViewColumn1.Visible = true;
            this.tileViewColumn1.VisibleIndex = 0;
            this.tileViewColumn3.Caption = "Name";
            this.tileViewColumn3.FieldName = "Name";
            this.tileViewColumn3.Name = "tileViewColumn3";
            this.tileViewColumn3.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.tileViewColumn3.Visible = true;
            this.tileViewColumn3.VisibleIndex = 2;
            this.tileViewColumn4.Caption = "Type";
            this.tileViewColumn4.FieldName = "Type";
            this.tileViewColumn4.Name = "tileViewColumn4";
            this.tileViewColumn4.Visible = true;
            this.tileViewColumn4.VisibleIndex = 3;
            // 
            // popupContainerControlLockedByOtherUser
            // 
            this.popupContainerControlLockedByOtherUser.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.popupContainerControlLockedByOtherUser.Appearance.Options.UseBackColor = true;
            this.tablePanel1.SetColumn(this.popupContainerControlLockedByOtherUser, 1);
            this.popupContainerControlLockedByOtherUser.Controls.Add(this.gridControlLockedByOtherUser);
            this.popupContainerControlLockedByOtherUser.Location = new System.Drawing.Point(27, 322);
            this.popupContainerControlLockedByOtherUser.Name = "popupContainerControlLockedByOtherUser";
            this.tablePanel1.SetRow(this.popupContainerControlLockedByOtherUser, 12);
            this.popupContainerControlLockedByOtherUser.Size = new System.Drawing.Size(376, 104);
            this.popupContainerControlLockedByOtherUser.TabIndex = 25;
            // 
            // gridControlLockedByOtherUser
            // 
            this.gridControlLockedByOtherUser.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlLockedByOtherUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlLockedByOtherUser.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridControlLockedByOtherUser.Location = new System.Drawing.Point(0, 0);
            this.gridControlLockedByOtherUser.MainView = this.tileViewLockedByOtherUser;
            this.gridControlLockedByOtherUser.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridControlLockedByOtherUser.Name = "gridControlLockedByOtherUser";
            this.gridControlLockedByOtherUser.Size = new System.Drawing.Size(376, 104);
            this.gridControlLockedByOtherUser.TabIndex = 4;
            this.gridControlLockedByOtherUser.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileViewLockedByOtherUser});
            // 
            // tileViewLockedByOtherUser
            // 
            this.tileViewLockedByOtherUser.Appearance.EmptySpace.BackColor = System.Drawing.SystemColors.Window;
            this.tileViewLockedByOtherUser.Appearance.EmptySpace.Options.UseBackColor = true;
            this.tileViewLockedByOtherUser.Appearance.Group.BackColor = System.Drawing.SystemColors.Control;
            this.tileViewLockedByOtherUser.Appearance.Group.Options.UseBackColor = true;
            this.tileViewLockedByOtherUser.Appearance.ItemNormal.BackColor = System.Drawing.Color.Transparent;
            this.tileViewLockedByOtherUser.Appearance.ItemNormal.BorderColor = System.Drawing.Color.Transparent;
            this.tileViewLockedByOtherUser.Appearance.ItemNormal.Options.UseBackColor = true;
            this.tileViewLockedByOtherUser.Appearance.ItemNormal.Options.UseBorderColor = true;
            this.tileViewLockedByOtherUser.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.tileViewColumnId,
            this.tileViewColumnImage,
            this.tileViewColumnName,
            this.tileViewColumnType});
            this.tileViewLockedByOtherUser.ColumnSet.GroupColumn = this.tileViewColumnType;
            this.tileViewLockedByOtherUser.DetailHeight = 565;
            this.tileViewLockedByOtherUser.GridControl = this.gridControlLockedByOtherUser;
            this.tileViewLockedByOtherUser.Name = "tileViewLockedByOtherUser";
            this.tileViewLockedByOtherUser.OptionsKanban.ShowGroupBackground = DevExpress.Utils.DefaultBoolean.True;
            this.tileViewLockedByOtherUser.OptionsTiles.AllowPressAnimation = false;
            this.tileViewLockedByOtherUser.OptionsTiles.IndentBetweenGroups = 20;
            this.tileViewLockedByOtherUser.OptionsTiles.IndentBetweenItems = 5;
            this.tileViewLockedByOtherUser.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(0);
            this.tileViewLockedByOtherUser.OptionsTiles.ItemSize = new System.Drawing.Size(35, 35);
            this.tileViewLockedByOtherUser.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileViewLockedByOtherUser.OptionsTiles.Padding = new System.Windows.Forms.Padding(0);
            this.tileViewLockedByOtherUser.OptionsTiles.RowCount = 0;
            this.tileViewLockedByOtherUser.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.tileViewColumnType, DevExpress.Data.ColumnSortOrder.Ascending)});
            itemTemplate8.Columns.Add(tableColumnDefinition13);
            tileViewItemElement13.Appearance.Normal.BackColor = System.Drawing.Color.Transparent;
            tileViewItemElement13.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement13.Column = this.tileViewColumnImage;
            tileViewItemElement13.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement13.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement13.ImageOptions.ImageSize = new System.Drawing.Size(24, 24);
            tileViewItemElement13.Text = "tileViewColumnImage";
            tileViewItemElement13.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            itemTemplate8.Elements.Add(tileViewItemElement13);
            itemTemplate8.Name = "ImageSelectWithName";
            tableRowDefinition53.Length.Value = 28D;
            tableRowDefinition54.Length.Value = 0D;
            tableRowDefinition55.Length.Value = 15D;
            itemTemplate8.Rows.Add(tableRowDefinition53);
            itemTemplate8.Rows.Add(tableRowDefinition54);
            itemTemplate8.Rows.Add(tableRowDefinition55);
            itemTemplate9.Columns.Add(tableColumnDefinition14);
            tileViewItemElement14.Appearance.Normal.BackColor = System.Drawing.Color.Transparent;
            tileViewItemElement14.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement14.Column = this.tileViewColumnImage;
            tileViewItemElement14.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement14.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement14.ImageOptions.ImageSize = new System.Drawing.Size(24, 24);
            tileViewItemElement14.Text = "tileViewColumnImage";
            tileViewItemElement14.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            itemTemplate9.Elements.Add(tileViewItemElement14);
            itemTemplate9.Name = "ImageSelectWithoutName";
            tableRowDefinition56.Length.Value = 28D;
            tableRowDefinition57.Length.Value = 0D;
            tableRowDefinition58.Length.Value = 15D;
            itemTemplate9.Rows.Add(tableRowDefinition56);
            itemTemplate9.Rows.Add(tableRowDefinition57);
            itemTemplate9.Rows.Add(tableRowDefinition58);
            this.tileViewLockedByOtherUser.Templates.Add(itemTemplate8);
            this.tileViewLockedByOtherUser.Templates.Add(itemTemplate9);
            this.tileViewLockedByOtherUser.TileColumns.Add(tableColumnDefinition15);
            tableRowDefinition59.Length.Value = 28D;
            tableRowDefinition60.Length.Value = 0D;
            this.tileViewLockedByOtherUser.TileRows.Add(tableRowDefinition59);
            this.tileViewLockedByOtherUser.TileRows.Add(tableRowDefinition60);
            tileViewItemElement15.AnchorIndent = 0;
            tileViewItemElement15.Appearance.Normal.BackColor = System.Drawing.Color.Transparent;
            tileViewItemElement15.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement15.Column = this.tileViewColumnImage;
            tileViewItemElement15.Height = 35;
            tileViewItemElement15.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement15.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement15.ImageOptions.ImageSize = new System.Drawing.Size(24, 24);
            tileViewItemElement15.ImageOptions.ImageToTextIndent = 0;
            tileViewItemElement15.Text = "tileViewColumnImage";
            tileViewItemElement15.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement15.Width = 35;
            this.tileViewLockedByOtherUser.TileTemplate.Add(tileViewItemElement15);
            this.tileViewColumnId.Caption = "Id";
            this.tileViewColumnId.FieldName = "Id";
            this.tileViewColumnId.Name = "tileViewColumnId";
            this.tileViewColumnId.Visible = true;
            this.tileViewColumnId.VisibleIndex = 0;
            this.tileViewColumnName.Caption = "Name";
            this.tileViewColumnName.FieldName = "Name";
            this.tileViewColumnName.Name = "tileViewColumnName";
            this.tileViewColumnName.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.tileViewColumnName.Visible = true;
            this.tileViewColumnName.VisibleIndex = 2;
            this.tileViewColumnType.Caption = "Type";
            this.tileViewColumnType.FieldName = "Type";
            this.tileViewColumnType.Name = "tileViewColumnType";
            this.tileViewColumnType.Visible = true;
            this.tileViewColumnType.VisibleIndex = 3;
            // 
            // popupContainerEditLockedCurrentUser
            // 
            this.tablePanel1.SetColumn(this.popupContainerEditLockedCurrentUser, 2);
            this.popupContainerEditLockedCurrentUser.Location = new System.Drawing.Point(409, 166);
            this.popupContainerEditLockedCurrentUser.Name = "popupContainerEditLockedCurrentUser";
            this.popupContainerEditLockedCurrentUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEditLockedCurrentUser.Properties.ContextImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.popupContainerEditLockedCurrentUser.Properties.PopupControl = this.popupContainerControlLockedByCurrentUser;
            this.popupContainerEditLockedCurrentUser.Properties.PopupFormSize = new System.Drawing.Size(450, 350);
            this.tablePanel1.SetRow(this.popupContainerEditLockedCurrentUser, 6);
            this.popupContainerEditLockedCurrentUser.Size = new System.Drawing.Size(138, 20);
            this.popupContainerEditLockedCurrentUser.TabIndex = 24;
            // 
            // popupContainerEditLockedOtherUsers
            // 
            this.tablePanel1.SetColumn(this.popupContainerEditLockedOtherUsers, 2);
            this.popupContainerEditLockedOtherUsers.Location = new System.Drawing.Point(409, 140);
            this.popupContainerEditLockedOtherUsers.Name = "popupContainerEditLockedOtherUsers";
            this.popupContainerEditLockedOtherUsers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEditLockedOtherUsers.Properties.ContextImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.popupContainerEditLockedOtherUsers.Properties.PopupControl = this.popupContainerControlLockedByOtherUser;
            this.popupContainerEditLockedOtherUsers.Properties.PopupFormSize = new System.Drawing.Size(450, 350);
            this.tablePanel1.SetRow(this.popupContainerEditLockedOtherUsers, 5);
            this.popupContainerEditLockedOtherUsers.Size = new System.Drawing.Size(138, 20);
            this.popupContainerEditLockedOtherUsers.TabIndex = 23;
            // 
            // labelControlLockedByOthers
            // 
            this.tablePanel1.SetColumn(this.labelControlLockedByOthers, 1);
            this.labelControlLockedByOthers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControlLockedByOthers.Location = new System.Drawing.Point(27, 140);
            this.labelControlLockedByOthers.Name = "labelControlLockedByOthers";
            this.tablePanel1.SetRow(this.labelControlLockedByOthers, 5);
            this.labelControlLockedByOthers.Size = new System.Drawing.Size(376, 20);
            this.labelControlLockedByOthers.TabIndex = 22;
            this.labelControlLockedByOthers.Text = "Image for connections locked by other users";
            // 
            // labelControlGeneral
            // 
            this.labelControlGeneral.Appearance.FontSizeDelta = 1;
            this.labelControlGeneral.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelControlGeneral.Appearance.Options.UseFont = true;
            this.labelControlGeneral.Appearance.Options.UseForeColor = true;
            this.tablePanel1.SetColumn(this.labelControlGeneral, 0);
            this.tablePanel1.SetColumnSpan(this.labelControlGeneral, 3);
            this.labelControlGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControlGeneral.Location = new System.Drawing.Point(3, 3);
            this.labelControlGeneral.Name = "labelControlGeneral";
            this.tablePanel1.SetRow(this.labelControlGeneral, 0);
            this.labelControlGeneral.Size = new System.Drawing.Size(544, 27);
            this.labelControlGeneral.TabIndex = 18;
            this.labelControlGeneral.Text = "General";
            // 
            // labelControlLockedByCurrent
            // 
            this.tablePanel1.SetColumn(this.labelControlLockedByCurrent, 1);
            this.labelControlLockedByCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControlLockedByCurrent.Location = new System.Drawing.Point(27, 166);
            this.labelControlLockedByCurrent.Name = "labelControlLockedByCurrent";
            this.tablePanel1.SetRow(this.labelControlLockedByCurrent, 6);
            this.labelControlLockedByCurrent.Size = new System.Drawing.Size(376, 20);
            this.labelControlLockedByCurrent.TabIndex = 1;
            this.labelControlLockedByCurrent.Text = "Image for connections locked by current user";
            // 
            // checkEditLogClientName
            // 
            this.tablePanel1.SetColumn(this.checkEditLogClientName, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditLogClientName, 2);
            this.checkEditLogClientName.Location = new System.Drawing.Point(27, 88);
            this.checkEditLogClientName.Name = "checkEditLogClientName";
            this.checkEditLogClientName.Properties.Caption = "Log client information";
            this.tablePanel1.SetRow(this.checkEditLogClientName, 3);
            this.checkEditLogClientName.Size = new System.Drawing.Size(520, 20);
            this.checkEditLogClientName.TabIndex = 38;
            // 
            // LockStatusSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "LockStatusSettingsControl";
            this.Size = new System.Drawing.Size(574, 429);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRequireCommentOnCheckout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlConnectedByOtherUser)).EndInit();
            this.popupContainerControlConnectedByOtherUser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlConnectedByOtherUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileViewConnectOtherUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOverrideNavigationImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditActionOnConnectedByOthers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditActionOnLockedByOthers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditConnectByOtherUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditActivate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRefreshInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlLockedByCurrentUser)).EndInit();
            this.popupContainerControlLockedByCurrentUser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLockedByCurrentUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileViewLockedByCurrentUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlLockedByOtherUser)).EndInit();
            this.popupContainerControlLockedByOtherUser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLockedByOtherUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileViewLockedByOtherUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditLockedCurrentUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditLockedOtherUsers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLogClientName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.LabelControl labelControlLockedByCurrent;
        private DevExpress.XtraEditors.LabelControl labelControlGeneral;
        private DevExpress.XtraEditors.LabelControl labelControlLockedByOthers;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEditLockedCurrentUser;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEditLockedOtherUsers;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControlLockedByOtherUser;
        private DevExpress.XtraGrid.GridControl gridControlLockedByOtherUser;
        private DevExpress.XtraGrid.Views.Tile.TileView tileViewLockedByOtherUser;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumnId;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumnImage;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumnName;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumnType;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControlLockedByCurrentUser;
        private DevExpress.XtraGrid.GridControl gridControlLockedByCurrentUser;
        private DevExpress.XtraGrid.Views.Tile.TileView tileViewLockedByCurrentUser;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn1;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn2;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn3;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn4;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditRefreshInterval;
        private DevExpress.XtraEditors.LabelControl labelControlRefreshInterval;
        private DevExpress.XtraEditors.CheckEdit checkEditActivate;
        private DevExpress.XtraEditors.LabelControl labelControlActionOnAlreadyLocked;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEditConnectByOtherUser;
        private DevExpress.XtraEditors.LabelControl labelControlConnectByOtherUser;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditActionOnConnectedByOthers;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditActionOnLockedByOthers;
        private DevExpress.XtraEditors.LabelControl labelControlActionOnAlreadyConnected;
        private DevExpress.XtraEditors.CheckEdit checkEditOverrideNavigationImage;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControlConnectedByOtherUser;
        private DevExpress.XtraGrid.GridControl gridControlConnectedByOtherUser;
        private DevExpress.XtraGrid.Views.Tile.TileView tileViewConnectOtherUser;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn5;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn6;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn7;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn8;
        private DevExpress.XtraEditors.CheckEdit checkEditRequireCommentOnCheckout;
        private DevExpress.XtraEditors.CheckEdit checkEditLogClientName;
    }
}
