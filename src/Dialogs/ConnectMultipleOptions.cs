/*
 * Shows a dialog of connection options (protocol, credentials, place, console, IP) for the
 * connection names shown read-only at the top, and can keep them as named presets in
 * ConfigDataAccessor.InternalSettings. The MultipleConnectionOptions property converts in both
 * directions between the controls and a MultipleConnectionOptions object. Loading a preset goes
 * through its setter, and Connect reads its getter. Deleting, loading and saving all read or write
 * the same InternalSettings.MultipleConnectionOptions list, and the combo is rebuilt from that
 * list after a delete. After OK, the public properties expose the chosen options and the save
 * choice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using CloudAdminAPI;
using CloudAdminAPI.DataObjects;
using CloudAdminAPI.Interfaces;

using CloudAdminCommon.Access;
using CloudAdminCommon.DataObjects;
using CloudAdminCommon.Helper;

namespace CloudAdminCommon.Dialogs
{
    public partial class ConnectMultipleOptions : XtraForm
    {
        /// <summary>
        /// InitializeComponent must run first: it creates the controls that LocalizeControls fills,
        /// and it wires the SelectedIndexChanged handlers that fire when LocalizeControls picks
        /// default items.
        /// </summary>
        public ConnectMultipleOptions()
        {   
            InitializeComponent();
            this.LocalizeControls();

            // Cred Selector
            PopupEditTreeListHelper hlpr_tlcon = new PopupEditTreeListHelper(this.popupContainerEditConnectAs);
            hlpr_tlcon.LoadCredentials();
            // Guid.Empty means no credentials are chosen; the getter also turns any value that is
            // not an IBaseItem into Guid.Empty.
            popupContainerEditConnectAs.EditValue =  System.Guid.Empty;

            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(ConnectMultipleOptions_HelpButtonClicked);
            this.HelpRequested += new HelpEventHandler(ConnectMultipleOptions_HelpRequested);
            this.comboBoxEditLoadValues.Properties.ButtonPressed += Properties_ButtonPressed;
        }

        /// <summary>
        /// The Plus button on the load-values combo removes the selected saved preset rather than
        /// adding one.
        /// </summary>
        private void Properties_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Delete Button
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                if (this.comboBoxEditLoadValues.SelectedIndex == -1)
                {
                    return;
                }
                MultipleConnectionOptions mcoToDel = null;
                InternalSettings intSettings = ConfigDataAccessor.InternalSettings;
                List<MultipleConnectionOptions> lst = ConfigDataAccessor.InternalSettings.MultipleConnectionOptions;
                // Matching is by name, so with duplicate names the last match is removed; with no
                // match, Remove(null) returns false and the list stays as it was.
                foreach (MultipleConnectionOptions option in lst)
                {
                    if (option.Name == this.comboBoxEditLoadValues.SelectedItem.ToString())
                    {
                        mcoToDel = option;
                    }
                }
                lst.Remove(mcoToDel);
                intSettings.MultipleConnectionOptions = lst;
                ConfigDataAccessor.InternalSettings = intSettings;

                // Rebuilding resets the selection to -1, which the load handler ignores, so the
                // fields keep the values already loaded.
                LoadMcoCombo();
            }
        }

        private void LocalizeControls()
        {
            this.Text = CloudAdminCommon.Properties.Resources.ConnectWithMultipleOptionsTitle;

            labelConnection.Text = CloudAdminCommon.Properties.Resources.ConnectMultiple_Connection;
            labelLoadValuesFrom.Text = CloudAdminCommon.Properties.Resources.ConnectMultiple_LoadFrom;
            simpleButtonConnect.Text = CloudAdminCommon.Properties.Resources.ConnectMultiple_Connect;
            simpleButtonCancel.Text = CloudAdminResources.Resources.ButtonCancel;
            checkBoxConnectWithProtocol.Text = CloudAdminCommon.Properties.Resources.ConnectWithProtocol;
            checkBoxConnectAs.Text = CloudAdminCommon.Properties.Resources.ConnectAs;
            checkBoxConnectIn.Text = CloudAdminCommon.Properties.Resources.ConnectViewAs;
            checkBoxConnectToConsole.Text = CloudAdminCommon.Properties.Resources.ConnectToConsole;
            checkBoxConnectViaIp.Text = CloudAdminCommon.Properties.Resources.ConnectViaIP;
            checkBoxSaveAs.Text = CloudAdminCommon.Properties.Resources.ConnectMultiple_SaveAs;

            // Choosing index 0 here and in the place combo raises their SelectedIndexChanged
            // handlers, which can tick the Protocol and Connect in boxes when the dialog opens.
            ProtocolsHelper.SetProtocolsImageComboBoxItems(this.imageComboBoxEditProtocol, false);
            imageComboBoxEditProtocol.SelectedIndex = 0;
            // The getter casts the selected position straight to ConnectionPlace, so this item
            // order must stay in step with that enum's numbers.
            comboBoxEditConnectIn.Properties.Items.Add(CloudAdminCommon.Properties.Resources.ConnectInFullscreen);
            comboBoxEditConnectIn.Properties.Items.Add(CloudAdminCommon.Properties.Resources.ConnectInWindow);
            comboBoxEditConnectIn.Properties.Items.Add(CloudAdminCommon.Properties.Resources.ConnectInTab);
            comboBoxEditConnectIn.SelectedIndex = 0;
            LoadMcoCombo();
        }

        /// <summary>
        /// Resetting the selection before refilling means no preset is applied merely because the
        /// list changed.
        /// </summary>
        private void LoadMcoCombo()
        {
            this.comboBoxEditLoadValues.Properties.Items.Clear();
            this.comboBoxEditLoadValues.SelectedIndex = -1;
            // Get multiple connection options from config file.
            foreach (MultipleConnectionOptions mco in ConfigDataAccessor.InternalSettings.MultipleConnectionOptions)
            {
                comboBoxEditLoadValues.Properties.Items.Add(mco.Name);
            }
        }

        void ConnectMultipleOptions_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            HelpFileCaller.OpenHelpTopic(HelpTopicIds.CONNECT_MULTIPLEOPTIONS);
        }

        /// <summary>
        /// Setting Cancel keeps WinForms from switching to its click-for-help cursor, because the
        /// topic is already open.
        /// </summary>
        void ConnectMultipleOptions_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            ConnectMultipleOptions_HelpRequested(null, null);
            if (e != null)
                e.Cancel = true;
        }
       
        #region public properties

        /// <summary>
        /// The getter builds a fresh object from the controls each time; the setter pushes a stored
        /// object back into them.
        /// </summary>
        public MultipleConnectionOptions MultipleConnectionOptions
        {
            get
            {
                MultipleConnectionOptions mco = new MultipleConnectionOptions();
                ConnectionOptions connectionOptions = new ConnectionOptions();
                // Both SetConsole and Console come from the same check box, so they are always
                // equal in what this getter returns.
                connectionOptions.SetConsole = checkBoxConnectToConsole.Checked;
                connectionOptions.SetConnectIP = checkBoxConnectViaIp.Checked;
                connectionOptions.Console = checkBoxConnectToConsole.Checked;
                connectionOptions.SetCreds = checkBoxConnectAs.Checked;
                // Only an IBaseItem supplies a credential id; a raw Guid, such as the one the
                // constructor or setter stores, yields Guid.Empty here.
                if (this.popupContainerEditConnectAs.EditValue != null && this.popupContainerEditConnectAs.EditValue is IBaseItem)
                {
                    connectionOptions.CredentialsId = ((CloudAdminAPI.Interfaces.IBaseItem)this.popupContainerEditConnectAs.EditValue).ItemId;
                }
                else
                {
                    connectionOptions.CredentialsId = System.Guid.Empty;
                }                
                connectionOptions.SetProtocol = checkBoxConnectWithProtocol.Checked;
                connectionOptions.Protocol = ((IConnectionProtocol)((DevExpress.XtraEditors.Controls.ImageComboBoxItem)this.imageComboBoxEditProtocol.SelectedItem).Value).Protocol;
                connectionOptions.SetPlace = checkBoxConnectIn.Checked;
                // Position 0, 1 or 2 (Fullscreen, Window, Tab) becomes the enum value with that
                // number.
                connectionOptions.Place = (ConnectionPlace)(comboBoxEditConnectIn.SelectedIndex);
                mco.ConnectionOptions = connectionOptions;
                // The preset name is the Save as text, which may be empty when nothing is being
                // saved.
                mco.Name = this.textEditSaveAs.Text;
                return mco;
            }
            set
            {
                this.popupContainerEditConnectAs.EditValue = value.ConnectionOptions.CredentialsId;
                checkBoxConnectToConsole.Checked = value.ConnectionOptions.Console;
                checkBoxConnectViaIp.Checked = value.ConnectionOptions.SetConnectIP;
                checkBoxConnectAs.Checked = value.ConnectionOptions.SetCreds;
                // Selecting the protocol (by its value) and the place ticks their boxes through the
                // SelectedIndexChanged handlers, so the stored ticks are set after them.
                ProtocolsHelper.SetProtocolIndexInComboBox(imageComboBoxEditProtocol, value.ConnectionOptions.Protocol);
                comboBoxEditConnectIn.SelectedIndex = (int)value.ConnectionOptions.Place;
                checkBoxConnectWithProtocol.Checked = value.ConnectionOptions.SetProtocol;
                checkBoxConnectIn.Checked = value.ConnectionOptions.SetPlace;
            }
        }

        public bool SaveConnectionProfile
        {
            get { return this.checkBoxSaveAs.Checked; }
        }

        public string ProfileName
        {
            get { return this.textEditSaveAs.Text; }
        }

        public string ConnectionNames
        {
            set { this.textEditConnectionName.Text = value; }
        }

        #endregion public properties

        #region GUI_Events

        /// <summary>
        /// Typing a name ticks Save as and clearing it unticks it; the user can still change the
        /// box by hand afterwards.
        /// </summary>
        private void textEditSaveAs_EditValueChanged(object sender, EventArgs e)
        {
            checkBoxSaveAs.Checked = !String.IsNullOrEmpty(this.textEditSaveAs.Text);
        }

        /// <summary>
        /// Any change of index, including one set in code, ticks the box, which is why the setter
        /// restores SetPlace afterwards.
        /// </summary>
        private void comboBoxEditConnectIn_SelectedIndexChanged(object sender, EventArgs e)
        {
            checkBoxConnectIn.Checked = true;
        }

        private void comboBoxEditLoadValues_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBoxEditLoadValues.SelectedIndex == -1)
            {
                return;
            }
            // If several presets share the name, each is applied in turn and the last one decides
            // the final state of the controls; the Save as text is not filled in.
            foreach (MultipleConnectionOptions option in ConfigDataAccessor.InternalSettings.MultipleConnectionOptions)
            {
                if (option.Name == this.comboBoxEditLoadValues.SelectedItem.ToString())
                {
                    this.MultipleConnectionOptions = option;
                }
            }
        }

        private void simpleButtonConnect_Click(object sender, EventArgs e)
        {
            if (this.checkBoxSaveAs.Checked)
            {
                InternalSettings intSettings = ConfigDataAccessor.InternalSettings;
                List<MultipleConnectionOptions> mcos = intSettings.MultipleConnectionOptions;
                if (mcos == null)
                {
                    mcos = new List<MultipleConnectionOptions>();
                }
                // Saved presets form a most-recent-first list capped at this many entries.
                int maxListSize = 15;
                MultipleConnectionOptions newMco = this.MultipleConnectionOptions;
                // Contains and Remove rely on the type's Equals, and newMco is a new object, so
                // whether an older copy is found depends on how MultipleConnectionOptions defines
                // equality.
                if (mcos.Contains(newMco))
                {
                    mcos.Remove(newMco);
                }
                mcos.Insert(0, newMco);
                // For example, 16 entries after the insert gives RemoveRange(15, 1), which drops
                // the oldest entry at the end.
                if (mcos.Count > maxListSize)
                {
                    mcos.RemoveRange(maxListSize, mcos.Count - maxListSize);
                }
                intSettings.MultipleConnectionOptions = mcos;
                ConfigDataAccessor.InternalSettings = intSettings;
            }

            // The Connect button has no DialogResult set in the designer, so OK is set here before
            // closing.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Like the place combo, any protocol change, including one made by the setter, ticks the
        /// box until SetProtocol is restored.
        /// </summary>
        private void imageComboBoxEditProtocol_SelectedIndexChanged(object sender, EventArgs e)
        {
            checkBoxConnectWithProtocol.Checked = true;
        }

        #endregion GUI_Events
    }
}
