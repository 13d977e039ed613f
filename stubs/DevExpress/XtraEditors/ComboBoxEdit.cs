// Stand-in for DevExpress.XtraEditors combo editors (DevExpress can't be had here): ComboBoxEdit, ImageComboBoxEdit, FontEdit and MRUEdit on a WinForms ComboBox.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : BaseEdit
    {
        public ComboBoxEdit()
        {
            ComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, IntegralHeight = false, MaxDropDownItems = 12 };
            SetInner(ComboBox);
            ComboBox.SelectedIndexChanged += (s, e) => OnInnerSelectedIndexChanged();
            ComboBox.DropDown += (s, e) =>
            {
                foreach (EditorButton b in Properties.Buttons)
                    if (b.Kind == ButtonPredefines.Combo)
                    {
                        OnEditorButtonClick(b);
                        break;
                    }
            };
            Properties.Items.Changed += (s, e) => SyncItems();
            Size = new Size(100, 20);
        }

        internal ComboBox ComboBox { get; }

        internal override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();

        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;

        public int SelectedIndex { get => ComboBox.SelectedIndex; set => ComboBox.SelectedIndex = value; }

        public object SelectedItem
        {
            get => ComboBox.SelectedItem;
            set
            {
                ComboBox.SelectedIndex = value == null ? -1 : Properties.Items.IndexOf(value);
            }
        }

        public event EventHandler SelectedIndexChanged;

        /// <summary>The edit value that an item stands for.</summary>
        internal virtual object ValueOf(object item) => item;

        internal override bool ShowsButton(EditorButton button) => button.Kind != ButtonPredefines.Combo;

        internal override int InnerHeight() => Math.Min(ClientSize.Height + 4, ComboBox.PreferredHeight);

        private void SyncItems()
        {
            object selected = ComboBox.SelectedItem;
            Updating = true;
            try
            {
                ComboBox.BeginUpdate();
                ComboBox.Items.Clear();
                foreach (object item in Properties.Items)
                    ComboBox.Items.Add(item);
                ComboBox.EndUpdate();
                if (selected != null)
                    ComboBox.SelectedIndex = ComboBox.Items.IndexOf(selected);
            }
            finally
            {
                Updating = false;
            }
        }

        private void OnInnerSelectedIndexChanged()
        {
            if (Updating)
                return;
            object item = ComboBox.SelectedItem;
            if (item != null)
                SetEditValueFromUser(ValueOf(item));
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        internal override void OnInnerTextChanged()
        {
            if (!Updating && ComboBox.DropDownStyle == ComboBoxStyle.DropDown && ComboBox.SelectedIndex < 0)
                SetEditValueFromUser(ComboBox.Text);
            base.OnInnerTextChanged();
        }

        internal override void ShowEditValue()
        {
            object value = EditValue;
            int index = -1;
            for (int k = 0; k < Properties.Items.Count && index < 0; k++)
                if (Equals(ValueOf(Properties.Items[k]), value))
                    index = k;
            int before = ComboBox.SelectedIndex;
            ComboBox.SelectedIndex = index;
            if (index < 0 && ComboBox.DropDownStyle == ComboBoxStyle.DropDown)
                ComboBox.Text = value?.ToString() ?? string.Empty;
            if (before != index)
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        internal override void ApplyProperties()
        {
            ComboBoxStyle style = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            if (ComboBox.DropDownStyle != style)
                ComboBox.DropDownStyle = style;
            // A read-only combo is disabled in this stub, so it greys out and cannot take focus.
            // In DevExpress, ReadOnly leaves the editor enabled and focusable and only stops
            // edits.
            ComboBox.Enabled = !Properties.ReadOnly;
            base.ApplyProperties();
        }
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public ImageComboBoxEdit()
        {
            ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox.DrawMode = DrawMode.OwnerDrawFixed;
            ComboBox.DrawItem += DrawItem;
        }

        internal override RepositoryItem CreateRepositoryItem() => new RepositoryItemImageComboBox();

        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;

        internal override object ValueOf(object item) => item is ImageComboBoxItem ii ? ii.Value : item;

        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0 || e.Index >= ComboBox.Items.Count)
                return;
            object item = ComboBox.Items[e.Index];
            int x = e.Bounds.X + 2;
            int size = Math.Max(8, e.Bounds.Height - 2);
            if (item is ImageComboBoxItem ii)
            {
                Image image = null;
                if (Properties.SmallImages is SvgImageCollection svg)
                    image = svg.GetImage(ii.ImageIndex, new Size(size, size));
                else if (Properties.SmallImages is ImageList list && ii.ImageIndex >= 0 && ii.ImageIndex < list.Images.Count)
                    image = list.Images[ii.ImageIndex];
                if (image != null)
                    e.Graphics.DrawImage(image, x, e.Bounds.Y + (e.Bounds.Height - size) / 2, size, size);
                if (Properties.SmallImages != null)
                    x += size + 4;
            }
            TextRenderer.DrawText(e.Graphics, item.ToString(), e.Font, new Rectangle(x, e.Bounds.Y, e.Bounds.Right - x, e.Bounds.Height),
                e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            e.DrawFocusRectangle();
        }
    }

    /// <summary>A combo of the installed font names; the edit value is the name.</summary>
    public class FontEdit : ComboBoxEdit
    {
        public FontEdit()
        {
            ComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            ComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            foreach (FontFamily family in FontFamily.Families)
                Properties.Items.Add(family.Name);
        }

        internal override RepositoryItem CreateRepositoryItem() => new RepositoryItemFontEdit();

        public new RepositoryItemFontEdit Properties => (RepositoryItemFontEdit)base.Properties;

        internal override object ValueOf(object item) => item?.ToString();
    }

    /// <summary>A combo that remembers the texts entered in it.</summary>
    public class MRUEdit : ComboBoxEdit
    {
        protected override void OnLeave(EventArgs e)
        {
            string text = ComboBox.Text;
            if (text.Length > 0 && !Properties.Items.Contains(text))
                Properties.Items.Insert(0, text);
            base.OnLeave(e);
        }
    }
}
