// Stand-in for DevExpress.XtraEditors.Controls (DevExpress can't be had here): editor buttons, item collections and the event arguments of the editors.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// This stub lists only some of the button kinds DevExpress defines (that enum also has Up,
    /// Down, Left, Right, Undo and Redo), so code that uses those kinds will not compile against
    /// it.
    /// </summary>
    public enum ButtonPredefines { Glyph, Combo, Ellipsis, Plus, Minus, Delete, OK, Close, DropDown, Search, Clear }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    /// <summary>The numbers are stored as combo keys by the settings page, so they stay fixed.</summary>
    public enum SearchMode { OnlyInPopup = 0, AutoComplete = 1, AutoFilter = 2, Contains = 3, AutoSearch = 4 }

    public class EditorButton
    {
        private bool enabled = true, visible = true;
        internal EditorButtonCollection Owner;

        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }

        public ButtonPredefines Kind { get; set; }
        public bool Enabled { get => enabled; set { enabled = value; Owner?.OnChanged(); } }
        public bool Visible { get => visible; set { visible = value; Owner?.OnChanged(); } }
    }

    public class EditorButtonCollection : IEnumerable<EditorButton>
    {
        private readonly List<EditorButton> buttons = new List<EditorButton>();

        internal event EventHandler Changed;
        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        public int Count => buttons.Count;
        public EditorButton this[int index] => buttons[index];

        public void Add(EditorButton button)
        {
            button.Owner = this;
            buttons.Add(button);
            OnChanged();
        }

        public void AddRange(EditorButton[] newButtons)
        {
            foreach (EditorButton b in newButtons)
            {
                b.Owner = this;
                buttons.Add(b);
            }
            OnChanged();
        }

        public void Clear()
        {
            buttons.Clear();
            OnChanged();
        }

        public IEnumerator<EditorButton> GetEnumerator() => buttons.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => buttons.GetEnumerator();
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    /// <summary>
    /// This stub's ChangingEventArgs carries only Cancel. DevExpress's version also gives OldValue
    /// and NewValue, so here an EditValueChanging handler cannot see which value it is refusing.
    /// </summary>
    public class ChangingEventArgs : CancelEventArgs
    {
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class QueryDisplayTextEventArgs : EventArgs
    {
        public QueryDisplayTextEventArgs(object editValue, string displayText)
        {
            EditValue = editValue;
            DisplayText = displayText;
        }

        public object EditValue { get; }
        public string DisplayText { get; set; }
    }

    public delegate void QueryDisplayTextEventHandler(object sender, QueryDisplayTextEventArgs e);

    public class QueryResultValueEventArgs : EventArgs
    {
        public QueryResultValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
    }

    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);

    public class ComboBoxItem
    {
        public ComboBoxItem(object value) { Value = value; }
        public object Value { get; set; }
        public override string ToString() => Value?.ToString() ?? string.Empty;
    }

    public class ImageComboBoxItem : ComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex) : base(value)
        {
            Description = description;
            ImageIndex = imageIndex;
        }

        public string Description { get; set; }
        public int ImageIndex { get; set; }
        public override string ToString() => Description ?? base.ToString();
    }

    /// <summary>Items of a combo box editor: any objects, shown by their ToString.</summary>
    public class ComboBoxItemCollection : IList
    {
        private readonly ArrayList items = new ArrayList();

        internal event EventHandler Changed;
        private void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        public int Count => items.Count;
        public object this[int index] { get => items[index]; set { items[index] = value; OnChanged(); } }

        public int Add(object item)
        {
            int i = items.Add(item);
            OnChanged();
            return i;
        }

        public void AddRange(object[] newItems)
        {
            items.AddRange(newItems);
            OnChanged();
        }

        public void Insert(int index, object item)
        {
            items.Insert(index, item);
            OnChanged();
        }

        public void Remove(object item)
        {
            items.Remove(item);
            OnChanged();
        }

        public void RemoveAt(int index)
        {
            items.RemoveAt(index);
            OnChanged();
        }

        public void Clear()
        {
            items.Clear();
            OnChanged();
        }

        public bool Contains(object item) => items.Contains(item);
        public int IndexOf(object item) => items.IndexOf(item);
        public IEnumerator GetEnumerator() => items.GetEnumerator();
        bool IList.IsReadOnly => false;
        bool IList.IsFixedSize => false;
        object ICollection.SyncRoot => items.SyncRoot;
        bool ICollection.IsSynchronized => false;
        void ICollection.CopyTo(Array array, int index) => items.CopyTo(array, index);
    }

    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
    }

    public class RadioGroupItem
    {
        internal RadioGroupItemCollection Owner;
        private string description;
        private bool enabled = true;

        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) : this(value, description, true, null, null) { }

        public RadioGroupItem(object value, string description, bool enabled, object tag, string accessibleName)
        {
            Value = value;
            this.description = description;
            this.enabled = enabled;
            Tag = tag;
            AccessibleName = accessibleName;
        }

        public object Value { get; set; }
        public object Tag { get; set; }
        public string AccessibleName { get; set; }
        public string Description { get => description; set { description = value; Owner?.OnChanged(); } }
        public bool Enabled { get => enabled; set { enabled = value; Owner?.OnChanged(); } }
    }

    public class RadioGroupItemCollection : IEnumerable<RadioGroupItem>
    {
        private readonly List<RadioGroupItem> items = new List<RadioGroupItem>();

        internal event EventHandler Changed;
        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        public int Count => items.Count;
        public RadioGroupItem this[int index] => items[index];

        public void Add(RadioGroupItem item)
        {
            item.Owner = this;
            items.Add(item);
            OnChanged();
        }

        public void AddRange(RadioGroupItem[] newItems)
        {
            foreach (RadioGroupItem item in newItems)
            {
                item.Owner = this;
                items.Add(item);
            }
            OnChanged();
        }

        public void Clear()
        {
            items.Clear();
            OnChanged();
        }

        public int IndexOf(RadioGroupItem item) => items.IndexOf(item);
        public IEnumerator<RadioGroupItem> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }
}
