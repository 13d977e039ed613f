/*
 * Gives the DevExpress tree list a more compact find panel. CreateFindPanel supplies a nested find
 * control that reduces its own height and its top layout padding. InitFindPanel then trims the
 * panel height once more and sets its padding.
 */
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using System;
using System.Windows.Forms;

namespace CloudAdminCommon.Controls
{
	public class CustomTreeList : TreeList
	{
		protected override void InitFindPanel(IFindPanel findPanel)
		{
			base.InitFindPanel(findPanel);

			Control findControl = FindPanel as Control;
			// This runs after the base call, so these sizes replace whatever the base setup
			// assigned.
			findControl.Height = FindPanel.Height - 5;
			findControl.Padding = new Padding(10, 2, 10, 2);
		}

		protected override FindControl CreateFindPanel(object findPanelProperties)
		{
			return new CustomFindControl(this, findPanelProperties);
		}

		public class CustomFindControl : FindControl
		{
			public CustomFindControl(TreeList treeList, object properties) : base(treeList, properties)
			{
				Height = Height -10;
				DevExpress.XtraLayout.Utils.Padding padding = lcGroupMain.Padding;
				padding.Top -= 10;
				lcGroupMain.Padding = padding;

				this.FindEdit.TextChanged += FindEdit_TextChanged;
			}

			private void FindEdit_TextChanged(object sender, EventArgs e)
			{
			}
		}
	}
}
