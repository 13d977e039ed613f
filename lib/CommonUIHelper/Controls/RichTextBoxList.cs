using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CommonUIHelper.Controls
{
    public delegate void RemoveVerifiedItemEvent(object sender, string itemName);

    /// <summary>
    /// Shows verified names as an underlined list separated by "; ". The text can't be typed
    /// into; Delete or Backspace removes the whole name at the caret and raises OnItemRemoved.
    /// </summary>
    public class RichTextBoxList : RichTextBox
    {
        private const string Separator = "; ";
        private readonly List<string> m_Items = new List<string>();

        public RichTextBoxList()
        {
            ReadOnly = true;
            BackColor = SystemColors.Window;
        }

        public event RemoveVerifiedItemEvent OnItemRemoved;

        public void AddItemToList(string itemName)
        {
            m_Items.Add(itemName);
            ShowItems();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                int position = e.KeyCode == Keys.Back && SelectionLength == 0 ? SelectionStart - 1 : SelectionStart;
                int index = ItemAt(position);
                if (index >= 0)
                {
                    string itemName = m_Items[index];
                    m_Items.RemoveAt(index);
                    ShowItems();
                    OnItemRemoved?.Invoke(this, itemName);
                }
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// The item at a text position, counting the separator after an item as part of it.
        /// </summary>
        private int ItemAt(int position)
        {
            int start = 0;
            for (int i = 0; i < m_Items.Count && position >= 0; i++)
            {
                int next = start + m_Items[i].Length + Separator.Length;
                if (position < next)
                {
                    return i;
                }
                start = next;
            }
            return -1;
        }

        private void ShowItems()
        {
            Text = string.Join(Separator, m_Items);
            // The text keeps using the font, so it is not disposed here.
            var underlined = new Font(Font, FontStyle.Underline);
            int start = 0;
            foreach (string item in m_Items)
            {
                Select(start, item.Length);
                SelectionFont = underlined;
                start += item.Length + Separator.Length;
            }
            Select(TextLength, 0);
        }
    }
}
