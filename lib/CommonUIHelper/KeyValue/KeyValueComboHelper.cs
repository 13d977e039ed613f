using DevExpress.XtraEditors;

namespace CommonUIHelper.KeyValue
{
    public static class KeyValueComboHelper
    {
        /// <summary>
        /// Selects the KeyValueIntString item whose Key is key; with no such item nothing is
        /// selected.
        /// </summary>
        public static void SetComboEditIndexKeyString(ComboBoxEdit comboBox, int key)
        {
            int index = -1;
            for (int i = 0; i < comboBox.Properties.Items.Count; i++)
            {
                if (comboBox.Properties.Items[i] is KeyValueIntString item && item.Key == key)
                {
                    index = i;
                    break;
                }
            }
            comboBox.SelectedIndex = index;
        }
    }
}
