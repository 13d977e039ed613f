/*
 * Edits a DisplayProperties object through DevExpress editors. The Properties setter clones the
 * incoming object and loads it into the controls, and the getter reads the controls back into a
 * separate object. Losing focus on any child control also triggers that read-back, so the stored
 * object keeps the latest edits. CustomizeControls recomputes which editors are enabled or
 * read-only from the ReadOnly flag, the tab/separate choice and the auto-size box. It runs after
 * each load and after those two editors change, while the Random box and the color picker keep
 * each other consistent.
 */
using System;
using System.Windows.Forms;

namespace CloudAdminCommon.Roles {
    /// <summary>Centralizes display configuration (tab mode, size, monitor etc.).</summary>
    public partial class BaseDisplay : UserControl, CloudAdminAPI.Interfaces.IPropertiesControl {
        /// <summary>
        /// Set only through the ReadOnly property; false until then.
        /// </summary>
        Boolean m_ReadOnly;
        /// <summary>
        /// Target of GetProperties, created on first read and then reused, kept apart from the
        /// clone in m_OrgProperties.
        /// </summary>
        CloudAdminCommon.DataObjects.DisplayProperties m_Properties;
        /// <summary>
        /// Clone of the last object given to the Properties setter, used to fill the controls.
        /// </summary>
        CloudAdminCommon.DataObjects.DisplayProperties m_OrgProperties;

        /// <summary>Register all focus events to have one handler for all textboxes of this usercontrol.</summary>
        public BaseDisplay() {
            // Must come before LocalizeControls, which overwrites the designer captions and fills
            // the monitor list.
            InitializeComponent();
            LocalizeControls();

            // Wires only the controls that exist at this point; controls added later do not
            // trigger the read-back.
            RegisterFocusLostHandlers(this.Controls);
            textEditWidth.KeyPress += new KeyPressEventHandler(textBox_KeyPress);
            textEditHeight.KeyPress += new KeyPressEventHandler(textBox_KeyPress);
        }


