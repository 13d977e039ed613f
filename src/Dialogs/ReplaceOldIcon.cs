/*
 * A modal picker shows every row of the image data table as a 16-pixel icon with its name and
 * type. OK is offered only while exactly one row is selected. OldId then reads the selected row's
 * Guid back from the item's Tag.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CloudAdminCommon.Access;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;

namespace CloudAdminCommon.Dialogs
{
    /// <summary>
    /// Picks one of the registered icons; the custom icon being edited takes its id (OldId), so that
    /// items showing the old icon show the custom one.
    /// </summary>
    public class ReplaceOldIcon : XtraForm
    {
        private readonly ListView m_List = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };
        /// <summary>
        /// Clicking OK closes the form directly with DialogResult.OK. It starts disabled so the
        /// form can't be accepted with nothing chosen.
        /// </summary>
        private readonly SimpleButton m_OK = new SimpleButton { Text = CloudAdminResources.Resources.ButtonOK, DialogResult = DialogResult.OK, Enabled = false };

        public ReplaceOldIcon()
        {
            Text = Properties.Resources.DialogCustomIcons_ReplaceOldId;
            ClientSize = new Size(360, 420);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            m_List.SmallImageList = new ImageList { ImageSize = new Size(16, 16), ColorDepth = ColorDepth.Depth32Bit };
            m_List.Columns.Add(Properties.Resources.DialogCustomIcons_LabelDescription, 200);
            m_List.Columns.Add(string.Empty, 120);
            foreach (DataRow row in ImagesAccessor.FillImageDataTable().Rows)
            {
                // A row without an SvgImage gets an empty bitmap, so the image list keeps one
                // image per item.
                m_List.SmallImageList.Images.Add(((SvgImage)row["Image"])?.Render(new Size(16, 16)) ?? new Bitmap(16, 16));
                // Count - 1 is the index of the image just added. The Tag holds the row's Id,
                // which OldId casts to Guid.
                m_List.Items.Add(new ListViewItem(new[] { (string)row["Name"], (string)row["Type"] }, m_List.SmallImageList.Images.Count - 1) { Tag = row["Id"] });
            }
            // This keeps OK, and so Enter through AcceptButton, usable only with one row selected.
            m_List.SelectedIndexChanged += (s, e) => m_OK.Enabled = m_List.SelectedItems.Count == 1;
            // A double-click accepts only under the same single-selection rule as the OK button.
            m_List.DoubleClick += (s, e) => { if (m_OK.Enabled) { DialogResult = DialogResult.OK; } };

            var cancel = new SimpleButton { Text = CloudAdminResources.Resources.ButtonCancel, DialogResult = DialogResult.Cancel };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(m_OK);
            // The Fill list is added before the Bottom panel, so it takes the space above the
            // buttons.
            Controls.Add(m_List);
            Controls.Add(buttons);
            AcceptButton = m_OK;
            CancelButton = cancel;
        }

        /// <summary>
        /// The id of the chosen icon.
        /// </summary>
        public Guid OldId => m_List.SelectedItems.Count == 1 ? (Guid)m_List.SelectedItems[0].Tag : Guid.Empty;
    }
}
