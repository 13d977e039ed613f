// Stand-in for DevExpress.XtraEditors.Repository (DevExpress can't be had here): the settings objects behind each editor ("Properties"), which tell the owning editor when they change.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;
        private string accessibleName;
        private int initCount;

        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => OnChanged();
        }

        /// <summary>Raised when a setting changes that the owning editor shows.</summary>
        internal event EventHandler Changed;

        public AppearanceObject Appearance { get; }
        public bool AutoHeight { get; set; } = true;
        public string Name { get; set; }
        public string AccessibleName { get => accessibleName; set { accessibleName = value; OnChanged(); } }
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnChanged(); } }

        public event ChangingEventHandler EditValueChanging;

        /// <summary>Asks the EditValueChanging handlers; true if one of them cancels the change.</summary>
        internal bool CancelEditValueChange(object sender)
        {
            if (EditValueChanging == null)
                return false;
            var e = new ChangingEventArgs();
            EditValueChanging(sender, e);
            return e.Cancel;
        }

        protected void OnChanged()
        {
            if (initCount == 0)
                Changed?.Invoke(this, EventArgs.Empty);
        }

        public void BeginInit() => initCount++;

        public void EndInit()
        {
            if (initCount > 0 && --initCount == 0)
                OnChanged();
        }
    }

    public class ContextButtonImageOptions
    {
        private readonly Action changed;
        private SvgImage svgImage;
        private Size svgImageSize = new Size(16, 16);

        internal ContextButtonImageOptions(Action changed) { this.changed = changed; }

        public SvgImage SvgImage { get => svgImage; set { svgImage = value; changed(); } }
        public Size SvgImageSize { get => svgImageSize; set { svgImageSize = value; changed(); } }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private bool useSystemPasswordChar;

        public RepositoryItemTextEdit()
        {
            MaskSettings = new MaskSettings();
            MaskSettings.Changed += (s, e) => OnChanged();
            ContextImageOptions = new ContextButtonImageOptions(OnChanged);
        }

        public MaskSettings MaskSettings { get; }
        public ContextButtonImageOptions ContextImageOptions { get; }
        public bool BeepOnError { get; set; }
        public bool UseSystemPasswordChar { get => useSystemPasswordChar; set { useSystemPasswordChar = value; OnChanged(); } }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.Changed += (s, e) => OnChanged();
        }

        public EditorButtonCollection Buttons { get; }
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnChanged(); } }

        public event ButtonPressedEventHandler ButtonPressed;

        internal void RaiseButtonPressed(object sender, ButtonPressedEventArgs e) => ButtonPressed?.Invoke(sender, e);
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public Size PopupFormSize { get; set; }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox()
        {
            Items = CreateItems();
            Items.Changed += (s, e) => OnChanged();
        }

        internal virtual ComboBoxItemCollection CreateItems() => new ComboBoxItemCollection();

        public ComboBoxItemCollection Items { get; }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        private object smallImages;

        internal override ComboBoxItemCollection CreateItems() => new ImageComboBoxItemCollection();

        public new ImageComboBoxItemCollection Items => (ImageComboBoxItemCollection)base.Items;

        /// <summary>An SvgImageCollection (or ImageList) whose images the items show by ImageIndex.</summary>
        public object SmallImages { get => smallImages; set { smallImages = value; OnChanged(); } }
    }

    public class RepositoryItemFontEdit : RepositoryItemComboBox
    {
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public Color AutomaticColor { get; set; } = Color.Black;
    }

    public class RepositoryItemColorPickEdit : RepositoryItemColorEdit
    {
        public Color NullColor { get; set; } = Color.Empty;
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        private RepositoryItemDateEdit calendarTimeProperties;

        public RepositoryItemDateEdit CalendarTimeProperties => calendarTimeProperties ?? (calendarTimeProperties = new RepositoryItemDateEdit());
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal minValue, maxValue;

        public decimal MinValue { get => minValue; set { minValue = value; OnChanged(); } }
        public decimal MaxValue { get => maxValue; set { maxValue = value; OnChanged(); } }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = string.Empty;

        public string Caption { get => caption; set { caption = value ?? string.Empty; OnChanged(); } }
        public HorzAlignment GlyphAlignment { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private int columns;

        public RepositoryItemRadioGroup()
        {
            Items = new RadioGroupItemCollection();
            Items.Changed += (s, e) => OnChanged();
        }

        public RadioGroupItemCollection Items { get; }
        public int Columns { get => columns; set { columns = value; OnChanged(); } }
        public DefaultBoolean AllowHtmlDraw { get; set; } = DefaultBoolean.Default;
    }

    public class TokenEditSeparatorCollection : List<string>
    {
    }

    /// <summary>
    /// Description always comes from Value.ToString() here, empty for null; DevExpress's
    /// TokenEditToken keeps a description of its own, separate from its value.
    /// </summary>
    public class TokenEditToken
    {
        public TokenEditToken(object value) { Value = value; }
        public object Value { get; }
        public string Description => Value?.ToString() ?? string.Empty;
        public override string ToString() => Description;
    }

    public class TokenEditTokenCollection : IEnumerable<TokenEditToken>
    {
        private readonly List<TokenEditToken> tokens = new List<TokenEditToken>();
        private int updateCount;

        internal event EventHandler Changed;

        private void OnChanged()
        {
            if (updateCount == 0)
                Changed?.Invoke(this, EventArgs.Empty);
        }

        public int Count => tokens.Count;
        public void AddToken(object value) { tokens.Add(new TokenEditToken(value)); OnChanged(); }
        public void Clear() { tokens.Clear(); OnChanged(); }
        public void BeginUpdate() => updateCount++;

        public void EndUpdate()
        {
            if (updateCount > 0 && --updateCount == 0)
                OnChanged();
        }

        internal TokenEditToken Find(string text) => tokens.Find(t => string.Equals(t.Description, text, StringComparison.OrdinalIgnoreCase));
        public IEnumerator<TokenEditToken> GetEnumerator() => tokens.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => tokens.GetEnumerator();
    }

    public class RepositoryItemTokenEdit : RepositoryItem
    {
        public RepositoryItemTokenEdit()
        {
            Tokens = new TokenEditTokenCollection();
            Tokens.Changed += (s, e) => OnChanged();
        }

        public TokenEditSeparatorCollection Separators { get; } = new TokenEditSeparatorCollection();
        public TokenEditTokenCollection Tokens { get; }
    }

    public class RepositoryItemCollection : IEnumerable<RepositoryItem>
    {
        private readonly List<RepositoryItem> items = new List<RepositoryItem>();

        public int Count => items.Count;
        public RepositoryItem this[int index] => items[index];

        public int Add(RepositoryItem item)
        {
            items.Add(item);
            return items.Count - 1;
        }

        public void AddRange(RepositoryItem[] newItems) => items.AddRange(newItems);
        public IEnumerator<RepositoryItem> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }
}
