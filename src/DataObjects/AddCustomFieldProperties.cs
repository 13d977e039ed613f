/*
 * Holds a list of custom field entries, and gives both the list holder and each entry value
 * equality and a shallow Clone. The holder's Equals treats two null lists as equal and a null list
 * against a non-null one as unequal. Otherwise it walks both lists index by index and passes each
 * pair to AddCustomFieldInfo.Equals, which compares the three strings. Clone uses MemberwiseClone,
 * so a cloned holder shares the same list instance with its source.
 */
using System;
using System.Collections.Generic;

namespace CloudAdminCommon.DataObjects
{
    public class AddCustomFieldProperties : ICloneable
    {
        public List<AddCustomFieldInfo> CustomFields;
        public override bool Equals(object obj)
        {
            if (!(obj is AddCustomFieldProperties))
                return false;
            // Order matters: index i is matched only with index i, so two lists holding the same
            // entries in a different order compare unequal.
            AddCustomFieldProperties a = (AddCustomFieldProperties)obj;
            if ((a.CustomFields == null) && (CustomFields == null))
                return true;
            else if ((a.CustomFields == null) && (CustomFields != null))
                return false;
            else if ((a.CustomFields != null) && (CustomFields == null))
                return false;
            else if (a.CustomFields.Count != CustomFields.Count)
                return false;
            else
                for (int i = 0; i < a.CustomFields.Count; i++)
                    if (!a.CustomFields[i].Equals(CustomFields[i]))
                        return false;
            return true;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public object Clone() { return this.MemberwiseClone(); }
    }

    public class AddCustomFieldInfo : ICloneable
    {
        private string m_FieldId;
        private string m_FieldName;
        private string m_FieldValue;
        public string FieldId
        {
            get { return m_FieldId; }
            set { m_FieldId = value; }
        }
        public string FieldName
        {
            get { return m_FieldName; }
            set { m_FieldName = value; }
        }
        public string FieldValue
        {
            get { return m_FieldValue; }
            set { m_FieldValue = value; }
        }
        public string ParseName
        {
            // The token is built from the name alone: FieldName "Dept" gives "%CustomField_Dept%",
            // and a null name gives "%CustomField_%".
            get { return "%CustomField_" + m_FieldName + "%"; }
        }
        public override bool Equals(object obj)
        {
            if (!(obj is AddCustomFieldInfo))
                return false;
            AddCustomFieldInfo compObj;
            compObj = (AddCustomFieldInfo)obj;
            // The static string.Equals is ordinal and case-sensitive and treats two nulls as
            // equal, so two entries with every field unset match each other.
            return (string.Equals(FieldId, compObj.FieldId) && string.Equals(FieldName, compObj.FieldName) && string.Equals(FieldValue, compObj.FieldValue));
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public object Clone() { return this.MemberwiseClone(); }
    }
}
