/*
 * A control whose tab index is held at 0. When it gains focus and was built with a docking view,
 * it passes focus on to the control of that view's active document.
 */
using DevExpress.XtraBars.Docking2010.Views;
using System;
using System.Windows.Forms;

namespace CloudAdminCommon.Controls
{
    public class FakeFocusControl : Control
    {
		DevExpress.XtraBars.Docking2010.Views.BaseView view;

		public FakeFocusControl(BaseView view)
        {
			TabIndex = 0;
			this.view = view;
        }

		public FakeFocusControl(string text)
		  : base(text)
		{
		}
			  
		public FakeFocusControl(string text, int left, int top, int width, int height)
		  : base(text, left, top, width, height)
		{
		}
			  
		public FakeFocusControl(Control parent, string text)
		  : base(parent, text)
		{
		}
			  
		public FakeFocusControl(Control parent, string text, int left, int top, int width, int height)
		  : base(parent, text, left, top, width, height)
		{
		}

		protected override void OnTabIndexChanged(EventArgs e)
        {
			base.OnTabIndexChanged(e);
			// Any change is reset to 0. The reset raises this event again, but then TabIndex is 0,
			// so the check ends the loop.
			if (TabIndex != 0)
				TabIndex = 0;
		}

		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);
			
			if (view != null && view.ActiveDocument != null)
				view.ActiveDocument.Control.Select();
		}
	}
}
