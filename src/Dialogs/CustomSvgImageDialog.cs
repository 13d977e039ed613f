/*
 * Edits a copy of an SvgImageParams, either as a path to an existing svg file or as a generated
 * icon built from text, colors, font and size. Each editor's change handler writes its value into
 * m_SvgImageData and then calls ShowPreview, which rebuilds the preview and decides whether OK is
 * enabled. Because ShowPreview reads radioGroup1.EditValue, the constructor sets the radio group
 * before any other editor, since later assignments can fire those handlers. Callers read
 * SvgImageData after the dialog closes with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using CloudAdminAPI.Access;

using CloudAdminCommon.DataObjects;
using CloudAdminCommon.Helper;
using CommonHelper;
using CommonUIHelper;

using CloudAdminResources;

using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace CloudAdminCommon.Dialogs
{
    /// <summary>
    /// Lets the user select an existing svg or create a custom one
    /// </summary>
    public partial class CustomSvgImageDialog : XtraForm
    {
        /// <summary>
        /// Working copy that every handler writes to and that SvgImageData returns; it is replaced
        /// by the clone in the constructor.
        /// </summary>
        private SvgImageParams m_SvgImageData = null;

        public CustomSvgImageDialog(SvgImageParams param)
        {
            InitializeComponent();
            // Must run after InitializeComponent, since it overwrites the literal captions the
            // designer assigned.
            LocalizeControls();

            // get a clone to avoid that the original gets modified
            m_SvgImageData = (SvgImageParams)param.Clone();

            // update the gui with the given params
            radioGroup1.EditValue = m_SvgImageData.CustomImage ? "custom" : "file";
            // The checkbox shows the inverse of CreateFromPath: checked means the image is stored
            // in the data source rather than read from the path.
            checkEditStoreInDataSource.Checked = !m_SvgImageData.CreateFromPath;
            buttonEditCustomText.Text = m_SvgImageData.Text;
            // Hides the single editor button, so the custom text field acts as a plain text box.
            buttonEditCustomText.Properties.Buttons[0].Visible = false;
            textEditDescription.Text = m_SvgImageData.Name;
            buttonEditSvgFile.Text = m_SvgImageData.Filename;
            colorPickEditBackground.Color = IconGenerator.ColorFromHex(m_SvgImageData.BgColor1);
            colorPickEditFontColor.Color = CommonUIHelper.IconGenerator.ColorFromHex(m_SvgImageData.FontColor);
            // The designer gives this editor a numeric "d" mask with allowNull=False, so its text
            // stays an integer for the Convert.ToInt32 call in textEditFontSize_EditValueChanged.
            textEditFontSize.Text = m_SvgImageData.FontSize.ToString();
            fontEdit1.EditValue = m_SvgImageData.FontName;

            // avoid that warnings are shown because of missing items
            textEditDescription_EditValueChanged(null, null);
            // The handlers ignore their arguments, so passing null is fine; this sets the enabled
            // state and CustomImage to match the loaded values.
            radioGroup1_SelectedIndexChanged(null, null);

            ShowPreview();

            this.HelpButtonClicked += CustomSvgImageDialog_HelpButtonClicked;
            this.HelpRequested += CustomSvgImageDialog_HelpRequested;
            
            buttonEditSvgFile.ButtonClick += ButtonEditSvgFile_ButtonClick;
            buttonEditCustomText.ButtonClick += ButtonEditCustomText_ButtonClick;
        }

        private void CustomSvgImageDialog_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // open the corresponding help topic
            HelpFileCaller.OpenHelpTopic(HelpTopicIds.SETTINGS_ENV_ICONS);
        }

        private void CustomSvgImageDialog_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            // open the corresponding help topic
            CustomSvgImageDialog_HelpRequested(null, null);

            // let no more events get processed
            if (e != null)
            {
                // Cancelling HelpButtonClicked stops WinForms from switching to the help cursor,
                // so the topic opens on the first click.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Translate UI
        /// </summary>
        private void LocalizeControls()
        {
            this.Text = Properties.Resources.DialogCustomIcons_Title;
            this.IconOptions.SvgImage = SvgImages.ExtractStyle;
            simpleButtonOK.Text = Resources.ButtonOK;
            simpleButtonCancel.Text = Resources.ButtonCancel;
            labelBackground.Text = Properties.Resources.DialogCustomIcons_LabelBackground;
            labelDescription.Text = Properties.Resources.DialogCustomIcons_LabelDescription;
            labelPreview.Text = Properties.Resources.DialogCustomIcons_LabelPreview;
            labelCustomText.Text = Properties.Resources.DialogCustomIcons_LabelText;
            radioGroup1.Properties.Items[0].Description = Properties.Resources.DialogCustomIcons_SelectFromFile;
            radioGroup1.Properties.Items[1].Description = Properties.Resources.DialogCustomIcons_CreateCustomIcon;
            checkEditStoreInDataSource.Text = Properties.Resources.DialogCustomIcons_StoreInDataSource;
            simpleButtonAssignOldId.Text = Properties.Resources.DialogCustomIcons_ReplaceOldId;
        }

        /// <summary>
        /// The icon parameters chosen by the user
        /// </summary>
        public SvgImageParams SvgImageData
        {
            get
            {
                return m_SvgImageData;
            }
        }

        /// <summary>
        /// File mode enables only the path and store-in-data-source editors; custom mode enables
        /// the text, color, font and size editors instead. The radio values "file" and "custom"
        /// come from the designer's items.
        /// </summary>
        private void EnableDisableControls()
        {
            bool file = radioGroup1.EditValue.ToString() == "file";
            buttonEditSvgFile.Enabled = file;
            checkEditStoreInDataSource.Enabled = file;
            labelBackground.Enabled = !file;
            labelCustomText.Enabled = !file;
            colorPickEditBackground.Enabled = !file;
            colorPickEditFontColor.Enabled = !file;
            buttonEditCustomText.Enabled = !file;
            fontEdit1.Enabled = !file;
            textEditFontSize.Enabled = !file;
        }

        /// <summary>
        /// Forces file mode without consulting the radio group, then refreshes the controls and
        /// preview.
        /// </summary>
        private void checkBoxXSelectFromFile_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableControls();
            m_SvgImageData.CustomImage = false;
            ShowPreview();
        }

        private void checkBoxXCreateCustomIcon_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableControls();
            m_SvgImageData.CustomImage = true;
            ShowPreview();
        }

        private void ButtonEditCustomText_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Seeds the font dialog from the current parameters; the designer sets ShowColor, so
            // the user can pick both font and color there.
            fontDialog1.Font = m_SvgImageData.GetFont();
            fontDialog1.Color = IconGenerator.ColorFromHex(m_SvgImageData.FontColor);

            // Font and color are written back only when the dialog returns OK, so a cancel leaves
            // the parameters unchanged.
            if (fontDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                m_SvgImageData.SetFont(fontDialog1.Font);
                m_SvgImageData.FontColor = IconGenerator.ColorToHex(fontDialog1.Color);

                ShowPreview();
            }
        }

        private void ButtonEditSvgFile_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (XtraOpenFileDialog ofd = new XtraOpenFileDialog())
            {
                ofd.RestoreDirectory = true;
                ofd.Filter = "svg files (*.svg)|*.svg";

                if (ofd.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    // set the filename to the text edit
                    buttonEditSvgFile.Text = ofd.FileName;
                }
            }
        }

        // show a preview
        private void ShowPreview()
        {
            try
            {
                // File mode checks buttonEditSvgFile.Text, which
                // buttonEditSvgFile_EditValueChanged keeps equal to Filename. Example: existing
                // path with an empty description shows the image but leaves OK disabled.
                if (radioGroup1.EditValue.ToString() == "file")
                {
                    bool found = false;

                    if (!string.IsNullOrEmpty(buttonEditSvgFile.Text) 
                        && File.Exists(buttonEditSvgFile.Text))
                    {
                        // Rebuilds SvgImage from the parameters before it is shown; any exception
                        // here goes to the catch block below.
                        m_SvgImageData.RecreateSvgImage();
                        svgImageBox1.SizeMode = SvgImageSizeMode.Stretch;
                        svgImageBox1.SvgImageColorizationMode = SvgImageColorizationMode.Full;
                        svgImageBox1.SvgImage = m_SvgImageData.SvgImage;

                        // can only save if a name is specified
                        simpleButtonOK.Enabled = !string.IsNullOrEmpty(textEditDescription.Text);

                        found = true;
                    }

                    if (!found)
                    {
                        // hide the preview image
                        svgImageBox1.SvgImage = null;
                        simpleButtonOK.Enabled = false;
                    }
                }
                else
                {
                    // With empty text the preview image is cleared and OK is disabled.
                    if(string.IsNullOrEmpty(m_SvgImageData.Text))
                    {
                        svgImageBox1.SvgImage = null;
                        simpleButtonOK.Enabled = false;
                        return;
                    }

                    // create and show a custom image
                    svgImageBox1.SvgImage = SvgImageCreator.CreateSvgImage(m_SvgImageData.Text,
                        IconGenerator.ColorFromHex(m_SvgImageData.BgColor1),
                        IconGenerator.ColorFromHex(m_SvgImageData.FontColor),
                        m_SvgImageData.FontName,
                        m_SvgImageData.FontSize);

                    // can only save if a name is specified
                    simpleButtonOK.Enabled = !string.IsNullOrEmpty(textEditDescription.Text);
                }
            }
            catch(Exception ex)
            {
                // A failure is reported through the message system instead of being thrown, and OK
                // is disabled so that a broken image can't be accepted.
                MessagesAccessor.Messages.AddMessage(this,
                    MessageTypes.Error,
                    CloudAdminResources.Resources.Error,
                    Properties.Resources.ErrorCreatingIconPreview,
                    ex);

                // hide the preview image
                svgImageBox1.SvgImage = null;
                simpleButtonOK.Enabled = false;
            }
        }

        private void buttonEditCustomText_EditValueChanged(object sender, EventArgs e)
        {
            // Every keystroke updates Text and regenerates the preview; emptying the field
            // disables OK.
            m_SvgImageData.Text = buttonEditCustomText.Text;

            ShowPreview();
        }

        private void colorPickEditBackground_EditValueChanged(object sender, EventArgs e)
        {
            // Colors are stored as hex strings via ColorToHex and converted back with ColorFromHex
            // when the preview is drawn.
            m_SvgImageData.BgColor1 = IconGenerator.ColorToHex(
                colorPickEditBackground.Color);

            ShowPreview();
        }

        private void colorPickEditBackground2_EditValueChanged(object sender, EventArgs e)
        {
            // Despite its name, this handler is wired to the font color picker and updates
            // FontColor.
            m_SvgImageData.FontColor = IconGenerator.ColorToHex(
                colorPickEditFontColor.Color);

            ShowPreview();
        }

        private void buttonEditSvgFile_EditValueChanged(object sender, EventArgs e)
        {
            m_SvgImageData.Filename = buttonEditSvgFile.Text;

            ShowPreview();
        }

        private void textEditDescription_EditValueChanged(object sender, EventArgs e)
        {
            // The description gates the OK button, so ShowPreview runs again to re-evaluate it.
            m_SvgImageData.Name = textEditDescription.Text;

            // can only save if a name is specified and the image is valid
            ShowPreview();
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // The designer already gives the button DialogResult.OK; setting it again and closing
            // explicitly gives the same result for callers.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void fontEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // FontEdit holds the selected font family name as its edit value, hence the string
            // cast.
            m_SvgImageData.FontName = (string)(fontEdit1.EditValue);

            ShowPreview();
        }

        private void textEditFontSize_EditValueChanged(object sender, EventArgs e)
        {
            // Throws if the text cannot be parsed as an integer; the numeric mask is what
            // restricts input to digits.
            m_SvgImageData.FontSize = Convert.ToInt32(textEditFontSize.Text);

            ShowPreview();
        }

        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableDisableControls();
            // Uses a direct string cast, unlike EnableDisableControls, which calls ToString; both
            // rely on the item values being the strings "file" and "custom".
            m_SvgImageData.CustomImage = ((string)radioGroup1.EditValue).Equals("custom");

            ShowPreview();
        }

        private void checkEditStoreInDataSource_CheckedChanged(object sender, EventArgs e)
        {
            // This only changes the stored flag; the preview does not depend on it, so ShowPreview
            // is not called.
            m_SvgImageData.CreateFromPath = !checkEditStoreInDataSource.Checked;
        }

        private void simpleButtonAssignOldId_Click(object sender, EventArgs e)
        {
            using(ReplaceOldIcon dlg = new ReplaceOldIcon())
            {
                if(dlg.ShowDialog(this)==DialogResult.OK)
                {
                    // Only the Id changes, and only on OK; the preview and the OK button state are
                    // left as they were.
                    m_SvgImageData.Id = dlg.OldId;
                }
            }
        }
    }
}
