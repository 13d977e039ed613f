/*
 * Shows the environment's security groups as checkboxes, leaving out any group whose GroupId
 * already appears in the given assignments, sorted by name, and returns the ones the user checks.
 * The list is filled once in the constructor from DataAccessor.ActiveData, so groups added later
 * are not shown.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CloudAdminAPI.Security;
using CloudAdminCommon.Access;
using CloudAdminCommon.Dialogs;
using CloudAdminCommon.Properties;

namespace CloudAdminCommon.Security
{
    /// <summary>Picks security groups of the environment that the item has no row for yet.</summary>
    public class DialogSelectSecurityGroup : Form
    {
        private readonly CheckedListBox listGroups = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, DisplayMember = "Groupname" };

        public DialogSelectSecurityGroup(List<SecurityGroupAssignments> assigned)
        {
            Text = Resources.SelectSecurityGroup_Title;
            ClientSize = new Size(320, 360);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            Controls.Add(listGroups);
            DialogButtons.Add(this, null);
            // The assigned list is only read inside the filter, so a null list fails only once
            // there is at least one group to test; groups are matched by GroupId alone.
            foreach (SecurityGroup group in DataAccessor.ActiveData.SecurityGroupsGet().Where(g => !assigned.Any(a => a.GroupId == g.GroupId)).OrderBy(g => g.Groupname))
            {
                listGroups.Items.Add(group);
            }
        }

        /// <summary>
        /// ToList takes a snapshot of the checked items at the moment of the call; the cast holds
        /// because only SecurityGroup objects are added.
        /// </summary>
        public IEnumerable<SecurityGroup> SelectedItems => listGroups.CheckedItems.Cast<SecurityGroup>().ToList();
    }
}
