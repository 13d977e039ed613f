/*
 * Edits lock-status settings in a panel of check boxes, combo boxes and three image pickers.
 * Setting Properties clones the incoming settings, loads a separate image table into each picker's
 * tile grid and pushes the values into the controls. Reading Properties copies the controls back
 * into a working settings object. Each picker is a popup editor hosting a tile view, kept in step
 * by three handlers. A tile selection writes the row's Id Guid into the editor, or closes the
 * popup so QueryResultValue supplies it. A new edit value refocuses the matching tile, and
 * QueryDisplayText shows the chosen SVG image instead of text. Properties must be set before it is
 * read, because the grids get their data and the action combos their selection only in the setter.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.Access;
using CloudAdminCommon.DataObjects;
using CommonUIHelper.KeyValue;
using DevExpress.XtraEditors.Controls;

namespace CloudAdminCommon.Settings
{
    public partial class LockStatusSettingsControl : UserControl, IPropertiesControl
    {
        /// <summary>
        /// Working copy that ReadValues fills and the getter returns. It is created on the first
        /// read and reused afterwards, so every later read hands out the same instance.
        /// </summary>
        LockStatusSettings m_Properties;
        /// <summary>
        /// Clone of what the setter received, or fresh defaults. SetValues fills the controls from
        /// it, so edits in the panel never write into the caller's object.
        /// </summary>
        LockStatusSettings m_OrgProperties;
        private bool m_ReadOnly;
        private ICustomPropertiesDialogSave m_SaveOperator;
        /// <summary>
        /// Each picker gets its own table from ImagesAccessor.FillImageDataTable, so focus and
        /// selection in one grid do not affect the others. Rows are read by their "Id" (Guid) and
        /// "Image" (SvgImage) columns. All three stay null until Properties is set.
        /// </summary>
        private DataTable dtLockedByOther = null;
        private DataTable dtLockedByCurrent = null;
        private DataTable dtConnectedByOther = null;
        public LockStatusSettingsControl()
        {
            // Creates the controls with their designer captions; the next call overwrites those
            // captions, so the order matters.
            InitializeComponent();

            // Runs before the handlers are attached, so filling the combos raises nothing in this
            // class.
            LocalizeControls();

            // Three handler triples are attached, one triple per picker. Each links a tile view's
            // selection, the popup's closing value, its caption image and its edit value.
            tileViewLockedByCurrentUser.SelectionChanged += TileViewLockedByCurrentUser_SelectionChanged;
            this.popupContainerEditLockedCurrentUser.QueryResultValue += PopupEditLockedCurrentUser_QueryResultValue;
            this.popupContainerEditLockedCurrentUser.QueryDisplayText += PopupEditLockedCurrentUser_QueryDisplayText;
            this.popupContainerEditLockedCurrentUser.EditValueChanged += PopupEditLockedCurrentUser_EditValueChanged;
            tileViewLockedByOtherUser.SelectionChanged += TileViewLockedByOtherUser_SelectionChanged;
            this.popupContainerEditLockedOtherUsers.QueryResultValue += PopupEditLockedOtherUsers_QueryResultValue;
            this.popupContainerEditLockedOtherUsers.QueryDisplayText += PopupEditLockedOtherUsers_QueryDisplayText;
            this.popupContainerEditLockedOtherUsers.EditValueChanged += PopupEditLockedOtherUsers_EditValueChanged;
            tileViewConnectOtherUser.SelectionChanged += TileViewConnectOtherUser_SelectionChanged;
            this.popupContainerEditConnectByOtherUser.QueryResultValue += PopupEditConnectByOtherUser_QueryResultValue;
            this.popupContainerEditConnectByOtherUser.QueryDisplayText += PopupEditConnectByOtherUser_QueryDisplayText;
            this.popupContainerEditConnectByOtherUser.EditValueChanged += PopupEditConnectByOtherUser_EditValueChanged;
        }


        /// <summary>
        /// Replaces the designer's English texts with resource strings and builds the fixed item
        /// lists of the three combo boxes.
        /// </summary>
        private void LocalizeControls()
        {
            labelControlGeneral.Text = CloudAdminCommon.Properties.Resources.LockStatusSettings_General;
            labelControlLockedByCurrent.Text = CloudAdminCommon.Properties.Resources.LockStatusSettings_LockedByCurrent;
            labelControlLockedByOthers.Text = CloudAdminCommon.Properties.Resources.LockStatusSettings_LockedByOthers;
            labelControlConnectByOtherUser.Text = CloudAdminCommon.Properties.Resources.LockStatusSettings_ConnectByOtherUser;
            labelControlRefreshInterval.Text = CloudAdminCommon.Properties.Resources.LockStatusSettings_RefreshInterval;
            checkEditActivate.Text = CloudAdminCommon.Properties.Resources.LockStatusSettings_ActivateTracking;
            checkEditOverrideNavigationImage.Text = CloudAdminCommon.Properties.Resources.LockStatusSettings_OverrideNavigationImages;
            checkEditRequireCommentOnCheckout.Text = CloudAdminCommon.Properties.Resources.LockStatusSettings_RequireCommentOnCheckout;
            checkEditLogClientName.Text = CloudAdminCommon.Properties.Resources.LockStatusSettings_LogClientName;
            labelControlActionOnAlreadyConnected.Text = CloudAdminCommon.Properties.Resources.LockStatusSettings_ActionOnAlreadyConnected;
            labelControlActionOnAlreadyLocked.Text = CloudAdminCommon.Properties.Resources.LockStatusSettings_ActionOnAlreadyCheckout;

            //Refresh interval
            comboBoxEditRefreshInterval.Properties.Items.Clear();
            // Items are boxed ints. SetValues selects one by assigning the stored interval, and
            // ReadValues turns the selected item back into an int with Convert.ToInt32.
            comboBoxEditRefreshInterval.Properties.Items.Add(0);
            comboBoxEditRefreshInterval.Properties.Items.Add(1);
            comboBoxEditRefreshInterval.Properties.Items.Add(2);
            comboBoxEditRefreshInterval.Properties.Items.Add(5);
            comboBoxEditRefreshInterval.Properties.Items.Add(10);
            comboBoxEditRefreshInterval.Properties.Items.Add(15);
            comboBoxEditRefreshInterval.Properties.Items.Add(30);

            //On connect to connected by other
            comboBoxEditActionOnConnectedByOthers.Properties.Items.Clear();
            // Items are keyed by the enum's int value, in the order Nothing, Warning, Blocked.
            // ReadValues casts the Key back to the enum.
            comboBoxEditActionOnConnectedByOthers.Properties.Items.Add(new KeyValueIntString((int)LockStatusSettings.ActionOncOonnect.Nothing, CloudAdminCommon.Properties.Resources.LockStateAction_Nothing));
            comboBoxEditActionOnConnectedByOthers.Properties.Items.Add(new KeyValueIntString((int)LockStatusSettings.ActionOncOonnect.Warning, CloudAdminCommon.Properties.Resources.LockStateAction_Warning));
            comboBoxEditActionOnConnectedByOthers.Properties.Items.Add(new KeyValueIntString((int)LockStatusSettings.ActionOncOonnect.Blocked, CloudAdminCommon.Properties.Resources.LockStateAction_Block));

            //On connect to locked by other
            comboBoxEditActionOnLockedByOthers.Properties.Items.Clear();
            // Same keys and order as the connected-by-others combo. SetValues picks an item in
            // either combo through KeyValueComboHelper by the enum's int value.
            comboBoxEditActionOnLockedByOthers.Properties.Items.Add(new KeyValueIntString((int)LockStatusSettings.ActionOncOonnect.Nothing, CloudAdminCommon.Properties.Resources.LockStateAction_Nothing));
            comboBoxEditActionOnLockedByOthers.Properties.Items.Add(new KeyValueIntString((int)LockStatusSettings.ActionOncOonnect.Warning, CloudAdminCommon.Properties.Resources.LockStateAction_Warning));
            comboBoxEditActionOnLockedByOthers.Properties.Items.Add(new KeyValueIntString((int)LockStatusSettings.ActionOncOonnect.Blocked, CloudAdminCommon.Properties.Resources.LockStateAction_Block));
        }

        /// <summary>
        /// With the popup open, a selection means the user clicked a tile, so the popup is closed
        /// and QueryResultValue delivers the Guid. With the popup closed, for example when focus is
        /// set from code, the Id is written straight into the editor. Guid.Empty is written when no
        /// row is focused.
        /// </summary>
        private void TileViewLockedByCurrentUser_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if (this.popupContainerEditLockedCurrentUser.IsPopupOpen)
            {
                if (popupContainerControlLockedByCurrentUser.OwnerEdit != null)
                {
                    popupContainerControlLockedByCurrentUser.OwnerEdit.ClosePopup();
                }
            }
            else
            {
                Guid guidValue;
                DataRow selectRow = tileViewLockedByCurrentUser.GetFocusedDataRow();
                if (selectRow != null)
                    guidValue = (Guid)selectRow["Id"];
                else
                    guidValue = Guid.Empty;
                this.popupContainerEditLockedCurrentUser.EditValue = guidValue;
            }
        }


        /// <summary>
        /// The editor shows an image instead of text. The focused row's image becomes the editor's
        /// context image and the display text is blanked. With no focused row the text is left
        /// unchanged.
        /// </summary>
        private void PopupEditLockedCurrentUser_QueryDisplayText(object sender, QueryDisplayTextEventArgs e)
        {
            if (tileViewLockedByCurrentUser.GetFocusedRow() == null)
                return;

            // The tile view sorts and groups by Type, so the row handle is not the DataTable
            // position. GetFocusedDataSourceRowIndex maps the focused row back to its index in the
            // table.
            DataRow dataRow = dtLockedByOther.Rows[tileViewLockedByCurrentUser.GetFocusedDataSourceRowIndex()];
            this.popupContainerEditLockedCurrentUser.Properties.ContextImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)dataRow["Image"];
            e.DisplayText = string.Empty;
        }

        /// <summary>
        /// Supplies the value the editor takes when its popup closes: the Id of the focused tile,
        /// or Guid.Empty if there is none.
        /// </summary>
        private void PopupEditLockedCurrentUser_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            DataRow selectRow = tileViewLockedByCurrentUser.GetFocusedDataRow();
            if (selectRow != null)
                e.Value = (Guid)selectRow["Id"];
            else
                e.Value = Guid.Empty;
        }

        /// <summary>
        /// Moves tile focus to the row whose Id equals the new edit value. A value that is not a
        /// Guid, such as null, leaves the focus unchanged.
        /// </summary>
        private void PopupEditLockedCurrentUser_EditValueChanged(object sender, EventArgs e)
        {
            Guid guidValue;
            if (this.popupContainerEditLockedCurrentUser.EditValue is Guid)
            {
                guidValue = (Guid)this.popupContainerEditLockedCurrentUser.EditValue;

                // LocateByValue returns int.MinValue when no row has this Id, and then the focus
                // also stays where it is.
                int rowIndex = tileViewLockedByCurrentUser.LocateByValue("Id", guidValue);
                if (rowIndex != int.MinValue)
                {
                    // Focusing and selecting the row can raise SelectionChanged. With the popup
                    // closed, that handler writes this same Guid back into the editor.
                    tileViewLockedByCurrentUser.FocusedRowHandle = rowIndex;
                    tileViewLockedByCurrentUser.SelectRow(rowIndex);
                    return;
                }
            }
        }

        /// <summary>
        /// Same closing-or-writing rule as the locked-by-current picker, applied to the
        /// locked-by-others picker.
        /// </summary>
        private void TileViewLockedByOtherUser_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if (this.popupContainerEditLockedOtherUsers.IsPopupOpen)
            {
                if (popupContainerControlLockedByOtherUser.OwnerEdit != null)
                {
                    popupContainerControlLockedByOtherUser.OwnerEdit.ClosePopup();
                }
            }
            else
            {
                Guid guidValue;
                DataRow selectRow = tileViewLockedByOtherUser.GetFocusedDataRow();
                if (selectRow != null)
                    guidValue = (Guid)selectRow["Id"];
                else
                    guidValue = Guid.Empty;
                this.popupContainerEditLockedOtherUsers.EditValue = guidValue;
            }
        }


        /// <summary>
        /// Shows the focused row's image as the caption of the locked-by-others editor. The row is
        /// reached through its data source index, because grouping changes row order.
        /// </summary>
        private void PopupEditLockedOtherUsers_QueryDisplayText(object sender, QueryDisplayTextEventArgs e)
        {
            if (tileViewLockedByOtherUser.GetFocusedRow() == null)
                return;

            DataRow dataRow = dtLockedByOther.Rows[tileViewLockedByOtherUser.GetFocusedDataSourceRowIndex()];
            this.popupContainerEditLockedOtherUsers.Properties.ContextImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)dataRow["Image"];
            e.DisplayText = string.Empty;
        }

        /// <summary>
        /// Returns the focused row's Id when the popup closes, or Guid.Empty when no tile is
        /// focused.
        /// </summary>
        private void PopupEditLockedOtherUsers_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            DataRow selectRow = tileViewLockedByOtherUser.GetFocusedDataRow();
            if (selectRow != null)
                e.Value = (Guid)selectRow["Id"];
            else
                e.Value = Guid.Empty;
        }

        /// <summary>
        /// Moves tile focus in the locked-by-others grid to the row matching a Guid edit value.
        /// Unknown Ids and values that are not Guids are ignored.
        /// </summary>
        private void PopupEditLockedOtherUsers_EditValueChanged(object sender, EventArgs e)
        {
            Guid guidValue;
            if (this.popupContainerEditLockedOtherUsers.EditValue is Guid)
            {
                guidValue = (Guid)this.popupContainerEditLockedOtherUsers.EditValue;

                int rowIndex = tileViewLockedByOtherUser.LocateByValue("Id", guidValue);
                if (rowIndex != int.MinValue)
                {
                    tileViewLockedByOtherUser.FocusedRowHandle = rowIndex;
                    tileViewLockedByOtherUser.SelectRow(rowIndex);
                    return;
                }
            }
        }


        /// <summary>
        /// Same closing-or-writing rule, applied to the connected-by-others picker.
        /// </summary>
        private void TileViewConnectOtherUser_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if (this.popupContainerEditConnectByOtherUser.IsPopupOpen)
            {
                if (popupContainerControlConnectedByOtherUser.OwnerEdit != null)
                {
                    popupContainerControlConnectedByOtherUser.OwnerEdit.ClosePopup();
                }
            }
            else
            {
                Guid guidValue;
                DataRow selectRow = tileViewConnectOtherUser.GetFocusedDataRow();
                if (selectRow != null)
                    guidValue = (Guid)selectRow["Id"];
                else
                    guidValue = Guid.Empty;
                this.popupContainerEditConnectByOtherUser.EditValue = guidValue;
            }
        }


        /// <summary>
        /// Takes the image from this picker's own table, dtConnectedByOther, through the focused
        /// row's data source index.
        /// </summary>
        private void PopupEditConnectByOtherUser_QueryDisplayText(object sender, QueryDisplayTextEventArgs e)
        {
            if (tileViewConnectOtherUser.GetFocusedRow() == null)
                return;

            DataRow dataRow = dtConnectedByOther.Rows[tileViewConnectOtherUser.GetFocusedDataSourceRowIndex()];
            this.popupContainerEditConnectByOtherUser.Properties.ContextImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)dataRow["Image"];
            e.DisplayText = string.Empty;
        }

        /// <summary>
        /// Returns the focused row's Id when the popup closes, or Guid.Empty when no tile is
        /// focused.
        /// </summary>
        private void PopupEditConnectByOtherUser_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            DataRow selectRow = tileViewConnectOtherUser.GetFocusedDataRow();
            if (selectRow != null)
                e.Value = (Guid)selectRow["Id"];
            else
                e.Value = Guid.Empty;
        }

        /// <summary>
        /// Moves tile focus in the connected-by-others grid to the row matching a Guid edit value,
        /// when such a row exists.
        /// </summary>
        private void PopupEditConnectByOtherUser_EditValueChanged(object sender, EventArgs e)
        {
            Guid guidValue;
            if (this.popupContainerEditConnectByOtherUser.EditValue is Guid)
            {
                guidValue = (Guid)this.popupContainerEditConnectByOtherUser.EditValue;

                int rowIndex = tileViewConnectOtherUser.LocateByValue("Id", guidValue);
                if (rowIndex != int.MinValue)
                {
                    tileViewConnectOtherUser.FocusedRowHandle = rowIndex;
                    tileViewConnectOtherUser.SelectRow(rowIndex);
                    return;
                }
            }
        }

        #region IPropertiesControl Members

        /// <summary>
        /// Every read calls ReadValues first, so the object returned holds the panel's current
        /// state rather than the state at the last set.
        /// </summary>
        public object Properties
        {
            get
            {
                this.ReadValues();
                return m_Properties;
            }
            set
            {
                // Null, or any object that is not a LockStatusSettings, falls back to default
                // settings instead of failing.
                if (value != null && value is LockStatusSettings)
                    m_OrgProperties = (LockStatusSettings)((LockStatusSettings)value).Clone();
                else
                    m_OrgProperties = new LockStatusSettings();

                // Every set rebuilds all three tables. ForceInitialize makes each grid load its
                // rows now, so the row lookups run by SetValues can find them.
                dtLockedByOther = ImagesAccessor.FillImageDataTable();
                this.gridControlLockedByOtherUser.DataSource = this.dtLockedByOther;
                this.gridControlLockedByOtherUser.ForceInitialize();

                dtLockedByCurrent = ImagesAccessor.FillImageDataTable();
                this.gridControlLockedByCurrentUser.DataSource = this.dtLockedByCurrent;
                this.gridControlLockedByCurrentUser.ForceInitialize();

                dtConnectedByOther = ImagesAccessor.FillImageDataTable();
                this.gridControlConnectedByOtherUser.DataSource = this.dtConnectedByOther;
                this.gridControlConnectedByOtherUser.ForceInitialize();

                // Runs last because the editors' EditValueChanged handlers look up rows in the
                // grids filled above.
                this.SetValues(m_OrgProperties);
            }
        }

        /// <summary>
        /// Write-only. It enables or disables every label and editor together, but leaves the
        /// "General" heading as it is.
        /// </summary>
        public bool ReadOnly
        {
            set
            { m_ReadOnly = value;
                labelControlLockedByCurrent.Enabled = !m_ReadOnly;
                labelControlLockedByOthers.Enabled = !m_ReadOnly;
                labelControlConnectByOtherUser.Enabled = !m_ReadOnly;
                labelControlRefreshInterval.Enabled = !m_ReadOnly;
                labelControlActionOnAlreadyConnected.Enabled = !m_ReadOnly;
                labelControlActionOnAlreadyLocked.Enabled = !m_ReadOnly;

                popupContainerEditLockedCurrentUser.Enabled = !m_ReadOnly;
                popupContainerEditLockedOtherUsers.Enabled = !m_ReadOnly;
                popupContainerEditConnectByOtherUser.Enabled = !m_ReadOnly;
                comboBoxEditRefreshInterval.Enabled = !m_ReadOnly;
                comboBoxEditActionOnConnectedByOthers.Enabled = !m_ReadOnly;
                comboBoxEditActionOnLockedByOthers.Enabled = !m_ReadOnly;
                checkEditActivate.Enabled = !m_ReadOnly;
                checkEditOverrideNavigationImage.Enabled = !m_ReadOnly;
                checkEditRequireCommentOnCheckout.Enabled = !m_ReadOnly;
                checkEditLogClientName.Enabled = !m_ReadOnly;
            }
        }
        # endregion

        /// <summary>
        /// Copies settings into the controls.
        /// </summary>
        private void SetValues(LockStatusSettings props)
        {
            checkEditActivate.Checked = props.ActivateTracking;
            checkEditOverrideNavigationImage.Checked = props.OverrideNavigationImage;
            checkEditRequireCommentOnCheckout.Checked = props.RequireCommentOnCheckout;
            checkEditLogClientName.Checked = props.LogClientInfo;

            KeyValueComboHelper.SetComboEditIndexKeyString(comboBoxEditActionOnConnectedByOthers, (int)props.ActionOnConnected);
            KeyValueComboHelper.SetComboEditIndexKeyString(comboBoxEditActionOnLockedByOthers, (int)props.ActionOnLocked);
            // Each assignment raises EditValueChanged, which focuses the matching tile. Refresh
            // then repaints the editor, so QueryDisplayText can put that tile's image in place.
            this.popupContainerEditLockedCurrentUser.EditValue = props.ImageIdLockedByCurrent;
            this.popupContainerEditLockedCurrentUser.Refresh();
            this.popupContainerEditLockedOtherUsers.EditValue = props.ImageIdLockedByOthers;
            this.popupContainerEditLockedOtherUsers.Refresh();
            this.popupContainerEditConnectByOtherUser.EditValue = props.ImageIdConnectedByOthers;
            this.popupContainerEditConnectByOtherUser.Refresh();

            // The combo holds boxed ints, so selection matches by value equality with the stored
            // interval.
            comboBoxEditRefreshInterval.SelectedItem = props.RefreshInterval;
        }

        /// <summary>
        /// Copies the control states into m_Properties. It creates m_Properties on first use and
        /// keeps it for later calls.
        /// </summary>
        private void ReadValues()
        {
            if (m_Properties == null)
                m_Properties = new LockStatusSettings();

            m_Properties.ActivateTracking = checkEditActivate.Checked;
            m_Properties.OverrideNavigationImage = checkEditOverrideNavigationImage.Checked;

            // Both action combos need a selected KeyValueIntString here. Its int Key is cast back
            // to the enum it was built from.
            m_Properties.ActionOnConnected = (LockStatusSettings.ActionOncOonnect) ((KeyValueIntString) comboBoxEditActionOnConnectedByOthers.SelectedItem).Key;
            m_Properties.ActionOnLocked = (LockStatusSettings.ActionOncOonnect) ((KeyValueIntString) comboBoxEditActionOnLockedByOthers.SelectedItem).Key;
            m_Properties.RequireCommentOnCheckout = checkEditRequireCommentOnCheckout.Checked;
            m_Properties.LogClientInfo = checkEditLogClientName.Checked;

            // An image Id is copied only while the editor holds a Guid. Otherwise the value
            // m_Properties already has is kept, which is the default on the first read.
            if (this.popupContainerEditLockedCurrentUser.EditValue is Guid)
                m_Properties.ImageIdLockedByCurrent = (Guid)this.popupContainerEditLockedCurrentUser.EditValue;

            if (this.popupContainerEditLockedOtherUsers.EditValue is Guid)
                m_Properties.ImageIdLockedByOthers = (Guid)this.popupContainerEditLockedOtherUsers.EditValue;

            if (this.popupContainerEditConnectByOtherUser.EditValue is Guid)
                m_Properties.ImageIdConnectedByOthers = (Guid)this.popupContainerEditConnectByOtherUser.EditValue;

            // Convert.ToInt32 of a null SelectedItem gives 0, the same as the first list entry.
            m_Properties.RefreshInterval = Convert.ToInt32(comboBoxEditRefreshInterval.SelectedItem);
        }
    }
}
