// Stand-in for DevExpress.XtraEditors text editors (DevExpress can't be had here): TextEdit, MemoEdit and ButtonEdit on a WinForms TextBox, with masks that restrict what can be typed.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Mask;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A TextBox hosted by BaseEdit does the editing, and each change of its text reaches
    /// OnInnerTextChanged. While the box has focus, that method restores lastText when the mask
    /// rejects the text, moving the caret back by the characters added, and appends the literals a
    /// regular-expression mask needs next. Otherwise it passes the mask's value on as the edit
    /// value, and lastText follows only when that is accepted. DevExpress masks act on each
    /// keystroke before the text changes, so there rejected text never appears.
    /// </summary>
    public class TextEdit : BaseEdit
    {
        private string lastText = string.Empty;

        public TextEdit()
        {
            TextBox = new TextBox { BorderStyle = BorderStyle.Fixed3D };
            SetInner(TextBox);
            Size = new Size(100, 20);
        }

        internal TextBox TextBox { get; }

        internal override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();

        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        private MaskManager Mask => Properties.MaskSettings.Manager;

        public string SelectedText { get => TextBox.SelectedText; set => TextBox.SelectedText = value; }
        public int SelectionStart { get => TextBox.SelectionStart; set => TextBox.SelectionStart = value; }
        public int SelectionLength { get => TextBox.SelectionLength; set => TextBox.SelectionLength = value; }

        internal override int InnerHeight() => TextBox.Multiline ? ClientSize.Height : Math.Min(ClientSize.Height, TextBox.PreferredHeight);

        /// <summary>Typed text that the mask can't accept is taken back; accepted text becomes the edit value.</summary>
        internal override void OnInnerTextChanged()
        {
            if (!Updating)
            {
                string text = TextBox.Text;
                MaskManager mask = Mask;
                if (mask != null && TextBox.Focused && !mask.IsAcceptable(text))
                {
                    RestoreText();
                    return;
                }
                // A key typed at the end is followed by the mask's literals that must come next; the text comes back here.
                string full = mask is RegExpMaskManager regExp && TextBox.Focused && text.Length > lastText.Length && TextBox.SelectionStart == text.Length ? regExp.AddLiterals(text) : text;
                if (full != text)
                {
                    TextBox.AppendText(full.Substring(text.Length));
                    return;
                }
                if (!SetEditValueFromUser(mask != null ? mask.GetValue(text) : text))
                    return;
                lastText = text;
            }
            base.OnInnerTextChanged();
        }

        private void RestoreText()
        {
            int caret = Math.Max(0, TextBox.SelectionStart - (TextBox.Text.Length - lastText.Length));
            Updating = true;
            try
            {
                TextBox.Text = lastText;
                TextBox.SelectionStart = Math.Min(caret, lastText.Length);
            }
            finally
            {
                Updating = false;
            }
            if (Properties.BeepOnError)
                System.Media.SystemSounds.Beep.Play();
        }

        internal override void ShowEditValue()
        {
            TextBox.Text = lastText = FormatEditValue(EditValue);
        }

        internal virtual string FormatEditValue(object value) => value?.ToString() ?? string.Empty;

        public override bool DoValidate()
        {
            MaskManager mask = Mask;
            return mask == null || mask.IsComplete(TextBox.Text);
        }

        protected override void OnLeave(EventArgs e)
        {
            // A numeric mask that allows no null shows the zero it stands for.
            if (Mask is NumericMaskManager numeric && TextBox.Text.Length == 0 && EditValue != null)
                ShowEditValue();
            base.OnLeave(e);
        }

        internal override void ApplyProperties()
        {
            TextBox.ReadOnly = Properties.ReadOnly;
            TextBox.UseSystemPasswordChar = Properties.UseSystemPasswordChar;
            base.ApplyProperties();
        }

        internal override SvgImage ContextImage => Properties.ContextImageOptions.SvgImage;
        internal override Size ContextImageSize => Properties.ContextImageOptions.SvgImageSize;
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            TextBox.Multiline = true;
            TextBox.ScrollBars = ScrollBars.Vertical;
            TextBox.AcceptsReturn = true;
        }

        internal override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();

        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
    }

    public class ButtonEdit : TextEdit
    {
        internal override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();

        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        public event ButtonPressedEventHandler ButtonClick;

        internal override void OnEditorButtonClick(EditorButton button)
        {
            base.OnEditorButtonClick(button);
            ButtonClick?.Invoke(this, new ButtonPressedEventArgs(button));
        }

        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            // With the text editor disabled the text only shows the value.
            if (Properties.TextEditStyle != TextEditStyles.Standard)
                TextBox.ReadOnly = true;
        }
    }
}
