/*
 * Both typed reads go through GetValue, which turns a null row, an absent column or a DBNull field
 * into null, so the callers only have to map null to their own empty value.
 */
using System;
using System.Data;

namespace CommonHelper.Helper
{
    /// <summary>
    /// Typed reads from data rows; a missing row, column or DBNull gives the empty value.
    /// </summary>
    public static class Helper
    {
        public static Guid GetGuidFromDataRow(DataRow row, string column)
        {
            object value = GetValue(row, column);
            if (value is Guid guid)
            {
                return guid;
            }
            // A value that is not already a Guid, such as a text column holding one, is parsed
            // from its text; text that does not parse gives Guid.Empty.
            return value != null && Guid.TryParse(value.ToString(), out guid) ? guid : Guid.Empty;
        }

        public static string GetStringFromDataRow(DataRow row, string column)
        {
            object value = GetValue(row, column);
            return value == null ? string.Empty : value.ToString();
        }

        private static object GetValue(DataRow row, string column)
        {
            if (row == null || !row.Table.Columns.Contains(column) || row.IsNull(column))
            {
                return null;
            }
            return row[column];
        }
    }
}
