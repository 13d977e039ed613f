// Stand-in for the DevExpress.XtraEditors editor base (DevExpress can't be had here): a control that hosts a WinForms input control, its editor buttons and an edit value.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A small button beside the text of an editor (combo arrow, ellipsis, plus, ...).</summary>
    internal class EditorButtonControl : Button
    {
        public EditorButtonControl(EditorButton button)
        {
            Button = button;
            TabStop = false;
            FlatStyle = FlatStyle.Standard;
        }

        public EditorButton Button { get; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color c = Enabled ? ForeColor : SystemColors.GrayText;
            int cx = Width / 2, cy = Height / 2;
            using (var brush = new SolidBrush(c))
            using (var pen = new Pen(c, 2))
            {
                switch (Button.Kind)
                {
                    case ButtonPredefines.Combo:
                    case ButtonPredefines.DropDown:
                        e.Graphics.FillPolygon(brush, new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 3) });
                        break;
                    case ButtonPredefines.Plus:
                        e.Graphics.DrawLine(pen, cx - 4, cy, cx + 4, cy);
                        e.Graphics.DrawLine(pen, cx, cy - 4, cx, cy + 4);
                        break;
                    case ButtonPredefines.Minus:
                        e.Graphics.DrawLine(pen, cx - 4, cy, cx + 4, cy);
                        break;
                    case ButtonPredefines.Delete:
                    case ButtonPredefines.Close:
                    case ButtonPredefines.Clear:
                        e.Graphics.DrawLine(pen, cx - 3, cy - 3, cx + 3, cy + 3);
                        e.Graphics.DrawLine(pen, cx - 3, cy + 3, cx + 3, cy - 3);
                        break;
                    default:
                        for (int i = -1; i <= 1; i++)
                            e.Graphics.FillRectangle(brush, cx + i * 4 - 1, cy + 2, 2, 2);
                        break;
                }
            }
        }
    }

    public class BaseEdit : Control
    {
        private readonly RepositoryItem properties;
        private readonly List<EditorButtonControl> buttonControls = new List<EditorButtonControl>();
        private object editValue;
        private Control inner;
        private Font baseFont;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.Changed += (s, e) => ApplyProperties();
            // In this stub the editor itself is no tab stop, and its inner control takes Tab
            // instead. DevExpress editors are tab stops themselves.
            TabStop = false;
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
        }

        internal virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();

        public RepositoryItem Properties => properties;

        /// <summary>The WinForms control that takes the input.</summary>
        internal Control Inner => inner;

        /// <summary>True while the editor writes to its inner control itself.</summary>
        internal bool Updating { get; set; }

        internal void SetInner(Control control)
        {
            inner = control;
            control.KeyDown += (s, e) => OnKeyDown(e);
            control.KeyUp += (s, e) => OnKeyUp(e);
            control.KeyPress += (s, e) => OnKeyPress(e);
            control.TextChanged += (s, e) => OnInnerTextChanged();
            control.Click += (s, e) => OnClick(e);
            control.DoubleClick += (s, e) => OnDoubleClick(e);
            control.MouseDown += (s, e) => OnMouseDown(e);
            control.MouseUp += (s, e) => OnMouseUp(e);
            control.LostFocus += (s, e) => OnLostFocus(e);
            Controls.Add(control);
        }

        public override string Text
        {
            get => inner != null ? inner.Text : base.Text;
            set
            {
                if (inner != null)
                    inner.Text = value;
                else
                    base.Text = value;
            }
        }

        internal virtual void OnInnerTextChanged() => OnTextChanged(EventArgs.Empty);

        public bool ReadOnly
        {
            get => properties.ReadOnly;
            set => properties.ReadOnly = value;
        }

        public virtual object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value) && (value != null || editValue == null))
                    return;
                editValue = value;
                Updating = true;
                try
                {
                    ShowEditValue();
                }
                finally
                {
                    Updating = false;
                }
                OnEditValueChanged();
            }
        }

        /// <summary>Takes a value that the user entered; the EditValueChanging handlers may refuse it.</summary>
        internal bool SetEditValueFromUser(object value)
        {
            if (Equals(editValue, value))
                return true;
            if (properties.CancelEditValueChange(this))
            {
                Updating = true;
                try { ShowEditValue(); }
                finally { Updating = false; }
                return false;
            }
            editValue = value;
            OnEditValueChanged();
            return true;
        }

        /// <summary>Shows the current edit value in the inner control.</summary>
        internal virtual void ShowEditValue() { }

        public event EventHandler EditValueChanged;

        protected virtual void OnEditValueChanged() => EditValueChanged?.Invoke(this, EventArgs.Empty);

        /// <summary>Checks the current text against the editor's rules (mask); false if it is not a finished value.</summary>
        public virtual bool DoValidate() => true;

        /// <summary>Applies the repository item's settings to the inner control.</summary>
        internal virtual void ApplyProperties()
        {
            if (inner != null)
            {
                if (baseFont == null)
                    baseFont = inner.Font;
                properties.Appearance.ApplyTo(inner, baseFont);
                if (properties.AccessibleName != null)
                    inner.AccessibleName = properties.AccessibleName;
            }
            if (properties is RepositoryItemButtonEdit buttonEdit)
                SyncButtons(buttonEdit.Buttons);
            PerformLayout();
            Invalidate();
        }

        /// <summary>Editor buttons that the inner control draws itself (a combo box's arrow) are not added.</summary>
        internal virtual bool ShowsButton(EditorButton button) => true;

        private void SyncButtons(EditorButtonCollection buttons)
        {
            foreach (EditorButtonControl bc in buttonControls)
            {
                Controls.Remove(bc);
                bc.Dispose();
            }
            buttonControls.Clear();
            foreach (EditorButton b in buttons)
            {
                if (!ShowsButton(b))
                    continue;
                var bc = new EditorButtonControl(b) { Visible = b.Visible, Enabled = b.Enabled };
                bc.Click += (s, e) => OnEditorButtonClick(((EditorButtonControl)s).Button);
                buttonControls.Add(bc);
                Controls.Add(bc);
            }
        }

        internal virtual void OnEditorButtonClick(EditorButton button)
        {
            if (properties is RepositoryItemButtonEdit buttonEdit)
                buttonEdit.RaiseButtonPressed(this, new ButtonPressedEventArgs(button));
        }

        /// <summary>An image drawn left of the text (the context image of text editors).</summary>
        internal virtual SvgImage ContextImage => null;

        internal virtual Size ContextImageSize => new Size(16, 16);

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int right = ClientSize.Width;
            int buttonWidth = Math.Max(16, Math.Min(ClientSize.Height, 22));
            for (int i = buttonControls.Count - 1; i >= 0; i--)
            {
                if (!buttonControls[i].Button.Visible)
                    continue;
                right -= buttonWidth;
                buttonControls[i].Bounds = new Rectangle(right, 0, buttonWidth, ClientSize.Height);
            }
            if (inner == null)
                return;
            int left = ContextImage != null ? ContextImageSize.Width + 4 : 0;
            int h = InnerHeight();
            inner.Bounds = new Rectangle(left, Math.Max(0, (ClientSize.Height - h) / 2), Math.Max(0, right - left), h);
        }

        internal virtual int InnerHeight() => ClientSize.Height;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Image image = ContextImage?.Render(ContextImageSize);
            if (image != null)
                e.Graphics.DrawImage(image, 2, (ClientSize.Height - image.Height) / 2, image.Width, image.Height);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (inner != null && inner.CanFocus)
                inner.Focus();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            ApplyProperties();
        }
    }
}
