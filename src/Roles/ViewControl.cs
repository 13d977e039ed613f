/*
 * Edits a ViewProperties made of a view type and a captured data string. Assigning Properties
 * loads both values into fields and shows them in a read-only memo as the localized type name
 * followed by the data. Reading Properties copies the fields into a reused m_Properties object.
 * The Capture button takes the type selected in the radio group, asks the desktop for the current
 * navigation view of that type, and replaces the fields and the memo text. ReadOnly locks the
 * radio group and disables the button.
 */
using CloudAdminAPI.Access;
using CloudAdminAPI.DataObjects;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.DataObjects;
using CloudAdminCommon.Properties;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CloudAdminCommon.Roles
{
    /// <summary>
    /// Typed control that edits a ViewProperties — client view capture.
    /// Captures the current operator desktop navigation view via
    /// DesktopInterface.GetCurrentNavigationView(ViewType).
    /// </summary>
    public class ViewControl : UserControl, IPropertiesControl
    {
        /// <summary>
        /// Output object, created on the first ReadValues and then reused, so callers get the same
        /// instance on every read.
        /// </summary>
        private ViewProperties m_Properties;
        private ViewProperties m_OrgProperties;
        private bool m_ReadOnly;

        private IContainer components;
        private MemoEdit memoEdit1;
        private SimpleButton simpleButtonCapture;
        private TablePanel tablePanel1;
        private RadioGroup radioGroupType;
        private LabelControl labelControlInfo;
        private LabelControl labelControlCapturedData;
        private LabelControl labelControlCommon;

        // Captured state — populated by the Capture button.
        private string m_CaptureData = string.Empty;
        /// <summary>
        /// Holds the enum's default value until a properties object is assigned or a capture runs.
        /// </summary>
        private ViewType m_CapturedViewType;

        public ViewControl()
        {
            InitializeComponent();
            LocalizeControls();
        }

        /// <summary>
        /// Walks the control tree depth-first and attaches ValueChanged to LostFocus on each child
        /// and nested child, so leaving any of them refreshes m_Properties.
        /// </summary>
        private void RegisterFocusLostHandlers(Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                RegisterFocusLostHandlers(c.Controls);
                c.LostFocus += new EventHandler(ValueChanged);
            }
        }

        private void ValueChanged(object sender, EventArgs e)
        {
            ReadValues();
        }

        private void LocalizeControls()
        {
            labelControlCommon.Text = Resources.View_CaptureOptions;
            labelControlInfo.Text = Resources.View_ChooseType;
            // Items are found by the enum's integer value, so the enum values must match the radio
            // item positions 0, 1 and 2 added in InitializeComponent.
            radioGroupType.Properties.Items[(int)ViewType.FILTER].Description = Resources.View_Type_Filter;
            radioGroupType.Properties.Items[(int)ViewType.FIND].Description = Resources.View_Type_Find;
            radioGroupType.Properties.Items[(int)ViewType.LAYOUT].Description = Resources.View_Type_Layout;
            radioGroupType.Properties.Items[(int)ViewType.LAYOUT].Description = Resources.View_Type_LayoutFilter;
            simpleButtonCapture.Text = Resources.View_Capture;
            labelControlCapturedData.Text = Resources.View_CapturedData;
        }

        /// <summary>
        /// Properties of the control. A null or foreign value is replaced by
        /// an empty ViewProperties.
        /// </summary>
        public object Properties
        {
            get
            {
                ReadValues();
                return m_Properties;
            }
            set
            {
                // A null value fails the is test as well, so it gets the same empty object as a
                // foreign type.
                if (value != null && value is ViewProperties)
                {
                    m_OrgProperties = (ViewProperties)value;
                }
                else
                {
                    m_OrgProperties = new ViewProperties();
                }
                SetValues(m_OrgProperties);
            }
        }

        /// <summary>
        /// look-only mode (type selection read-only; Capture button disabled)
        /// </summary>
        public bool ReadOnly
        {
            set
            {
                m_ReadOnly = value;
                CustomizeControls();
            }
        }

        /// <summary>
        /// The radio selection is left unchanged here; it only decides the type of the next
        /// capture.
        /// </summary>
        private void SetValues(ViewProperties props)
        {
            m_CapturedViewType = props.ViewType;
            m_CaptureData = props.Data;
            SetMemoText(props.ViewType, props.Data);
            CustomizeControls();
        }

        /// <summary>
        /// Any type other than FILTER and FIND gets the layout label. For example, FIND with data
        /// abc shows the find label, a colon and abc.
        /// </summary>
        private void SetMemoText(ViewType viewType, string data)
        {
            if (viewType == ViewType.FILTER)
            {
                memoEdit1.Text = Resources.View_Type_Filter + ": " + data;
            }
            else if (viewType == ViewType.FIND)
            {
                memoEdit1.Text = Resources.View_Type_Find + ": " + data;
            }
            else
            {
                memoEdit1.Text = Resources.View_Type_Layout + ": " + data;
            }
        }

        /// <summary>
        /// Overwrites both values on the reused output object from the fields.
        /// </summary>
        private void ReadValues()
        {
            if (m_Properties == null)
            {
                m_Properties = new ViewProperties();
            }

            m_Properties.ViewType = m_CapturedViewType;
            m_Properties.Data = m_CaptureData;
        }

        private void simpleButtonCapture_Click(object sender, EventArgs e)
        {
            // EditValue holds the item value 0, 1 or 2 (initially 0), which is converted and then
            // cast directly to ViewType.
            m_CapturedViewType = (ViewType)Convert.ToInt32(radioGroupType.EditValue);
            m_CaptureData = DesktopAccessor.DesktopInterface.GetCurrentNavigationView(m_CapturedViewType);

            // Only the memo is refreshed; the new values reach callers on the next read of
            // Properties.
            SetMemoText(m_CapturedViewType, m_CaptureData);
        }

        private void CustomizeControls()
        {
            radioGroupType.ReadOnly = m_ReadOnly;
            simpleButtonCapture.Enabled = !m_ReadOnly;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a ten-row, four-column table: a header in row 0, the info text in row 1, the type
        /// radio group in row 2, Capture in row 3, the captured-data header in row 5, and the memo
        /// spanning rows 6 to 8 across two columns.
        /// </summary>
        private void InitializeComponent()
        {
            memoEdit1 = new MemoEdit();
            simpleButtonCapture = new SimpleButton();
            tablePanel1 = new TablePanel();
            labelControlCapturedData = new LabelControl();
            radioGroupType = new RadioGroup();
            labelControlInfo = new LabelControl();
            labelControlCommon = new LabelControl();
            ((ISupportInitialize)memoEdit1.Properties).BeginInit();
            ((ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            ((ISupportInitialize)radioGroupType.Properties).BeginInit();
            SuspendLayout();
            //
            // memoEdit1
            //
            tablePanel1.SetColumn(memoEdit1, 1);
            tablePanel1.SetColumnSpan(memoEdit1, 2);
            memoEdit1.Location = new Point(27, 183);
            memoEdit1.Name = "memoEdit1";
            memoEdit1.Properties.ReadOnly = true;
            tablePanel1.SetRow(memoEdit1, 6);
            tablePanel1.SetRowSpan(memoEdit1, 3);
            memoEdit1.Size = new Size(671, 66);
            memoEdit1.TabIndex = 0;
            //
            // simpleButtonCapture
            //
            tablePanel1.SetColumn(simpleButtonCapture, 1);
            simpleButtonCapture.Location = new Point(27, 95);
            simpleButtonCapture.Name = "simpleButtonCapture";
            tablePanel1.SetRow(simpleButtonCapture, 3);
            simpleButtonCapture.Size = new Size(165, 20);
            simpleButtonCapture.TabIndex = 1;
            simpleButtonCapture.Text = "Capture";
            simpleButtonCapture.Click += new EventHandler(simpleButtonCapture_Click);
            //
            // tablePanel1
            //
            tablePanel1.AutoScroll = true;
            tablePanel1.Columns.AddRange(new TablePanelColumn[]
            {
                new TablePanelColumn(TablePanelEntityStyle.Absolute, 24F),
                new TablePanelColumn(TablePanelEntityStyle.Relative, 26.52F),
                new TablePanelColumn(TablePanelEntityStyle.Relative, 78.48F),
                new TablePanelColumn(TablePanelEntityStyle.Absolute, 24F)
            });
            tablePanel1.Controls.Add(labelControlCommon);
            tablePanel1.Controls.Add(labelControlCapturedData);
            tablePanel1.Controls.Add(radioGroupType);
            tablePanel1.Controls.Add(memoEdit1);
            tablePanel1.Controls.Add(labelControlInfo);
            tablePanel1.Controls.Add(simpleButtonCapture);
            tablePanel1.Dock = DockStyle.Fill;
            tablePanel1.Location = new Point(0, 0);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Rows.AddRange(new TablePanelRow[]
            {
                new TablePanelRow(TablePanelEntityStyle.Absolute, 33F),
                new TablePanelRow(TablePanelEntityStyle.Absolute, 26F),
                new TablePanelRow(TablePanelEntityStyle.Absolute, 33F),
                new TablePanelRow(TablePanelEntityStyle.Absolute, 26F),
                new TablePanelRow(TablePanelEntityStyle.Absolute, 26F),
                new TablePanelRow(TablePanelEntityStyle.Absolute, 33F),
                new TablePanelRow(TablePanelEntityStyle.Absolute, 26F),
                new TablePanelRow(TablePanelEntityStyle.Absolute, 26F),
                new TablePanelRow(TablePanelEntityStyle.Absolute, 26F),
                new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F)
            });
            tablePanel1.Size = new Size(725, 510);
            tablePanel1.TabIndex = 4;
            //
            // labelControlCapturedData
            //
            labelControlCapturedData.Appearance.FontSizeDelta = 1;
            labelControlCapturedData.Appearance.ForeColor = SystemColors.HotTrack;
            labelControlCapturedData.Appearance.Options.UseFont = true;
            labelControlCapturedData.Appearance.Options.UseForeColor = true;
            tablePanel1.SetColumn(labelControlCapturedData, 0);
            tablePanel1.SetColumnSpan(labelControlCapturedData, 3);
            labelControlCapturedData.Dock = DockStyle.Fill;
            labelControlCapturedData.Location = new Point(3, 147);
            labelControlCapturedData.Name = "labelControlCapturedData";
            tablePanel1.SetRow(labelControlCapturedData, 5);
            labelControlCapturedData.Size = new Size(695, 27);
            labelControlCapturedData.TabIndex = 2;
            labelControlCapturedData.Text = "Captured Data";
            //
            // radioGroupType
            //
            tablePanel1.SetColumn(radioGroupType, 1);
            tablePanel1.SetColumnSpan(radioGroupType, 2);
            radioGroupType.EditValue = 0;
            radioGroupType.Location = new Point(27, 62);
            radioGroupType.Name = "radioGroupType";
            radioGroupType.Properties.Items.AddRange(new RadioGroupItem[]
            {
                new RadioGroupItem(0, "Filter"),
                new RadioGroupItem(1, "Find"),
                new RadioGroupItem(2, "Layout")
            });
            tablePanel1.SetRow(radioGroupType, 2);
            radioGroupType.Size = new Size(671, 27);
            radioGroupType.TabIndex = 1;
            //
            // labelControlInfo
            //
            tablePanel1.SetColumn(labelControlInfo, 1);
            tablePanel1.SetColumnSpan(labelControlInfo, 2);
            labelControlInfo.Dock = DockStyle.Fill;
            labelControlInfo.Location = new Point(27, 36);
            labelControlInfo.Name = "labelControlInfo";
            tablePanel1.SetRow(labelControlInfo, 1);
            labelControlInfo.Size = new Size(671, 20);
            labelControlInfo.TabIndex = 0;
            labelControlInfo.Text = "labelControl1";
            //
            // labelControlCommon
            //
            labelControlCommon.Appearance.FontSizeDelta = 1;
            labelControlCommon.Appearance.ForeColor = SystemColors.HotTrack;
            labelControlCommon.Appearance.Options.UseFont = true;
            labelControlCommon.Appearance.Options.UseForeColor = true;
            tablePanel1.SetColumn(labelControlCommon, 0);
            tablePanel1.SetColumnSpan(labelControlCommon, 3);
            labelControlCommon.Dock = DockStyle.Fill;
            labelControlCommon.Location = new Point(3, 3);
            labelControlCommon.Name = "labelControlCommon";
            tablePanel1.SetRow(labelControlCommon, 0);
            labelControlCommon.Size = new Size(695, 27);
            labelControlCommon.TabIndex = 3;
            labelControlCommon.Text = "Common";
            //
            // ViewControl
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tablePanel1);
            Name = "ViewControl2";
            Size = new Size(725, 510);
            ((ISupportInitialize)memoEdit1.Properties).EndInit();
            ((ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            tablePanel1.PerformLayout();
            ((ISupportInitialize)radioGroupType.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
