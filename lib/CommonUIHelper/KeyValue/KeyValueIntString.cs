namespace CommonUIHelper.KeyValue
{
    /// <summary>
    /// A combo box entry: an int key (usually an enum value) shown as its text.
    /// </summary>
    public class KeyValueIntString
    {
        private readonly string m_Value;

        public KeyValueIntString(int key, string value)
        {
            Key = key;
            m_Value = value;
        }

        public int Key { get; }

        public override string ToString()
        {
            return m_Value;
        }
    }
}