        /// <summary>Ensure correct input for textbox</summary>
        void textBox_KeyPress(object sender, KeyPressEventArgs e) {
            // Digits and control characters such as Backspace or Ctrl+V pass, so pasted text is
            // not filtered, which is why GetProperties guards its parsing.
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar)) {
                e.Handled = true;
            }
        }

        /// <summary>Register LostFocus event handler for each child control recursively.</summary>
        /// <param name="controls">controls to register LostFocus</param>
        void RegisterFocusLostHandlers(Control.ControlCollection controls) {
            foreach (Control child in controls) {
                // Recursing first wires controls at every nesting depth, including those inside
                // tablePanel1.
                this.RegisterFocusLostHandlers(child.Controls);
                child.LostFocus += new EventHandler(ValueChanged);
            }
        }

        /// <summary>Save current status for unsaved changes on input focus change.</summary>
        private void ValueChanged(Object sender, EventArgs e) {
            GetProperties();
        }

        /// <summary>Make sure the correct language is ready.</summary>
        void LocalizeControls() {
            comboBoxEditMonitor.Properties.AccessibleName = "Monitor";
            this.comboBoxEditMonitor.Properties.Items.Clear();
            // Index 0 is the primary monitor and indexes 1 to 9 carry their own number, ten
            // entries in all, so an index equals Monitor + 1.
            this.comboBoxEditMonitor.Properties.Items.Add(CloudAdminCommon.Properties.Resources.PrimaryMonitor);
            for (int i = 1; i < 10; i++) {
                this.comboBoxEditMonitor.Properties.Items.Add(CloudAdminCommon.Properties.Resources.MonitorX + i.ToString());
            }
            this.labelTabColor.Text = CloudAdminCommon.Properties.Resources.BaseDisplay_TabColor;
            this.labelSizePosition.Text = CloudAdminCommon.Properties.Resources.BaseDisplay_SizeAndPosition;
            this.labelLocation.Text = CloudAdminCommon.Properties.Resources.BaseDisplay_Location;
            this.radioGroupTabView.Properties.Items[0].Description = CloudAdminCommon.Properties.Resources.BaseDisplay_TabView;
            this.radioGroupTabView.Properties.Items[1].Description = CloudAdminCommon.Properties.Resources.BaseDisplay_SeparateWindow;

            this.checkEditRandom.Text = CloudAdminCommon.Properties.Resources.BaseDisplay_RandomColor;
            this.labelHeight.Text = CloudAdminCommon.Properties.Resources.BaseDisplay_Height;
            this.labelWidth.Text = CloudAdminCommon.Properties.Resources.BaseDisplay_Width;
            // Drops the & mnemonic marker so the accessible name holds only the visible words.
            this.colorPickEdit1.Properties.AccessibleName = CloudAdminCommon.Properties.Resources.BaseDisplay_TabColor.Replace("&", string.Empty);
            this.checkEditTrySpan.Text = CloudAdminCommon.Properties.Resources.BaseDisplay_TrySpan;
        }

        /// <summary>Populate all controls with display property values.</summary>
        /// <param name="props">Display properties to show</param>
        void SetProperties(CloudAdminCommon.DataObjects.DisplayProperties props) {
            this.radioGroupTabView.EditValue = props.ShowInTab;
            checkEditAutoSize.Checked = props.AutoSize;
            // Monitor -1 selects the primary entry at index 0; Monitor 2 selects index 3, whose
            // entry ends in "3".
            comboBoxEditMonitor.SelectedIndex = props.Monitor + 1;
            checkEditTrySpan.Checked = props.TrySpan;
            colorPickEdit1.Color = System.Drawing.ColorTranslator.FromHtml(props.TabColor);
            // Set after the color, because assigning the color can uncheck Random through
            // colorPickEdit1_EditValueChanged; the final state therefore comes from TabColor
            // itself.
            checkEditRandom.Checked = String.IsNullOrEmpty(props.TabColor);
            textEditWidth.Text = props.ResolutionX.ToString();
            textEditHeight.Text = props.ResolutionY.ToString();
            // Brings the enabled states in line with the loaded values, whichever change events
            // fired above.
            CustomizeControls();
        }

        /// <summary>Save properties from UI back into the display properties object.</summary>
        void GetProperties() {
            if (m_Properties == null) {
                m_Properties = new CloudAdminCommon.DataObjects.DisplayProperties();
            }
            // The cast needs EditValue to hold a bool; the two radio items carry true and false.
            m_Properties.ShowInTab = (Boolean)this.radioGroupTabView.EditValue;
            m_Properties.AutoSize = checkEditAutoSize.Checked;
            m_Properties.Monitor = comboBoxEditMonitor.SelectedIndex - 1;
            m_Properties.TrySpan = checkEditTrySpan.Checked;
            // Random is not stored separately: checking it clears the picker, so it travels only
            // as this color string.
            m_Properties.TabColor = System.Drawing.ColorTranslator.ToHtml(colorPickEdit1.Color);
            try {
                // Text "" throws FormatException and "99999999999" throws OverflowException;
                // either falls back to 800, and height falls back to 600.
                m_Properties.ResolutionX = Convert.ToInt32(textEditWidth.Text);
            } catch (Exception) {
                m_Properties.ResolutionX = 800;
            }
            try {
                m_Properties.ResolutionY = Convert.ToInt32(textEditHeight.Text);
            } catch (Exception) {
                m_Properties.ResolutionY = 600;
            }
        }

        /// <summary>Display properties from current values.</summary>
        public object Properties {
            get {
                // Each read refreshes the same m_Properties instance from the controls and returns
                // it.
                GetProperties();
                return m_Properties;
            }
            set {
                // Null or any other type loads a new default object instead of throwing.
                if (value != null && value is CloudAdminCommon.DataObjects.DisplayProperties) {
                    this.m_OrgProperties = (CloudAdminCommon.DataObjects.DisplayProperties)((CloudAdminCommon.DataObjects.DisplayProperties)value).Clone();
                } else {
                    this.m_OrgProperties = new DataObjects.DisplayProperties();
                }
                SetProperties(m_OrgProperties);
            }
        }

        /// <summary>Set Controls to Enable/Disable.</summary>
        public bool ReadOnly {
            set {
                this.m_ReadOnly = value;
                CustomizeControls();
            }
        }

        /// <summary>Dynamic evaluation to currently visible controls.</summary>
        void CustomizeControls() {
            this.radioGroupTabView.Enabled = !m_ReadOnly;
            this.checkEditAutoSize.Enabled = !m_ReadOnly;
            this.colorPickEdit1.Enabled = !m_ReadOnly;
            this.checkEditRandom.Enabled = !m_ReadOnly;
            this.colorPickEdit1.Enabled = !m_ReadOnly;
            this.checkEditTrySpan.Enabled = !m_ReadOnly;
            // Size entry is locked while auto size is checked or the control is read-only, and the
            // labels dim with their boxes.
            this.textEditWidth.ReadOnly = checkEditAutoSize.Checked || m_ReadOnly;
            this.textEditHeight.ReadOnly = checkEditAutoSize.Checked || m_ReadOnly;
            this.labelWidth.Enabled = !textEditWidth.ReadOnly;
            this.labelHeight.Enabled = !textEditHeight.ReadOnly;
            // The same checkbox reads Auto size in tab mode and Fullscreen in separate mode.
            if ((Boolean)this.radioGroupTabView.EditValue) {
                this.checkEditAutoSize.Text = CloudAdminCommon.Properties.Resources.BaseDisplay_AutoSize;
            } else {
                this.checkEditAutoSize.Text = CloudAdminCommon.Properties.Resources.BaseDisplay_Fullscreen;
            }
            // A monitor can be chosen only in separate mode.
            this.comboBoxEditMonitor.Enabled = !(Boolean)this.radioGroupTabView.EditValue && !m_ReadOnly;
        }

        /// <summary>Auto Size checkbox</summary>
        private void checkEditAutoSize_CheckedChanged(System.Object sender, System.EventArgs e) {
            CustomizeControls();
        }

        /// <summary>Tab/Separate</summary>
        private void radioGroupTabView_SelectedIndexChanged(System.Object sender, System.EventArgs e) {
            CustomizeControls();
        }

        /// <summary>Random toggle changes color.</summary>
        private void checkEditRandom_CheckedChanged(System.Object sender, System.EventArgs e) {
            if (checkEditRandom.Checked) {
                // Only checking clears the color; unchecking leaves the picker unchanged.
                colorPickEdit1.Color = System.Drawing.ColorTranslator.FromHtml(string.Empty);
            }
        }

        /// <summary>Selection of color will set random to false.</summary>
        private void colorPickEdit1_EditValueChanged(System.Object sender, System.EventArgs e) {
            // Picking any color whose HTML form is non-empty unchecks Random; clearing the color
            // leaves Random as it is.
            if (!String.IsNullOrEmpty(System.Drawing.ColorTranslator.ToHtml(colorPickEdit1.Color))) {
                checkEditRandom.Checked = false;
            }
        }
    }
}
