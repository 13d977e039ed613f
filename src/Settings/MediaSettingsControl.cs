/*
 * Edits a MediaSettings object through the designer's editors. The Properties setter stores a
 * clone of the incoming settings, or a fresh MediaSettings when none is given, and pushes its
 * values into the controls. The getter copies the controls back into a separate m_Properties
 * object. SetScreenshotControls and SetVideoControls work out which controls are enabled from the
 * checkboxes and the read-only flag. They run after values load, after ReadOnly changes and on
 * each relevant CheckedChanged event.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CloudAdminCommon.Access;
using CloudAdminCommon.DataObjects;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.Properties;

namespace CloudAdminCommon.Settings
{
    public partial class MediaSettingsControl : UserControl, IPropertiesControl
    {
        /// <summary>
        /// Created on the first get and reused after that, so every get returns the same instance
        /// with its values overwritten.
        /// </summary>
        private MediaSettings m_Properties;
        /// <summary>
        /// Holds the clone made on each set. It is passed to SetValues and is not read again in
        /// this class.
        /// </summary>
        private MediaSettings m_OrgProperties;
        /// <summary>
        /// Starts false and is only written by the ReadOnly setter. Both enable helpers AND it into
        /// every state they compute.
        /// </summary>
        private bool m_ReadOnly;

        public MediaSettingsControl()
        {
            InitializeComponent();

            // Runs after InitializeComponent so the resource strings replace the designer's
            // captions.
            LocalizeControls();

            buttonEditCustomScreenshotLocation.ButtonClick += ButtonEditCustomScreenshotLocation_ButtonClick;
            buttonEditCustomVideoLocation.ButtonClick += new ButtonPressedEventHandler(ButtonEditCustomVideoLocation_ButtonClick);
        }

        private void LocalizeControls()
        {
            checkEditConfirmationDialog.Text = Resources.MediaSettings_ConfirmationDialog;
            checkEditDefaultLocationScreenshots.Text = Resources.MediaSettings_DefaultLocationScreenshots;
            checkEditDefaultLocationVideos.Text = Resources.MediaSettings_DefaultLocationVideos;
            checkEditScreenshotToClipboard.Text = Resources.MediaSettings_ScreenshotToClipboard;
            labelMiscealleonus.Text = Resources.MediaSettings_Miscellaneous;
            labelScreenshots.Text = Resources.MediaSettings_Screenshots;
            labelVideoRecording.Text = Resources.MediaSettings_VideoRecording;
            labelFPS.Text = Resources.MediaSettings_FramesPerSecond;
            labelQuality.Text = Resources.MediaSettings_Quality;
            labelCustomLocationForScreenshots.Text = Resources.MediaSettings_CustomLocation;
            labelCustomLocationVideos.Text = Resources.MediaSettings_CustomLocation;

            // The same settings file path is formatted into both default-path labels.
            labelScreenshotDefaultPath.Text = String.Format(Resources.MediaSettings_ScreenshotDefaultLocation, ConfigDataAccessor.SettingsFilePath);
            labelVideoDefaultPath.Text = String.Format(Resources.MediaSettings_VideoDefaultLocation, ConfigDataAccessor.SettingsFilePath);
        }

        #region IPropertiesControl Members
        public object Properties
        {
            get
            {
                // Controls are read on every get, so edits made since the last set are always
                // included.
                ReadValues();
                return m_Properties;
            }
            set
            {
                // A null value or any other type falls back to a default MediaSettings instead of
                // throwing.
                if (value!=null && value is MediaSettings)
                {
                    m_OrgProperties = (MediaSettings)((MediaSettings)value).Clone();
                }
                else
                {
                    m_OrgProperties = new MediaSettings();
                }

                SetValues(m_OrgProperties);
            }
        }

        public bool ReadOnly
        {
            set
            {
                m_ReadOnly = value;

                // Some of these Enabled values are overwritten by the two calls below. Those calls
                // must come last so the default-location and clipboard rules win over plain
                // !m_ReadOnly.
                checkEditConfirmationDialog.Enabled = !m_ReadOnly;
                checkEditDefaultLocationScreenshots.Enabled = !m_ReadOnly;
                checkEditDefaultLocationVideos.Enabled = !m_ReadOnly;
                checkEditScreenshotToClipboard.Enabled = !m_ReadOnly;
                spinEditFrames.Enabled = !m_ReadOnly;
                spinEditQuality.Enabled = !m_ReadOnly;
                labelQuality.Enabled = !m_ReadOnly;
                labelFPS.Enabled = !m_ReadOnly;
                labelCustomLocationForScreenshots.Enabled = !m_ReadOnly;
                labelCustomLocationVideos.Enabled = !m_ReadOnly;
                labelScreenshotDefaultPath.Enabled = !m_ReadOnly;
                labelVideoDefaultPath.Enabled = !m_ReadOnly;

                SetScreenshotControls();
                SetVideoControls();
            }
        }

        private void SetValues(MediaSettings props)
        {
            checkEditScreenshotToClipboard.Checked = props.CopyScreenshotToClipboard;
            checkEditDefaultLocationScreenshots.Checked = props.DefaultLocationScreenshot;
            checkEditDefaultLocationVideos.Checked = props.DefaultLocationVideos;
            buttonEditCustomScreenshotLocation.Text = props.CustomLocationScreenshot;
            buttonEditCustomVideoLocation.Text = props.CustomLocationVideos;
            // If assigning the stored value throws, the designer defaults (quality 60, 5 fps) are
            // used instead. The designer caps quality at 100 and frames at 20.
            try
            {
                spinEditQuality.Value = props.Quality;
            }
            catch (Exception)
            {
                spinEditQuality.Value = 60;
            }

            try
            {
                spinEditFrames.Value = props.FramesPerSecond;
            }
            catch (Exception)
            {
                spinEditFrames.Value = 5;
            }

            checkEditConfirmationDialog.Checked = props.ShowConfirmationDialog;

            // Needed because setting Checked only fires CheckedChanged when the value changes, so
            // the enable states could otherwise stay stale.
            SetScreenshotControls();
            SetVideoControls();
        }

        private void ReadValues()
        {
            if (m_Properties == null)
            {
                m_Properties = new MediaSettings();
            }

            m_Properties.CopyScreenshotToClipboard = checkEditScreenshotToClipboard.Checked;
            m_Properties.DefaultLocationScreenshot = checkEditDefaultLocationScreenshots.Checked;
            m_Properties.DefaultLocationVideos = checkEditDefaultLocationVideos.Checked;
            m_Properties.CustomLocationScreenshot = buttonEditCustomScreenshotLocation.Text;
            m_Properties.CustomLocationVideos = buttonEditCustomVideoLocation.Text;

            // The casts from decimal truncate toward zero, for example 5.7 becomes 5.
            m_Properties.FramesPerSecond = (int)spinEditFrames.Value;
            m_Properties.Quality = (int)spinEditQuality.Value;

            m_Properties.ShowConfirmationDialog = checkEditConfirmationDialog.Checked;
        }
        #endregion

        private void ButtonEditCustomVideoLocation_ButtonClick(Object sender, ButtonPressedEventArgs e)
        {
            using (XtraFolderBrowserDialog folderBrowserDialog = new XtraFolderBrowserDialog())
            {
                // On cancel the existing text stays as it is. The using block disposes the dialog
                // either way.
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    buttonEditCustomVideoLocation.Text = folderBrowserDialog.SelectedPath;
                }
            }
        }

        private void ButtonEditCustomScreenshotLocation_ButtonClick(Object sender, ButtonPressedEventArgs e)
        {
            using (XtraFolderBrowserDialog folderBrowserDialog = new XtraFolderBrowserDialog())
            {
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    buttonEditCustomScreenshotLocation.Text = folderBrowserDialog.SelectedPath;
                }
            }
        }

        private void SetVideoControls()
        {
            // With default location checked and not read-only, the custom-location label and box
            // are disabled and the default-path label is enabled. Read-only disables all three.
            labelCustomLocationVideos.Enabled = !checkEditDefaultLocationVideos.Checked && !m_ReadOnly;
            buttonEditCustomVideoLocation.Enabled = !checkEditDefaultLocationVideos.Checked && !m_ReadOnly;
            labelVideoDefaultPath.Enabled = checkEditDefaultLocationVideos.Checked && !m_ReadOnly;
        }

        private void checkEditDefaultLocationVideos_CheckedChanged_1(object sender, EventArgs e)
        {
            SetVideoControls();
        }

        private void checkEditDefaultLocationScreenshots_CheckedChanged_1(object sender, EventArgs e)
        {
            SetScreenshotControls();
        }

        private void checkEditScreenshotToClipboard_CheckedChanged(object sender, EventArgs e)
        {
            SetScreenshotControls();
        }

        private void SetScreenshotControls()
        {
            labelCustomLocationForScreenshots.Enabled = !checkEditDefaultLocationScreenshots.Checked && !m_ReadOnly;
            buttonEditCustomScreenshotLocation.Enabled = !checkEditDefaultLocationScreenshots.Checked && !m_ReadOnly;
            labelScreenshotDefaultPath.Enabled = checkEditDefaultLocationScreenshots.Checked && !m_ReadOnly;
            // Copy-to-clipboard-only disables the default-location checkbox but leaves its Checked
            // value as it was. So the location controls above still follow that stored value.
            checkEditDefaultLocationScreenshots.Enabled = !checkEditScreenshotToClipboard.Checked && !m_ReadOnly;
        }
    }
}
