using CloudAdminCommon.Access;
using System;
using System.Collections.Generic;
using CloudAdminAPI;
using CloudAdminCommon.DataObjects;

namespace CloudAdminCommon.Helper
{
    /// <summary>
    /// Replaces %customfield_NAME% placeholders in connection text with the field values stored in
    /// the connection.
    /// </summary>
    public class AddCustomFieldsParser
    {
        //------------------------------------------------------------
        #region Private Methods
        //------------------------------------------------------------

        // Replaces StringToReplace with StringReplaceWith in StringToInvestigate
        private string ReplaceEx(string original, string pattern, string replacement)
        {
            // Replaces every occurrence of pattern, ignoring case. The result is built in one char
            // buffer.
            int count, position0, position1;
            count = position0 = position1 = 0;

            // matching is case-insensitive
            string upperString = original.ToUpper();
            string upperPattern = pattern.ToUpper();
            if (replacement == null) replacement = string.Empty;

            // compute the maximum size of the result
            int inc = (original.Length / pattern.Length) * (replacement.Length - pattern.Length);
            char[] chars = new char[original.Length + Math.Max(0, inc)];

            while ((position0 = upperString.IndexOf(upperPattern, position1)) != -1)
            {
                for (int i = position1; i < position0; ++i) chars[count++] = original[i];
                for (int i = 0; i < replacement.Length; ++i) chars[count++] = replacement[i];
                position1 = position0 + pattern.Length;

            }
            // if no match was found, return the original string
            if (position1 == 0) return original;

            // move the end of the string, the original last position is stored in position 1
            for (int i = position1; i < original.Length; ++i) chars[count++] = original[i];
            return new string(chars, 0, count);
        }

        /// <summary>
        /// Placeholders are filled only when custom fields exist both in the global settings and in
        /// this connection's properties. Without both, s comes back unchanged.
        /// </summary>
        public string CheckVars(string s, ConnectionParameter connParams)
        {
            AddCustomFieldProperties f = ConfigDataAccessor.AddCustomFieldsSettings;
            AddCustomFieldProperties props = (AddCustomFieldProperties)PropertiesHelper.GetPropertyObjectFromList(connParams.Properties, typeof(AddCustomFieldProperties));

            // return orignal string if no add. config fields are defined
            if (f == null || f.CustomFields == null)
            {
                return s;
            }

            // return orignal string if no connection fields are defined
            if (props == null || props.CustomFields == null)
            {
                return s;
            }

            foreach (AddCustomFieldInfo i in props.CustomFields)
            {
                // This is a quick case-insensitive check before the rewrite. Values are inserted
                // exactly as stored.
                if (s.ToLower().Contains("%customfield_" + i.FieldName.ToLower() + "%"))
                {
                    s = ReplaceEx(s, "%customfield_" + i.FieldName + "%", i.FieldValue);
                }
            }

            return s;
        }

        /// <summary>
        /// Brings a connection's custom fields in line with the global definitions. Fields that no
        /// longer exist are removed, and newly defined ones are added. Names are compared with
        /// case-sensitive equality.
        /// </summary>
        public static void CheckValidFields(AddCustomFieldProperties props)
        {
            if (props == null || props.CustomFields == null)
            {
                return;
            }

            // get the current config setting for the custom fields
            AddCustomFieldProperties f = ConfigDataAccessor.AddCustomFieldsSettings;
            if (f == null || f.CustomFields == null)
            {
                return;
            }

            // remove the not existing fields from conn. props.
            foreach (AddCustomFieldInfo info in new List<AddCustomFieldInfo>(props.CustomFields))
            {
                if (f.CustomFields.Find(cp => cp.FieldName == info.FieldName) == null)
                {
                    props.CustomFields.Remove(info);
                }
            }

            // add the new config fields to the current conn.
            foreach (AddCustomFieldInfo info in f.CustomFields)
            {
                if (props.CustomFields.Find(cp => cp.FieldName == info.FieldName) == null)
                {
                    // The new field is added as a separate copy, so editing the connection's
                    // value leaves the config and other connections untouched.
                    props.CustomFields.Add((AddCustomFieldInfo)info.Clone());
                }
            }
        }
        #endregion
    }
}
