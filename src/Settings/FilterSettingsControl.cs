/*
 * Lets a user view and edit a FilterSettings object through check boxes, one per setting, grouped
 * under a find/filter heading and a sort heading. The Properties setter loads a settings object
 * into the boxes through SetValues. The getter copies the boxes' current states back out through
 * ReadValues, and the loaded and returned objects are kept in separate fields. ReadOnly enables or
 * disables every box, and SetValues reapplies that state each time values are loaded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using CloudAdminAPI.Interfaces;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;

namespace CloudAdminCommon.Settings
{
    public class FilterSettingsControl : UserControl, IPropertiesControl
    {
        /// <summary>
        /// Object handed out by the Properties getter; it is created on the first read and then
        /// reused, so every read returns the same instance overwritten with the current box states.
        /// </summary>
        CloudAdminCommon.DataObjects.FilterSettings m_Properties = null;
        /// <summary>
        /// Result of Clone() on the object last passed to the Properties setter, or a default
        /// object; it is only used to fill the boxes.
        /// </summary>
        CloudAdminCommon.DataObjects.FilterSettings m_OrgProperties = null;
        bool m_ReadOnly = false;
        List<Guid> m_SelectFolderIds = new List<Guid>();

        private System.ComponentModel.IContainer components = null;
        private TablePanel tablePanel1;
        private CheckEdit checkEditExpandNodesOnIncrementalSearch;
        private CheckEdit checkEditExpandNodesOnFiltering;
        private LabelControl labelControlFilterSettings;
        private CheckEdit checkEditAlwaysShowFind;
        private CheckEdit checkEditShowEntireBranch;
        private CheckEdit checkEditHighlightFindResults;
        private CheckEdit checkEditSortIpInTree;
        private LabelControl labelControlSortSettings;



        #region local functions
        public FilterSettingsControl()
        {
            // Must run before LocalizeControls, because the controls whose texts it sets are
            // created here.
            InitializeComponent();

            // Overwrites the designer's fixed captions with texts from the resource file.
            LocalizeControls();
        }

        void LocalizeControls()
        {
            labelControlFilterSettings.Text = CloudAdminCommon.Properties.Resources.FilterSettings_FilterSettings;

            checkEditAlwaysShowFind.Text = CloudAdminCommon.Properties.Resources.FilterSettings_AlwaysShowFind;
            checkEditExpandNodesOnFiltering.Text = CloudAdminCommon.Properties.Resources.FilterSettings_ExpandNodesOnFiltering;
            checkEditExpandNodesOnIncrementalSearch.Text = CloudAdminCommon.Properties.Resources.FilterSettings_ExpandNodesOnIncrementalSearch;
            checkEditShowEntireBranch.Text = CloudAdminCommon.Properties.Resources.FilterSettings_ShowEntireBranch;
            checkEditHighlightFindResults.Text = CloudAdminCommon.Properties.Resources.FilterSettings_HighlightFindResults;

            labelControlSortSettings.Text = CloudAdminCommon.Properties.Resources.FilterSettings_SortSettings;
            checkEditSortIpInTree.Text = CloudAdminCommon.Properties.Resources.FilterSettings_SortIpInTree;
        }
        #endregion local functions



        #region IPropertiesControl implementation
        public object Properties
        {
            get
            {
                // The boxes are read on every get, so callers see edits not yet applied, and a
                // caller still holding an earlier result sees that object change too.
                ReadValues();

                return m_Properties;
            }
            set
            {
                // Null, or a value of any other type, falls back to a new default FilterSettings,
                // so the boxes are always filled.
                if (value != null && value is CloudAdminCommon.DataObjects.FilterSettings)
                {
                    m_OrgProperties = (CloudAdminCommon.DataObjects.FilterSettings)((CloudAdminCommon.DataObjects.FilterSettings)value).Clone();
                }
                else
                {
                    m_OrgProperties = new CloudAdminCommon.DataObjects.FilterSettings();
                }

                SetValues(m_OrgProperties);
            }
        }

        public bool ReadOnly
        {
            set
            {
                m_ReadOnly = value;
                // Takes effect at once on the current boxes; because SetValues also calls
                // CustomizeControls, the state still holds after new values are loaded.
                CustomizeControls();
            }
        }
        #endregion IPropertiesControl implementation



        #region private functions
        void CustomizeControls()
        {
            checkEditAlwaysShowFind.Enabled = !m_ReadOnly;
            checkEditExpandNodesOnFiltering.Enabled = !m_ReadOnly;
            checkEditExpandNodesOnIncrementalSearch.Enabled = !m_ReadOnly;
            checkEditShowEntireBranch.Enabled = !m_ReadOnly;
            checkEditHighlightFindResults.Enabled = !m_ReadOnly;
            checkEditSortIpInTree.Enabled = !m_ReadOnly;
        }

        void SetValues(CloudAdminCommon.DataObjects.FilterSettings props)
        {
            checkEditAlwaysShowFind.Checked = props.AlwaysShowFindPanel;
            checkEditExpandNodesOnFiltering.Checked = props.ExpandOnFiltering;
            checkEditExpandNodesOnIncrementalSearch.Checked = props.ExpandOnIncrementalSearch;
            checkEditShowEntireBranch.Checked = props.ShowEntireBranch;
            checkEditHighlightFindResults.Checked = props.HighlightFindResults;
            checkEditSortIpInTree.Checked = props.SortIpInTree;

            CustomizeControls();
        }

        void ReadValues()
        {
            // Created only once; later reads overwrite the same object instead of making a new
            // one.
            if (m_Properties == null)
            {
                m_Properties = new CloudAdminCommon.DataObjects.FilterSettings();
            }

            m_Properties.AlwaysShowFindPanel = checkEditAlwaysShowFind.Checked;
            m_Properties.ExpandOnFiltering = checkEditExpandNodesOnFiltering.Checked;
            m_Properties.ExpandOnIncrementalSearch = checkEditExpandNodesOnIncrementalSearch.Checked;
            m_Properties.ShowEntireBranch = checkEditShowEntireBranch.Checked;
            m_Properties.HighlightFindResults = checkEditHighlightFindResults.Checked;
            m_Properties.SortIpInTree = checkEditSortIpInTree.Checked;
        }



        #endregion private functions



        #region designer
        /// <summary>
        /// Releases the designer's component container only on an explicit Dispose, not when called
        /// from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a grid of four columns, 24px margins on either side of two relative columns, and
        /// nine rows: 33px heading rows 0 and 6, 26px option rows 1–5 and 7, and an auto-size last
        /// row. Each box sits in column 1 with a 3px margin, so x = 24 + 3 = 27, and the highlight
        /// box in row 5 lands at y = 33 + 4 × 26 + 3 = 140. The show-entire-branch box spans only
        /// column 1, the other boxes span columns 1–2, and the headings span columns 0–2.
        /// </summary>
        private void InitializeComponent()
        {
            this.tablePanel1 = new TablePanel();
            this.checkEditHighlightFindResults = new CheckEdit();
            this.checkEditShowEntireBranch = new CheckEdit();
            this.checkEditAlwaysShowFind = new CheckEdit();
            this.checkEditExpandNodesOnIncrementalSearch = new CheckEdit();
            this.checkEditExpandNodesOnFiltering = new CheckEdit();
            this.labelControlFilterSettings = new LabelControl();
            this.labelControlSortSettings = new LabelControl();
            this.checkEditSortIpInTree = new CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHighlightFindResults.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowEntireBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAlwaysShowFind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExpandNodesOnIncrementalSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExpandNodesOnFiltering.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSortIpInTree.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.AutoScroll = true;
            this.tablePanel1.Columns.AddRange(new TablePanelColumn[] {
                new TablePanelColumn(TablePanelEntityStyle.Absolute, 24F),
                new TablePanelColumn(TablePanelEntityStyle.Relative, 66.76F),
                new TablePanelColumn(TablePanelEntityStyle.Relative, 38.24F),
                new TablePanelColumn(TablePanelEntityStyle.Absolute, 24F)});
            this.tablePanel1.Controls.Add(this.checkEditSortIpInTree);
            this.tablePanel1.Controls.Add(this.labelControlSortSettings);
            this.tablePanel1.Controls.Add(this.checkEditHighlightFindResults);
            this.tablePanel1.Controls.Add(this.checkEditShowEntireBranch);
            this.tablePanel1.Controls.Add(this.checkEditAlwaysShowFind);
            this.tablePanel1.Controls.Add(this.checkEditExpandNodesOnIncrementalSearch);
            this.tablePanel1.Controls.Add(this.checkEditExpandNodesOnFiltering);
            this.tablePanel1.Controls.Add(this.labelControlFilterSettings);
            this.tablePanel1.Dock = DockStyle.Fill;
            this.tablePanel1.Location = new Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new TablePanelRow[] {
                new TablePanelRow(TablePanelEntityStyle.Absolute, 33F),
                new TablePanelRow(TablePanelEntityStyle.Absolute, 26F),
                new TablePanelRow(TablePanelEntityStyle.Absolute, 26F),
                new TablePanelRow(TablePanelEntityStyle.Absolute, 26F),
                new TablePanelRow(TablePanelEntityStyle.Absolute, 26F),
                new TablePanelRow(TablePanelEntityStyle.Absolute, 26F),
                new TablePanelRow(TablePanelEntityStyle.Absolute, 33F),
                new TablePanelRow(TablePanelEntityStyle.Absolute, 26F),
                new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel1.Size = new Size(642, 442);
            this.tablePanel1.TabIndex = 0;
            // 
            // checkEditHighlightFindResults
            // 
            this.tablePanel1.SetColumn(this.checkEditHighlightFindResults, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditHighlightFindResults, 2);
            this.checkEditHighlightFindResults.Location = new Point(27, 140);
            this.checkEditHighlightFindResults.Name = "checkEditHighlightFindResults";
            this.checkEditHighlightFindResults.Properties.Caption = "Highlight filter string in search results";
            this.tablePanel1.SetRow(this.checkEditHighlightFindResults, 5);
            this.checkEditHighlightFindResults.Size = new Size(588, 20);
            this.checkEditHighlightFindResults.TabIndex = 5;
            // 
            // checkEditShowEntireBranch
            // 
            this.tablePanel1.SetColumn(this.checkEditShowEntireBranch, 1);
            this.checkEditShowEntireBranch.Location = new Point(27, 114);
            this.checkEditShowEntireBranch.Name = "checkEditShowEntireBranch";
            this.checkEditShowEntireBranch.Properties.Caption = "Show entire branch on filtering in Find Panel";
            this.tablePanel1.SetRow(this.checkEditShowEntireBranch, 4);
            this.checkEditShowEntireBranch.Size = new Size(372, 20);
            this.checkEditShowEntireBranch.TabIndex = 4;
            // 
            // checkEditAlwaysShowFind
            // 
            this.tablePanel1.SetColumn(this.checkEditAlwaysShowFind, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditAlwaysShowFind, 2);
            this.checkEditAlwaysShowFind.Location = new Point(27, 36);
            this.checkEditAlwaysShowFind.Name = "checkEditAlwaysShowFind";
            this.checkEditAlwaysShowFind.Properties.Caption = "Always Show Find Panel";
            this.tablePanel1.SetRow(this.checkEditAlwaysShowFind, 1);
            this.checkEditAlwaysShowFind.Size = new Size(588, 20);
            this.checkEditAlwaysShowFind.TabIndex = 3;
            // 
            // checkEditExpandNodesOnIncrementalSearch
            // 
            this.tablePanel1.SetColumn(this.checkEditExpandNodesOnIncrementalSearch, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditExpandNodesOnIncrementalSearch, 2);
            this.checkEditExpandNodesOnIncrementalSearch.Location = new Point(27, 88);
            this.checkEditExpandNodesOnIncrementalSearch.Name = "checkEditExpandNodesOnIncrementalSearch";
            this.checkEditExpandNodesOnIncrementalSearch.Properties.Caption = "Expand nodes on incremental search";
            this.tablePanel1.SetRow(this.checkEditExpandNodesOnIncrementalSearch, 3);
            this.checkEditExpandNodesOnIncrementalSearch.Size = new Size(588, 20);
            this.checkEditExpandNodesOnIncrementalSearch.TabIndex = 2;
            // 
            // checkEditExpandNodesOnFiltering
            // 
            this.tablePanel1.SetColumn(this.checkEditExpandNodesOnFiltering, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditExpandNodesOnFiltering, 2);
            this.checkEditExpandNodesOnFiltering.Location = new Point(27, 62);
            this.checkEditExpandNodesOnFiltering.Name = "checkEditExpandNodesOnFiltering";
            this.checkEditExpandNodesOnFiltering.Properties.Caption = "Expand nodes on filtering";
            this.tablePanel1.SetRow(this.checkEditExpandNodesOnFiltering, 2);
            this.checkEditExpandNodesOnFiltering.Size = new Size(588, 20);
            this.checkEditExpandNodesOnFiltering.TabIndex = 1;
            // 
            // labelControlFilterSettings
            // 
            this.labelControlFilterSettings.Appearance.FontSizeDelta = 1;
            this.labelControlFilterSettings.Appearance.ForeColor = SystemColors.HotTrack;
            this.labelControlFilterSettings.Appearance.Options.UseFont = true;
            this.labelControlFilterSettings.Appearance.Options.UseForeColor = true;
            this.tablePanel1.SetColumn(this.labelControlFilterSettings, 0);
            this.tablePanel1.SetColumnSpan(this.labelControlFilterSettings, 3);
            this.labelControlFilterSettings.Dock = DockStyle.Fill;
            this.labelControlFilterSettings.Location = new Point(3, 3);
            this.labelControlFilterSettings.Name = "labelControlFilterSettings";
            this.tablePanel1.SetRow(this.labelControlFilterSettings, 0);
            this.labelControlFilterSettings.Size = new Size(612, 27);
            this.labelControlFilterSettings.TabIndex = 0;
            this.labelControlFilterSettings.Text = "Filter (Find) - Settings";
            // 
            // labelControlSortSettings
            // 
            this.labelControlSortSettings.Appearance.FontSizeDelta = 1;
            this.labelControlSortSettings.Appearance.ForeColor = SystemColors.HotTrack;
            this.labelControlSortSettings.Appearance.Options.UseFont = true;
            this.labelControlSortSettings.Appearance.Options.UseForeColor = true;
            this.tablePanel1.SetColumn(this.labelControlSortSettings, 0);
            this.tablePanel1.SetColumnSpan(this.labelControlSortSettings, 3);
            this.labelControlSortSettings.Dock = DockStyle.Fill;
            this.labelControlSortSettings.Location = new Point(3, 166);
            this.labelControlSortSettings.Name = "labelControlSortSettings";
            this.tablePanel1.SetRow(this.labelControlSortSettings, 6);
            this.labelControlSortSettings.Size = new Size(612, 27);
            this.labelControlSortSettings.TabIndex = 6;
            this.labelControlSortSettings.Text = "Sort - Settings";
            // 
            // checkEditSortIpInTree
            // 
            this.tablePanel1.SetColumn(this.checkEditSortIpInTree, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditSortIpInTree, 2);
            this.checkEditSortIpInTree.Location = new Point(27, 199);
            this.checkEditSortIpInTree.Name = "checkEditSortIpInTree";
            this.checkEditSortIpInTree.Properties.Caption = "Sort IP-Addresses if used in Name field (Navigation)";
            this.tablePanel1.SetRow(this.checkEditSortIpInTree, 7);
            this.checkEditSortIpInTree.Size = new Size(588, 20);
            this.checkEditSortIpInTree.TabIndex = 7;
            // 
            // FilterSettingsControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Margin = new Padding(4, 5, 4, 5);
            this.Name = "FilterSettingsControl";
            this.Size = new Size(642, 442);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHighlightFindResults.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowEntireBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAlwaysShowFind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExpandNodesOnIncrementalSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExpandNodesOnFiltering.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSortIpInTree.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion designer
    }
}
