/*
 * Edits a LayoutProperties by keeping its four values in private fields that sit between SetValues
 * and ReadValues. Assigning Properties copies the incoming object's layout XML, restore
 * connections, window text and window properties into those fields and refreshes the labels.
 * Reading Properties writes the fields back into a separate object held in m_Properties. The
 * Capture button replaces all four fields from the running desktop and connection manager, so a
 * capture reaches callers only on the next read of Properties. ReadOnly only switches the Capture
 * button on or off.
 */
using CloudAdminAPI.Access;
using CloudAdminAPI.DataObjects;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.Access;
using CloudAdminCommon.Config;
using CloudAdminCommon.DataObjects;
using CloudAdminCommon.Helper;
using CloudAdminCommon.Properties;
using DevExpress.Utils;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CloudAdminCommon.Roles
{
    /// <summary>
    /// Typed control that edits a LayoutProperties — client desktop layout capture.
    /// Captures the dock/bar layout XML, the currently open ext-apps and the
    /// main window geometry.
    /// </summary>
    public class LayoutControl : UserControl, IPropertiesControl
    {
        /// <summary>
        /// Output object, created on the first ReadValues and reused afterwards, so every read of
        /// Properties returns this same instance rather than the one that was assigned.
        /// </summary>
        private LayoutProperties m_Properties;
        /// <summary>
        /// Last object given to the Properties setter, or a new empty one for null or foreign
        /// input; it is only read while the fields are loaded.
        /// </summary>
        private LayoutProperties m_OrgProperties;
        private bool m_ReadOnly;
        /// <summary>
        /// Names of the ext-apps open at the last capture; used only to build m_WindowText.
        /// </summary>
        private List<string> m_ConnNames;

        private IContainer components;
        private TablePanel tablePanel1;
        private SimpleButton simpleButtonCapture;
        private LabelControl labelWindows;
        private LabelControl labelContent;
        private LabelControl labelGeneral;

        // Captured state — populated by the Capture button.
        private string m_LayoutXml = string.Empty;
        private string m_WindowText = string.Empty;
        /// <summary>
        /// SetValues assigns the incoming list reference, so before a capture this list is shared
        /// with the assigned object, and after ReadValues with m_Properties as well.
        /// </summary>
        private List<ConnStateParams> m_RestoreConnections = new List<ConnStateParams>();
        private WindowProperties m_WinProps = new WindowProperties();

        public LayoutControl()
        {
            InitializeComponent();
            LocalizeControls();
        }

        private void LocalizeControls()
        {
            simpleButtonCapture.Text = Resources.Layout_Capture;
        }

        private void ValueChanged(object sender, EventArgs e)
        {
            ReadValues();
        }

        /// <summary>
        /// Properties of the control. A null or foreign value is replaced by
        /// an empty LayoutProperties.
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
                // The is test is already false for null, so null and any other type both fall
                // through to a new empty object.
                if (value != null && value is LayoutProperties)
                {
                    m_OrgProperties = (LayoutProperties)value;
                }
                else
                {
                    m_OrgProperties = new LayoutProperties();
                }

                SetValues(m_OrgProperties);
            }
        }

        /// <summary>
        /// look-only mode (Capture button disabled)
        /// </summary>
        public bool ReadOnly
        {
            set
            {
                m_ReadOnly = value;
                CustomizeControls();
            }
        }

        private void SetValues(LayoutProperties props)
        {
            m_LayoutXml = props.LayoutXml;
            m_RestoreConnections = props.RestoreConnections;
            m_WindowText = props.WindowsText;
            m_WinProps = props.WindowProperties;

            CustomizeControls();
        }

        /// <summary>
        /// Overwrites every value on m_Properties from the fields; lists and objects are assigned
        /// by reference, not copied.
        /// </summary>
        private void ReadValues()
        {
            if (m_Properties == null)
            {
                m_Properties = new LayoutProperties();
            }

            m_Properties.LayoutXml = m_LayoutXml;
            m_Properties.RestoreConnections = m_RestoreConnections;
            m_Properties.WindowsText = m_WindowText;
            m_Properties.WindowProperties = m_WinProps;
        }

        /// <summary>
        /// Derives all display state from the fields, which is why it runs after each load, capture
        /// and ReadOnly change. A null or empty layout XML shows the no-layout text, and the
        /// windows label is hidden while the window text is empty.
        /// </summary>
        private void CustomizeControls()
        {
            labelContent.Text = string.IsNullOrEmpty(m_LayoutXml) ? Resources.Layout_NoLayoutSaved : Resources.Layout_LayoutSaved;
            labelWindows.Visible = !string.IsNullOrEmpty(m_WindowText);
            labelWindows.Text = m_WindowText;

            simpleButtonCapture.Enabled = !m_ReadOnly;
        }

        /// <summary>
        /// Captures the currently open operator workspace: dock/bar layout XML,
        /// the connections of open ext-apps (name + properties) and the main window geometry.
        /// </summary>
        private void simpleButtonCapture_Click(object sender, EventArgs e)
        {
            m_LayoutXml = DesktopAccessor.DesktopInterface.SaveBarLayoutToXml();
            m_RestoreConnections = ConnectionManagerAccessor.ConnectionManager.GetRestoreConnectionExtAppOptions();
            m_ConnNames = ConnectionManagerAccessor.ConnectionManager.GetOpenedConnectionsExtAppsNames();
            // The cast requires DesktopInterface.MainWindow to be a Form.
            m_WinProps = WindowsFormPropertiesHelper.SaveWindowProperties((Form)DesktopAccessor.DesktopInterface.MainWindow);

            // Adds the separator only once the text is non-empty, so names A and B give "A; B". A
            // null name list leaves the text empty, which hides the windows label.
            m_WindowText = string.Empty;
            if (m_ConnNames != null)
            {
                foreach (string name in m_ConnNames)
                {
                    if (!string.IsNullOrEmpty(m_WindowText))
                    {
                        m_WindowText += "; ";
                    }
                    m_WindowText += name;
                }
            }

            CustomizeControls();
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
        /// Builds a four-row table: a header in row 0 spanning the first two columns, the Capture
        /// button in row 1, the layout status in row 2 and an auto-sized, wrapping windows label in
        /// row 3.
        /// </summary>
        private void InitializeComponent()
        {
            tablePanel1 = new TablePanel();
            simpleButtonCapture = new SimpleButton();
            labelWindows = new LabelControl();
            labelContent = new LabelControl();
            labelGeneral = new LabelControl();
            ((ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            SuspendLayout();
            //
            // tablePanel1
            //
            tablePanel1.Columns.AddRange(new TablePanelColumn[]
            {
                new TablePanelColumn(TablePanelEntityStyle.Absolute, 24F),
                new TablePanelColumn(TablePanelEntityStyle.Relative, 55F),
                new TablePanelColumn(TablePanelEntityStyle.Absolute, 24F)
            });
            tablePanel1.Controls.Add(simpleButtonCapture);
            tablePanel1.Controls.Add(labelWindows);
            tablePanel1.Controls.Add(labelContent);
            tablePanel1.Controls.Add(labelGeneral);
            tablePanel1.Dock = DockStyle.Fill;
            tablePanel1.Location = new Point(0, 0);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Rows.AddRange(new TablePanelRow[]
            {
                new TablePanelRow(TablePanelEntityStyle.Absolute, 33F),
                new TablePanelRow(TablePanelEntityStyle.Absolute, 26F),
                new TablePanelRow(TablePanelEntityStyle.Absolute, 26F),
                new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F)
            });
            tablePanel1.Size = new Size(631, 305);
            tablePanel1.TabIndex = 0;
            //
            // simpleButtonCapture
            //
            tablePanel1.SetColumn(simpleButtonCapture, 1);
            simpleButtonCapture.Dock = DockStyle.Left;
            simpleButtonCapture.Location = new Point(27, 36);
            simpleButtonCapture.Name = "simpleButtonCapture";
            tablePanel1.SetRow(simpleButtonCapture, 1);
            simpleButtonCapture.Size = new Size(315, 20);
            simpleButtonCapture.TabIndex = 1;
            simpleButtonCapture.Text = "Capture";
            simpleButtonCapture.Click += new EventHandler(simpleButtonCapture_Click);
            //
            // labelWindows
            //
            labelWindows.Appearance.Font = new Font("Tahoma", 8F, FontStyle.Italic);
            labelWindows.Appearance.Options.UseFont = true;
            labelWindows.Appearance.Options.UseTextOptions = true;
            labelWindows.Appearance.TextOptions.VAlignment = VertAlignment.Top;
            labelWindows.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            labelWindows.AutoSizeMode = LabelAutoSizeMode.None;
            tablePanel1.SetColumn(labelWindows, 1);
            labelWindows.Dock = DockStyle.Fill;
            labelWindows.Location = new Point(27, 88);
            labelWindows.Name = "labelWindows";
            tablePanel1.SetRow(labelWindows, 3);
            labelWindows.Size = new Size(577, 214);
            labelWindows.TabIndex = 3;
            labelWindows.Text = "Windows";
            //
            // labelContent
            //
            labelContent.AutoSizeMode = LabelAutoSizeMode.None;
            tablePanel1.SetColumn(labelContent, 1);
            labelContent.Dock = DockStyle.Fill;
            labelContent.Location = new Point(27, 62);
            labelContent.Name = "labelContent";
            tablePanel1.SetRow(labelContent, 2);
            labelContent.Size = new Size(577, 20);
            labelContent.TabIndex = 2;
            labelContent.Text = "labelContent";
            //
            // labelGeneral
            //
            labelGeneral.Appearance.FontSizeDelta = 1;
            labelGeneral.Appearance.ForeColor = SystemColors.HotTrack;
            labelGeneral.Appearance.Options.UseFont = true;
            labelGeneral.Appearance.Options.UseForeColor = true;
            labelGeneral.AutoSizeMode = LabelAutoSizeMode.None;
            tablePanel1.SetColumn(labelGeneral, 0);
            tablePanel1.SetColumnSpan(labelGeneral, 2);
            labelGeneral.Dock = DockStyle.Fill;
            labelGeneral.Location = new Point(3, 3);
            labelGeneral.Name = "labelGeneral";
            tablePanel1.SetRow(labelGeneral, 0);
            labelGeneral.Size = new Size(601, 27);
            labelGeneral.TabIndex = 0;
            labelGeneral.Text = "General";
            //
            // LayoutControl
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            Controls.Add(tablePanel1);
            Margin = new Padding(4, 5, 4, 5);
            Name = "LayoutControl";
            Size = new Size(631, 305);
            ((ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            tablePanel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
