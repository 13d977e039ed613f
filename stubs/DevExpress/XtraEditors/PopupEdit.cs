// Stand-in for DevExpress.XtraEditors popup editors (DevExpress can't be had here): PopupContainerEdit shows a PopupContainerControl in a drop-down window below the editor.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Derives from the plain WinForms Panel and draws no skin, unlike DevExpress's PanelControl:
    /// Appearance.BackColor becomes BackColor, and only a set BackColor2 sends painting to
    /// Appearance.FillBackground.
    /// </summary>
    public class PanelControl : Panel
    {
        public PanelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) =>
            {
                if (!Appearance.BackColor.IsEmpty)
                    BackColor = Appearance.BackColor;
                Invalidate();
            };
        }

        public AppearanceObject Appearance { get; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (Appearance.BackColor2.IsEmpty)
                base.OnPaintBackground(e);
            else
                Appearance.FillBackground(e.Graphics, ClientRectangle, BackColor);
        }
    }

    /// <summary>The content of a PopupContainerEdit's drop-down; hidden until an editor shows it.</summary>
    public class PopupContainerControl : PanelControl, ISupportInitialize
    {
        public PopupContainerControl()
        {
            BorderStyle = BorderStyle.FixedSingle;
            Visible = false;
        }

        /// <summary>The editor whose drop-down shows this control, while it is shown.</summary>
        public PopupContainerEdit OwnerEdit { get; internal set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A borderless window that closes when it loses activation or a mouse button goes down outside it.</summary>
    internal class PopupWindow : Form, IMessageFilter
    {
        private Control owner;

        public PopupWindow()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            KeyPreview = true;
        }

        /// <summary>Raised once when the window closes; true if the value is to be taken.</summary>
        public event Action<bool> Closing2;

        public bool IsOpen { get; private set; }

        public void Open(Control owner, Size size)
        {
            Rectangle screen = owner.RectangleToScreen(owner.ClientRectangle);
            Rectangle area = Screen.FromControl(owner).WorkingArea;
            var location = new Point(screen.Left, screen.Bottom);
            if (location.Y + size.Height > area.Bottom)
                location.Y = Math.Max(area.Top, screen.Top - size.Height);
            if (location.X + size.Width > area.Right)
                location.X = Math.Max(area.Left, area.Right - size.Width);
            Bounds = new Rectangle(location, size);
            IsOpen = true;
            this.owner = owner;
            Application.AddMessageFilter(this);
            Show(owner.FindForm());
            Activate();
        }

        public bool PreFilterMessage(ref Message m)
        {
            // Mouse button down (client or non-client area) anywhere but in this window or the owner.
            int msg = m.Msg;
            bool down = msg == 0x201 || msg == 0x204 || msg == 0x207 || msg == 0xA1 || msg == 0xA4 || msg == 0xA7;
            if (down && IsOpen)
            {
                Point p = Cursor.Position;
                bool inOwner = owner != null && owner.RectangleToScreen(owner.ClientRectangle).Contains(p);
                if (!Bounds.Contains(p) && !inOwner)
                    BeginInvoke(new Action(() => CloseUp(true)));
            }
            return false;
        }

        public void CloseUp(bool accept)
        {
            if (!IsOpen)
                return;
            IsOpen = false;
            Application.RemoveMessageFilter(this);
            Hide();
            Closing2?.Invoke(accept);
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            CloseUp(true);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Escape)
                CloseUp(false);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The window is kept for the next drop-down.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                CloseUp(false);
            }
            base.OnFormClosing(e);
        }
    }

    public class PopupBaseEdit : ButtonEdit
    {
        private PopupWindow window;
        private DateTime closedAt;

        public PopupBaseEdit()
        {
            TextBox.ReadOnly = true;
            TextBox.Click += (s, e) => { if (!ReadOnly) ShowPopup(); };
            TextBox.KeyDown += (s, e) =>
            {
                if (!ReadOnly && (e.KeyCode == Keys.F4 || e.Alt && e.KeyCode == Keys.Down))
                    ShowPopup();
            };
        }

        internal override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();

        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;

        public bool IsPopupOpen => window != null && window.IsOpen;

        public event QueryDisplayTextEventHandler QueryDisplayText;
        public event QueryResultValueEventHandler QueryResultValue;

        /// <summary>The control the drop-down shows; null if there is none.</summary>
        internal virtual Control PopupContent => null;

        public void ShowPopup()
        {
            Control content = PopupContent;
            if (content == null || IsPopupOpen || (DateTime.Now - closedAt).TotalMilliseconds < 300)
                return;
            if (window == null)
            {
                window = new PopupWindow();
                window.Closing2 += OnPopupClosed;
            }
            Size size = Properties.PopupFormSize;
            if (size.Width <= 0 || size.Height <= 0)
                size = content.Parent == window ? window.Size : content.Size;
            if (content.Parent != window)
            {
                content.Parent = window;
                content.Dock = DockStyle.Fill;
            }
            content.Visible = true;
            size = new Size(Math.Max(size.Width, Width), Math.Max(size.Height, 50));
            OnPopupShowing();
            window.Open(this, size);
            content.Focus();
        }

        internal virtual void OnPopupShowing() { }

        /// <summary>Closes the drop-down and takes the value it gives (QueryResultValue).</summary>
        public void ClosePopup() => window?.CloseUp(true);

        private void OnPopupClosed(bool accept)
        {
            closedAt = DateTime.Now;
            if (accept)
            {
                var e = new QueryResultValueEventArgs(EditValue);
                QueryResultValue?.Invoke(this, e);
                SetEditValueFromUser(e.Value);
                ShowEditValue();
            }
            if (TextBox.CanFocus)
                TextBox.Focus();
        }

        internal override void OnEditorButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown)
            {
                if (IsPopupOpen)
                    ClosePopup();
                else
                    ShowPopup();
            }
            base.OnEditorButtonClick(button);
        }

        /// <summary>The text shows the edit value, as changed by the QueryDisplayText handlers.</summary>
        internal override string FormatEditValue(object value)
        {
            var e = new QueryDisplayTextEventArgs(value, value?.ToString() ?? string.Empty);
            QueryDisplayText?.Invoke(this, e);
            return e.DisplayText ?? string.Empty;
        }

        internal override void OnInnerTextChanged()
        {
            // The text only displays the value here.
            OnTextChanged(EventArgs.Empty);
        }

        public override void Refresh()
        {
            if (!IsDisposed)
            {
                Updating = true;
                try { ShowEditValue(); }
                finally { Updating = false; }
            }
            base.Refresh();
        }

        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            // Every settings change makes the inner text box read-only again, so TextEditStyle has
            // no effect here and the user can never type into this editor, unlike DevExpress's
            // popup editors, whose Standard style accepts typed text.
            TextBox.ReadOnly = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && window != null)
            {
                // The content belongs to the form that declared it.
                foreach (Control c in window.Controls.Cast())
                    c.Parent = null;
                window.Dispose();
                window = null;
            }
            base.Dispose(disposing);
        }
    }

    public class PopupContainerEdit : PopupBaseEdit
    {
        internal override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupContainerEdit();

        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;

        internal override Control PopupContent => Properties.PopupControl;

        internal override void OnPopupShowing()
        {
            Properties.PopupControl.OwnerEdit = this;
        }
    }

    internal static class ControlCollectionExtensions
    {
        public static Control[] Cast(this Control.ControlCollection controls)
        {
            var list = new Control[controls.Count];
            controls.CopyTo(list, 0);
            return list;
        }
    }
}
