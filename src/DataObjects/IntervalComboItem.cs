namespace CloudAdminCommon.DataObjects
{
    /// <summary>
    /// represents the item for the refresh interval in the connection options dialog
    /// </summary>
    public class IntervalComboItem
    {
        //the number of milliseconds
        private int m_Milliseconds;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="milliseconds">the number of milliseconds</param>
        public IntervalComboItem(int milliseconds)
        {
            m_Milliseconds = milliseconds;
        }


        /// <summary>
        /// returns the number of milliseconds of the combo box item
        /// </summary>
        public int Milliseconds
        {
            get
            {
                return m_Milliseconds;
            }
        }

        /// <summary>
        /// returns the display text of the combo box item
        /// </summary>
        public string DisplayText
        {
            get
            {
                // Zero is a sentinel for no refreshing, so it is checked before any unit range.
                // Negative values fall into the milliseconds branch.
                if (m_Milliseconds == 0)
                    return CloudAdminCommon.Properties.Resources.ConnectionSettings_RefreshInterval_Never;

                else if (m_Milliseconds < 1000)
                    return string.Format(CloudAdminCommon.Properties.Resources.ConnectionSettings_RefreshInterval_MilliSeconds, m_Milliseconds);

                else if (m_Milliseconds < 60000)
                    return string.Format(CloudAdminCommon.Properties.Resources.ConnectionSettings_RefreshInterval_Seconds, m_Milliseconds / 1000);

                else if (m_Milliseconds == 60000)
                    return CloudAdminCommon.Properties.Resources.ConnectionSettings_RefreshInterval_OneMinute;

                else
                    return string.Format(CloudAdminCommon.Properties.Resources.ConnectionSettings_RefreshInterval_Minutes, m_Milliseconds / 60000);
            }
        }

        /// <summary>
        /// return the display text of the combo box item
        /// </summary>
        /// <returns>the display text of teh combo box item</returns>
        public override string ToString()
        {
            // The combo box shows an item's ToString, so this is the text the user sees.
            return DisplayText;
        }
    }
}
