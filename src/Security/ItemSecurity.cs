/*
 * Edits per-group permissions for one item: a grid lists the security groups assigned to the item,
 * and a two-level tree lists the item's security types, with checkboxes and a "do not inherit"
 * column. Each grid row stores its granted idents as one comma-joined SecurityIdents string.
 * Whenever the focused row changes, the tree's check state is written back into the row that was
 * shown, and the new row's string is loaded into the tree. Set BaseItem before Properties: the
 * setter builds rows from m_BaseItem.ItemId and loads idents into the tree that BaseItem built.
 * The Properties getter and the Add button read dt, which only the Properties setter creates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CloudAdminAPI.Access;
using CloudAdminAPI.Interfaces;
using CloudAdminAPI.Security;
using CloudAdminCommon.Access;
using CloudAdminCommon.Helper;
using CloudAdminCommon.Interfaces;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using CommonResources = CloudAdminCommon.Properties.Resources;
using DataHelper = CommonHelper.Helper.Helper;
using SharedResources = CloudAdminResources.Resources;

namespace CloudAdminCommon.Security
{
    /// <summary>
    /// Property page control; the admin group row is always shown fully checked and locked, and is
    /// left out of the assignments the Properties getter returns.
    /// </summary>
    public class ItemSecurity : UserControl, IPropertiesControl, INodeRolePropertiesBaseItemAccess, IPropertiesControlMultiEditMode
    {
        private IBaseItem m_BaseItem;
        private bool m_ReadOnly;
        /// <summary>
        /// True while the focused grid row is the admin group; it blocks check and NoInherit edits
        /// and disables Remove.
        /// </summary>
        private bool m_AdminRowSelected;
        private bool m_MultiEdit;
        /// <summary>
        /// The grid row whose idents the tree currently shows; handlers write tree state back into
        /// it before the shown row changes.
        /// </summary>
        private DataRow m_LastSelectedGroup;
        /// <summary>
        /// While set, TreeList1_AfterCheckNode returns at once, so state the handler sets on other
        /// nodes is not cascaded again.
        /// </summary>
        private bool cancelCheckEvent;
        /// <summary>
        /// Set while stored idents are loaded into the tree, so the built-in Read/Edit cascade in
        /// TreeList1_AfterCheckNode is skipped; the DependentIdentOn/Off rules are not gated by it.
        /// </summary>
        private bool ignoreStandardDependencies;
        /// <summary>
        /// Grid data source, one row per assignment with GroupId, GroupName, ItemId and the
        /// comma-joined SecurityIdents string; rebuilt by RefreshDataInGrid.
        /// </summary>
        private DataTable dt;

        private IContainer components;
        private Panel panel1;
        private CheckEdit checkEditMultiEdit;
        private GridControl gridControl1;
        private GridView gridView1;
        private LabelControl labelUsersAndGroups;
        private DataGridViewTextBoxColumn ColumnDescription;
        private DataGridViewTextBoxColumn GroupName;
        private DataGridViewTextBoxColumn ItemId;
        private DataGridViewTextBoxColumn ColumnGroupId;
        private GridColumn gridColumnName;
        private SimpleButton simpleButtonAdd;
        private SimpleButton simpleButtonRemove;
        private GridColumn gridColumnItemId;
        private GridColumn gridColumnGroupId;
        private TreeList treeList1;
        private TablePanel tablePanel1;
        private TreeListColumn treeListColumnIdent;
        private TreeListColumn treeListColumnNoInherit;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        /// <summary>
        /// Plain editor given to the NoInherit cell of group nodes so that only child nodes show a
        /// checkbox there.
        /// </summary>
        private readonly RepositoryItem repositoryItemNoEditor = new RepositoryItem();

        /// <summary>
        /// Wires tree and editor events after InitializeComponent has created the controls; the
        /// tree stays empty until BaseItem is set.
        /// </summary>
        public ItemSecurity()
        {
            InitializeComponent();

            treeList1.RepositoryItems.Add(repositoryItemNoEditor);
            treeList1.CustomNodeCellEdit += TreeList1_CustomNodeCellEdit;
            repositoryItemCheckEdit1.EditValueChanging += RepositoryItemCheckEdit1_EditValueChanging;

            LoadResources();

            // Without the admin ident the control starts read-only; CustomizeControls applies this
            // to the buttons when the grid is first filled.
            if (!DataAccessor.SecurityItemIsAllowedForIdent(SecurityIdents.SecurityItemAdmin))
            {
                m_ReadOnly = true;
            }

            gridView1.FocusedRowChanged += GridView1_FocusedRowChanged;
            treeList1.BeforeCheckNode += TreeList1_BeforeCheckNode;
            treeList1.AfterCheckNode += TreeList1_AfterCheckNode;

            SetTreeStyle(treeList1);
        }

        /// <summary>
        /// Cancels NoInherit checkbox changes while read-only or while the admin row is shown.
        /// </summary>
        private void RepositoryItemCheckEdit1_EditValueChanging(object sender, ChangingEventArgs e)
        {
            e.Cancel = m_ReadOnly || m_AdminRowSelected;
        }

        /// <summary>
        /// Returning null keeps the column's own check editor for child nodes; root nodes get the
        /// editor-less item.
        /// </summary>
        private void TreeList1_CustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
        {
            e.RepositoryItem = e.Node.ParentNode == null && e.Column.FieldName == "NoInherit" ? repositoryItemNoEditor : null;
        }

        /// <summary>
        /// Blocks user checks under the same conditions as the NoInherit editor.
        /// </summary>
        private void TreeList1_BeforeCheckNode(object sender, CheckNodeEventArgs e)
        {
            e.CanCheck = !m_ReadOnly && !m_AdminRowSelected;
        }

        private void SetTreeStyle(TreeList tree)
        {
            tree.OptionsSelection.EnableAppearanceFocusedCell = false;
            tree.OptionsView.ShowColumns = true;
            tree.OptionsView.ShowIndicator = false;
            tree.OptionsView.ShowTreeLines = DefaultBoolean.True;
            tree.OptionsView.ShowVertLines = false;
            tree.OptionsView.ShowHorzLines = false;
            tree.OptionsView.CheckBoxStyle = DefaultNodeCheckBoxStyle.Check;
            tree.OptionsView.RootCheckBoxStyle = NodeCheckBoxStyle.Check;
            tree.ViewStyle = TreeListViewStyle.TreeView;
        }

        /// <summary>
        /// Setting it rebuilds the tree for the item's node type.
        /// </summary>
        public IBaseItem BaseItem
        {
            get { return m_BaseItem; }
            set
            {
                m_BaseItem = value;
                LoadSecurityItems();
            }
        }

        /// <summary>
        /// Overwrites the flag set from the permission check in the constructor, so false
        /// re-enables editing.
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
        /// Shows or hides the first table-panel column, the 24-pixel cell that holds
        /// checkEditMultiEdit.
        /// </summary>
        public bool MultiEdit
        {
            get { return m_MultiEdit; }
            set
            {
                m_MultiEdit = value;
                tablePanel1.Columns[0].Visible = value;
            }
        }

        /// <summary>
        /// Tree editing and Remove also depend on the admin row; Add depends only on read-only
        /// mode.
        /// </summary>
        private void CustomizeControls()
        {
            treeList1.OptionsBehavior.ReadOnly = m_ReadOnly || m_AdminRowSelected;
            simpleButtonAdd.Enabled = !m_ReadOnly;
            simpleButtonRemove.Enabled = !m_AdminRowSelected && !m_ReadOnly;
        }

        /// <summary>
        /// Rebuilds an assignment from a grid row; ItemId comes from m_BaseItem, and the group name
        /// is looked up again, with "Invalid / Deleted" when the lookup returns null.
        /// </summary>
        private SecurityGroupAssignments GetSecurityGroupAssignmentsFromDataRow(DataRow dr)
        {
            Guid groupId = DataHelper.GetGuidFromDataRow(dr, "GroupId");
            SecurityGroup group = DataAccessor.SecurityGroupGet(groupId);

            return new SecurityGroupAssignments
            {
                ItemId = m_BaseItem.ItemId,
                GroupId = groupId,
                GroupName = group == null ? "Invalid / Deleted" : group.Groupname,
                SecurityIdents = ConvertIdentStringToList(DataHelper.GetStringFromDataRow(dr, "SecurityIdents"))
            };
        }

        /// <summary>
        /// Flushes the visible tree into its row first so unsaved checks are included, then returns
        /// every non-admin row.
        /// </summary>
        private List<SecurityGroupAssignments> ReadSecurityIdentsFromDataGrid()
        {
            if (m_LastSelectedGroup != null && DataHelper.GetGuidFromDataRow(m_LastSelectedGroup, "GroupId") != SecurityGroup.AdminGroupId)
            {
                ReadSecurityIdentsForGroup(m_LastSelectedGroup);
            }

            var assignments = new List<SecurityGroupAssignments>();
            foreach (DataRow row in dt.Rows)
            {
                if (DataHelper.GetGuidFromDataRow(row, "GroupId") != SecurityGroup.AdminGroupId)
                {
                    assignments.Add(GetSecurityGroupAssignmentsFromDataRow(row));
                }
            }
            return assignments;
        }

        /// <summary>
        /// Adds the admin group, with no idents, unless an assignment with its GroupId is already
        /// present.
        /// </summary>
        private void AddAdminGroupToAssignments(List<SecurityGroupAssignments> groupAssignments)
        {
            if (groupAssignments == null)
            {
                groupAssignments = new List<SecurityGroupAssignments>();
            }

            foreach (SecurityGroupAssignments assignment in groupAssignments)
            {
                if (assignment.GroupId == SecurityGroup.AdminGroupId)
                {
                    return;
                }
            }

            var adminAssignment = new SecurityGroupAssignments
            {
                GroupId = SecurityGroup.AdminGroupId,
                GroupName = SecurityGroup.AdminGroupName,
                ItemId = m_BaseItem.ItemId
            };
            // Index 0 only affects list order; the grid sorts rows by GroupName ascending.
            groupAssignments.Insert(0, adminAssignment);
        }

        /// <summary>
        /// Keeps group and child check states consistent after a user check, applies ident
        /// dependencies between siblings, then saves the result into the shown row.
        /// </summary>
        private void TreeList1_AfterCheckNode(object sender, NodeEventArgs e)
        {
            if (cancelCheckEvent)
            {
                return;
            }

            if (e.Node != null)
            {
                TreeListNode node = e.Node;
                // Returns before the write-back at the end, so an Indeterminate state is never
                // saved on its own.
                if (e.Node.CheckState == CheckState.Indeterminate)
                {
                    return;
                }

                // A group node pushes its state to every child; for a child node the collection is
                // empty and nothing changes.
                if (node.Nodes != null)
                {
                    cancelCheckEvent = true;
                    foreach (TreeListNode child in node.Nodes)
                    {
                        child.CheckState = node.CheckState;
                    }
                    cancelCheckEvent = false;
                }

                if (node.ParentNode != null)
                {
                    ItemSecurityType securityType = node.Tag as ItemSecurityType;
                    if (securityType != null)
                    {
                        // Granting Edit, EditPer, Delete or CreateSubItems also grants Read in the
                        // same group; CreateSubItems also grants Edit and EditPer. "_Edit_" does
                        // not match "_EditPer_", since "Per" follows "Edit" there.
                        if (securityType.SecurityIdent.IndexOf("_Edit_") > -1 || securityType.SecurityIdent.IndexOf("_EditPer_") > -1 || securityType.SecurityIdent.IndexOf("_Delete_") > -1 || securityType.SecurityIdent.IndexOf("_CreateSubItems_") > -1)
                        {
                            if (!ignoreStandardDependencies && e.Node.CheckState == CheckState.Checked)
                            {
                                cancelCheckEvent = true;
                                foreach (TreeListNode sibling in node.ParentNode.Nodes)
                                {
                                    string siblingIdent = ((ItemSecurityType)sibling.Tag).SecurityIdent;
                                    if (siblingIdent.IndexOf("_Read_") > -1)
                                    {
                                        sibling.CheckState = CheckState.Checked;
                                    }
                                    if (siblingIdent.IndexOf("_Edit_") > -1 && securityType.SecurityIdent.IndexOf("_CreateSubItems_") > -1)
                                    {
                                        sibling.CheckState = CheckState.Checked;
                                    }
                                    if (siblingIdent.IndexOf("_EditPer_") > -1 && securityType.SecurityIdent.IndexOf("_CreateSubItems_") > -1)
                                    {
                                        sibling.CheckState = CheckState.Checked;
                                    }
                                }
                                cancelCheckEvent = false;
                            }
                        }

                        if (securityType.SecurityIdent.IndexOf("_Read_") > -1 && e.Node.CheckState == CheckState.Unchecked)
                        {
                            node.ParentNode.CheckState = CheckState.Unchecked;
                        }

                        // DependentIdentOn and DependentIdentOff compare whole idents and look
                        // only at siblings in the same group node.
                        if (e.Node.CheckState == CheckState.Checked && securityType.DependentIdentOn != null && securityType.DependentIdentOn.Count > 0)
                        {
                            cancelCheckEvent = true;
                            foreach (string dependentIdent in securityType.DependentIdentOn)
                            {
                                foreach (TreeListNode sibling in node.ParentNode.Nodes)
                                {
                                    if (((ItemSecurityType)sibling.Tag).SecurityIdent.Equals(dependentIdent))
                                    {
                                        sibling.CheckState = CheckState.Checked;
                                    }
                                }
                            }
                            cancelCheckEvent = false;
                        }

                        if (e.Node.CheckState == CheckState.Unchecked && securityType.DependentIdentOff != null && securityType.DependentIdentOff.Count > 0)
                        {
                            cancelCheckEvent = true;
                            foreach (string dependentIdent in securityType.DependentIdentOff)
                            {
                                foreach (TreeListNode sibling in node.ParentNode.Nodes)
                                {
                                    if (((ItemSecurityType)sibling.Tag).SecurityIdent.Equals(dependentIdent))
                                    {
                                        sibling.CheckState = CheckState.Unchecked;
                                    }
                                }
                            }
                            cancelCheckEvent = false;
                        }
                    }

                    // Recomputes the group state from its children: a mix of checked and unchecked
                    // gives Indeterminate and stops the scan, all unchecked gives Unchecked, all
                    // checked gives Checked.
                    bool anyChecked = false;
                    bool anyUnchecked = false;
                    foreach (TreeListNode sibling in node.ParentNode.Nodes)
                    {
                        if (sibling.CheckState == CheckState.Checked)
                        {
                            anyChecked = true;
                        }
                        if (sibling.CheckState == CheckState.Unchecked)
                        {
                            anyUnchecked = true;
                        }
                        if (anyChecked & anyUnchecked)
                        {
                            node.ParentNode.CheckState = CheckState.Indeterminate;
                            break;
                        }
                    }
                    if (anyUnchecked && !anyChecked)
                    {
                        node.ParentNode.CheckState = CheckState.Unchecked;
                    }
                    if (!anyUnchecked & anyChecked)
                    {
                        node.ParentNode.CheckState = CheckState.Checked;
                    }
                }
            }

            // Runs for group and child changes alike, so every user check is reflected in the
            // row's SecurityIdents at once.
            if (m_LastSelectedGroup != null)
            {
                ReadSecurityIdentsForGroup(m_LastSelectedGroup);
            }
        }

        /// <summary>
        /// Replaces dt with a fresh table built from the list, then shows the focused row's idents
        /// in the tree.
        /// </summary>
        private void RefreshDataInGrid(List<SecurityGroupAssignments> groupAssignments)
        {
            dt = DataTableHelper.ToDataTable<SecurityGroupAssignments>(groupAssignments);

            foreach (DataRow dr in dt.Rows)
            {
                // Finds the first assignment with the row's GroupId; two rows with the same group
                // both get that assignment's idents.
                SecurityGroupAssignments assignment = groupAssignments.Find(item => item.GroupId == DataHelper.GetGuidFromDataRow(dr, "GroupId"));
                dr["SecurityIdents"] = ConvertIdentListToString(assignment.SecurityIdents);
            }

            gridControl1.DataSource = dt;
            CustomizeControls();
            // A synthetic focus event with -1 as the previous handle loads the tree for whichever
            // row is focused in the new table.
            GridView1_FocusedRowChanged(null, new FocusedRowChangedEventArgs(-1, gridView1.FocusedRowHandle));
        }

        /// <summary>
        /// Joins with commas; example: ["A", "B:NoInherit"] gives "A,B:NoInherit". The comma is
        /// decided by whether result is still empty, so ["", "A"] gives "A". Null gives an empty
        /// string.
        /// </summary>
        private string ConvertIdentListToString(List<string> idents)
        {
            if (idents == null)
            {
                return string.Empty;
            }

            string result = string.Empty;
            foreach (string ident in idents)
            {
                if (!string.IsNullOrEmpty(result))
                {
                    result += ",";
                }
                result += ident;
            }
            return result;
        }

        /// <summary>
        /// Splits on commas; an empty string yields a list holding one empty entry, which matches
        /// no security ident when loaded.
        /// </summary>
        private List<string> ConvertIdentStringToList(string idents)
        {
            var result = new List<string>();
            foreach (string ident in idents.Split(','))
            {
                result.Add(ident);
            }
            return result;
        }

        /// <summary>
        /// Builds one root node per GroupText and one child per security type, with the type in
        /// Tag. All new nodes start unchecked until a row's idents are loaded.
        /// </summary>
        public void LoadSecurityItems()
        {
            treeList1.Nodes.Clear();

            TreeListNode groupNode = null;
            string groupText = string.Empty;

            List<ItemSecurityType> securityTypes = SecurityTypesAccessor.SecurityTypesGet(m_BaseItem.NodeTypeId);
            securityTypes.Sort();

            foreach (ItemSecurityType securityType in securityTypes)
            {
                // A new group node starts whenever GroupText differs from the previous type, so
                // the sort must place equal GroupText values next to each other, or a group
                // appears twice.
                if (groupNode == null || groupText != securityType.GroupText)
                {
                    groupNode = treeList1.Nodes.Add(new object[] { securityType.GroupText });
                    groupText = securityType.GroupText;
                }
                groupNode.Nodes.Add(new object[] { securityType.ResourceText }).Tag = securityType;
            }

            treeList1.ExpandAll();
            if (treeList1.Nodes.Count > 0)
            {
                treeList1.FocusedNode = treeList1.Nodes[0];
            }
        }

        private void LoadResources()
        {
            simpleButtonAdd.Text = SharedResources.ButtonAddWithDots;
            simpleButtonRemove.Text = SharedResources.ButtonRemove;
            labelUsersAndGroups.Text = CommonResources.SecurityForItem_LabelUsersAndGroups;
            treeListColumnIdent.Caption = CommonResources.SecurityForItem_ColumnIdent;
            treeListColumnNoInherit.Caption = CommonResources.SecurityForItem_ColumnNoInherit;
        }

        /// <summary>
        /// Saves the tree into the previous row, unless that row is the admin group, before loading
        /// the newly focused row.
        /// </summary>
        private void GridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (m_LastSelectedGroup != null && DataHelper.GetGuidFromDataRow(m_LastSelectedGroup, "GroupId") != SecurityGroup.AdminGroupId)
            {
                ReadSecurityIdentsForGroup(m_LastSelectedGroup);
            }

            if (e.FocusedRowHandle > -1)
            {
                DataRow row = gridView1.GetDataRow(e.FocusedRowHandle);
                m_AdminRowSelected = DataHelper.GetGuidFromDataRow(row, "GroupId") == SecurityGroup.AdminGroupId;
                List<string> idents = ConvertIdentStringToList(DataHelper.GetStringFromDataRow(row, "SecurityIdents"));
                m_LastSelectedGroup = row;

                // Admin rows show every ident checked regardless of their stored string; other
                // rows show exactly their stored idents.
                ignoreStandardDependencies = true;
                if (m_AdminRowSelected)
                {
                    SetAllSecurityIdents();
                }
                else
                {
                    SetSecurityIdents(idents);
                }
                ignoreStandardDependencies = false;
            }
            else
            {
                SetSecurityIdents(null);
                m_LastSelectedGroup = null;
                treeList1.OptionsBehavior.ReadOnly = true;
            }

            CustomizeControls();
        }

        /// <summary>
        /// Rebuilds the row's SecurityIdents purely from checked child nodes; the parsed old value
        /// is cleared and only reused as the list.
        /// </summary>
        private void ReadSecurityIdentsForGroup(DataRow group)
        {
            List<string> idents = ConvertIdentStringToList(DataHelper.GetStringFromDataRow(group, "SecurityIdents"));
            if (idents != null)
            {
                idents.Clear();
            }
            else
            {
                idents = new List<string>();
            }

            foreach (TreeListNode groupNode in treeList1.Nodes)
            {
                foreach (TreeListNode node in groupNode.Nodes)
                {
                    if (node.Checked)
                    {
                        ItemSecurityType securityType = (ItemSecurityType)node.Tag;
                        // A checked child with NoInherit set is saved as "ident:NoInherit";
                        // otherwise the ident is saved bare.
                        idents.Add(securityType.SecurityIdent + ((bool)node.GetValue("NoInherit") ? ":NoInherit" : string.Empty));
                    }
                }
            }

            group["SecurityIdents"] = ConvertIdentListToString(idents);
        }

        /// <summary>
        /// Clears all child checks, then checks each child whose ident appears in the list and
        /// restores its NoInherit flag.
        /// </summary>
        private void SetSecurityIdents(List<string> idents)
        {
            if (idents == null)
            {
                idents = new List<string>();
            }

            foreach (TreeListNode groupNode in treeList1.Nodes)
            {
                foreach (TreeListNode node in groupNode.Nodes)
                {
                    node.Checked = false;
                }
            }

            // Each entry splits on ':' into ident and option; entries with more than one colon are
            // skipped, and Dictionary.Add throws if the same ident appears twice.
            var identOptions = new Dictionary<string, string>();
            foreach (string ident in idents)
            {
                string[] parts = ident.Split(':');
                if (parts.Length == 1)
                {
                    identOptions.Add(parts[0], string.Empty);
                }
                else if (parts.Length == 2)
                {
                    // Only the option text "NoInherit" sets the NoInherit cell; any other option
                    // leaves it false.
                    identOptions.Add(parts[0], parts[1]);
                }
            }

            foreach (TreeListNode groupNode in treeList1.Nodes)
            {
                bool anyChecked = false;
                bool anyUnchecked = false;

                foreach (TreeListNode node in groupNode.Nodes)
                {
                    ItemSecurityType securityType = (ItemSecurityType)node.Tag;
                    if (securityType != null)
                    {
                        if (identOptions.ContainsKey(securityType.SecurityIdent))
                        {
                            node.CheckState = CheckState.Checked;
                            node.SetValue("NoInherit", identOptions[securityType.SecurityIdent].Equals("NoInherit"));
                            anyChecked = true;
                        }
                        else
                        {
                            node.CheckState = CheckState.Unchecked;
                            node.SetValue("NoInherit", false);
                            anyUnchecked = true;
                        }
                    }
                }

                // A group with no typed children stays Unchecked; a mix of states gives
                // Indeterminate.
                CheckState groupState = CheckState.Unchecked;
                if (anyUnchecked & anyChecked)
                {
                    groupState = CheckState.Indeterminate;
                }
                if (!anyUnchecked & anyChecked)
                {
                    groupState = CheckState.Checked;
                }
                groupNode.CheckState = groupState;
            }
        }

        /// <summary>
        /// Used for the admin row: checks every group and child and clears NoInherit everywhere.
        /// </summary>
        private void SetAllSecurityIdents()
        {
            foreach (TreeListNode groupNode in treeList1.Nodes)
            {
                groupNode.Checked = true;
                groupNode.SetValue("NoInherit", false);
                foreach (TreeListNode node in groupNode.Nodes)
                {
                    node.Checked = true;
                    node.SetValue("NoInherit", false);
                }
            }
        }

        /// <summary>
        /// The getter returns non-admin assignments after flushing the visible tree; the setter
        /// takes the caller's list and adds the admin row.
        /// </summary>
        public object Properties
        {
            get
            {
                return ReadSecurityIdentsFromDataGrid();
            }
            set
            {
                var assignments = new List<SecurityGroupAssignments>();
                // Anything that is not a list of assignments, including null, is treated as an
                // empty list.
                List<SecurityGroupAssignments> source = value as List<SecurityGroupAssignments> ?? new List<SecurityGroupAssignments>();

                foreach (SecurityGroupAssignments assignment in source)
                {
                    SecurityGroupAssignments copy = (SecurityGroupAssignments)assignment.Clone();
                    SecurityGroup group = DataAccessor.SecurityGroupGet(assignment.GroupId);
                    if (group == null)
                    {
                        copy.GroupName = "Invalid / Deleted";
                    }
                    else
                    {
                        copy.GroupName = group.Groupname;
                    }
                    assignments.Add(copy);
                }

                // The admin row is added here, and the getter filters it out again, so it never
                // leaves this control.
                AddAdminGroupToAssignments(assignments);
                RefreshDataInGrid(assignments);
            }
        }

        /// <summary>
        /// Passes all current rows, admin included, to the selection dialog; each group picked is
        /// appended with no idents and the grid is rebuilt.
        /// </summary>
        private void simpleButtonAdd_Click(object sender, EventArgs e)
        {
            if (m_LastSelectedGroup != null && DataHelper.GetGuidFromDataRow(m_LastSelectedGroup, "GroupId") != SecurityGroup.AdminGroupId)
            {
                ReadSecurityIdentsForGroup(m_LastSelectedGroup);
            }

            var assignments = new List<SecurityGroupAssignments>();
            // The tree was flushed into its row above, so these rebuilt assignments carry the
            // latest checks.
            foreach (DataRow row in dt.Rows)
            {
                assignments.Add(GetSecurityGroupAssignmentsFromDataRow(row));
            }

            using (DialogSelectSecurityGroup dialog = new DialogSelectSecurityGroup(assignments))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    foreach (SecurityGroup selected in dialog.SelectedItems)
                    {
                        SecurityGroup group = DataAccessor.SecurityGroupGet(selected.GroupId);
                        var assignment = new SecurityGroupAssignments
                        {
                            GroupId = selected.GroupId,
                            GroupName = group == null ? "Invalid / Deleted" : group.Groupname,
                            ItemId = m_BaseItem.ItemId
                        };
                        assignments.Add(assignment);
                    }
                    RefreshDataInGrid(assignments);
                }
            }
        }

        /// <summary>
        /// Clears m_LastSelectedGroup first so the focus refresh does not write the tree into the
        /// row being removed.
        /// </summary>
        private void simpleButtonRemove_Click(object sender, EventArgs e)
        {
            m_LastSelectedGroup = null;
            DataRow row = gridView1.GetFocusedDataRow();
            dt.Rows.Remove(row);
            GridView1_FocusedRowChanged(null, new FocusedRowChangedEventArgs(-1, gridView1.FocusedRowHandle));
        }

        /// <summary>
        /// Disposes designer components along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: tablePanel1, gridControl1 and panel1 are docked to the top in that
        /// order from the top edge, because docking works in reverse of the order in which controls
        /// are added, and the tree fills the rest. The grid is sorted by group name, and the tree
        /// has recursive node checking enabled along with the manual cascade above.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRemove = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnItemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnGroupId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelUsersAndGroups = new DevExpress.XtraEditors.LabelControl();
            this.checkEditMultiEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ColumnDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnGroupId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnIdent = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnNoInherit = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMultiEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.simpleButtonAdd);
            this.panel1.Controls.Add(this.simpleButtonRemove);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 155);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(457, 35);
            this.panel1.TabIndex = 2;
            // 
            // simpleButtonAdd
            // 
            this.simpleButtonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonAdd.Location = new System.Drawing.Point(301, 6);
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonAdd.TabIndex = 0;
            this.simpleButtonAdd.Text = "Add";
            this.simpleButtonAdd.Click += new System.EventHandler(this.simpleButtonAdd_Click);
            // 
            // simpleButtonRemove
            // 
            this.simpleButtonRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonRemove.Location = new System.Drawing.Point(382, 6);
            this.simpleButtonRemove.Name = "simpleButtonRemove";
            this.simpleButtonRemove.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonRemove.TabIndex = 1;
            this.simpleButtonRemove.Text = "Remove";
            this.simpleButtonRemove.Click += new System.EventHandler(this.simpleButtonRemove_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl1.Location = new System.Drawing.Point(0, 29);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(457, 126);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnItemId,
            this.gridColumnGroupId,
            this.gridColumnName});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.UseIndicatorForSelection = false;
            this.gridView1.OptionsView.ShowColumnHeaders = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnName, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumnItemId
            // 
            this.gridColumnItemId.Caption = "ItemId";
            this.gridColumnItemId.FieldName = "ItemId";
            this.gridColumnItemId.Name = "gridColumnItemId";
            // 
            // gridColumnGroupId
            // 
            this.gridColumnGroupId.Caption = "GroupId";
            this.gridColumnGroupId.FieldName = "GroupId";
            this.gridColumnGroupId.Name = "gridColumnGroupId";
            // 
            // gridColumnName
            // 
            this.gridColumnName.Caption = "Name";
            this.gridColumnName.FieldName = "GroupName";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.OptionsColumn.AllowEdit = false;
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 0;
            // 
            // labelUsersAndGroups
            // 
            this.labelUsersAndGroups.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tablePanel1.SetColumn(this.labelUsersAndGroups, 1);
            this.labelUsersAndGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUsersAndGroups.Location = new System.Drawing.Point(27, 3);
            this.labelUsersAndGroups.Name = "labelUsersAndGroups";
            this.tablePanel1.SetRow(this.labelUsersAndGroups, 0);
            this.labelUsersAndGroups.Size = new System.Drawing.Size(427, 17);
            this.labelUsersAndGroups.TabIndex = 1;
            this.labelUsersAndGroups.Text = "Users and Groups";
            // 
            // checkEditMultiEdit
            // 
            this.tablePanel1.SetColumn(this.checkEditMultiEdit, 0);
            this.checkEditMultiEdit.Location = new System.Drawing.Point(3, 3);
            this.checkEditMultiEdit.Name = "checkEditMultiEdit";
            this.checkEditMultiEdit.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.checkEditMultiEdit.Properties.Appearance.Options.UseBackColor = true;
            this.checkEditMultiEdit.Properties.Caption = "";
            this.tablePanel1.SetRow(this.checkEditMultiEdit, 0);
            this.checkEditMultiEdit.Size = new System.Drawing.Size(18, 20);
            this.checkEditMultiEdit.TabIndex = 0;
            this.checkEditMultiEdit.Tag = "MultiEdit:SecurityAssignments";
            this.checkEditMultiEdit.Visible = false;
            // 
            // ColumnDescription
            // 
            this.ColumnDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnDescription.DataPropertyName = "Description";
            this.ColumnDescription.FillWeight = 55F;
            this.ColumnDescription.HeaderText = "Description";
            this.ColumnDescription.Name = "ColumnDescription";
            this.ColumnDescription.ReadOnly = true;
            this.ColumnDescription.Visible = false;
            // 
            // GroupName
            // 
            this.GroupName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.GroupName.DataPropertyName = "GroupName";
            this.GroupName.HeaderText = "Name";
            this.GroupName.Name = "GroupName";
            this.GroupName.ReadOnly = true;
            // 
            // ItemId
            // 
            this.ItemId.DataPropertyName = "ItemId";
            this.ItemId.HeaderText = "ItemId";
            this.ItemId.Name = "ItemId";
            this.ItemId.ReadOnly = true;
            this.ItemId.Visible = false;
            // 
            // ColumnGroupId
            // 
            this.ColumnGroupId.DataPropertyName = "GroupId";
            this.ColumnGroupId.HeaderText = "GroupId";
            this.ColumnGroupId.Name = "ColumnGroupId";
            this.ColumnGroupId.ReadOnly = true;
            this.ColumnGroupId.Visible = false;
            // 
            // treeList1
            // 
            this.treeList1.Appearance.HeaderPanel.BackColor = System.Drawing.SystemColors.ControlDark;
            this.treeList1.Appearance.HeaderPanel.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.treeList1.Appearance.HeaderPanel.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.ControlText;
            this.treeList1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.treeList1.Appearance.HeaderPanel.Options.UseFont = true;
            this.treeList1.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnIdent,
            this.treeListColumnNoInherit});
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Location = new System.Drawing.Point(0, 190);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.treeList1.OptionsBehavior.PopulateServiceColumns = true;
            this.treeList1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.treeList1.Size = new System.Drawing.Size(457, 156);
            this.treeList1.TabIndex = 4;
            // 
            // treeListColumnIdent
            // 
            this.treeListColumnIdent.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumnIdent.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.treeListColumnIdent.Caption = "Ident";
            this.treeListColumnIdent.FieldName = "Ident";
            this.treeListColumnIdent.Name = "treeListColumnIdent";
            this.treeListColumnIdent.OptionsColumn.AllowEdit = false;
            this.treeListColumnIdent.OptionsColumn.AllowMove = false;
            this.treeListColumnIdent.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnIdent.OptionsColumn.AllowSort = false;
            this.treeListColumnIdent.Visible = true;
            this.treeListColumnIdent.VisibleIndex = 0;
            this.treeListColumnIdent.Width = 274;
            // 
            // treeListColumnNoInherit
            // 
            this.treeListColumnNoInherit.Caption = "Do not inherit";
            this.treeListColumnNoInherit.ColumnEdit = this.repositoryItemCheckEdit1;
            this.treeListColumnNoInherit.FieldName = "NoInherit";
            this.treeListColumnNoInherit.Name = "treeListColumnNoInherit";
            this.treeListColumnNoInherit.OptionsColumn.AllowMove = false;
            this.treeListColumnNoInherit.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnNoInherit.OptionsColumn.AllowSort = false;
            this.treeListColumnNoInherit.Visible = true;
            this.treeListColumnNoInherit.VisibleIndex = 1;
            this.treeListColumnNoInherit.Width = 158;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "";
            this.repositoryItemCheckEdit1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 24F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F)});
            this.tablePanel1.Controls.Add(this.labelUsersAndGroups);
            this.tablePanel1.Controls.Add(this.checkEditMultiEdit);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tablePanel1.Location = new System.Drawing.Point(0, 6);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(457, 23);
            this.tablePanel1.TabIndex = 0;
            // 
            // ItemSecurity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.treeList1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.tablePanel1);
            this.Name = "ItemSecurity";
            this.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.Size = new System.Drawing.Size(457, 346);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMultiEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
