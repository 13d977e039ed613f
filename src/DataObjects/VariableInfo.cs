/*
 * Serializable name and value string pair, ordered by name and copied with a memberwise clone;
 * Equals is not overridden, so instances compare by reference.
 */
using System;

namespace CloudAdminCommon.DataObjects
{
    [Serializable()]
    public class VariableInfo : IComparable, ICloneable
    {
        private string m_Name = string.Empty;
        private string m_Value = string.Empty;

        public string VarName
        {
            set
            {
                m_Name = value;
            }
            get
            {
                return m_Name;
            }
        }
        public string VarValue
        {
            set
            {
                m_Value = value;
            }
            get
            {
                return m_Value;
            }
        }

        #region Comparable interface

        /// <summary>
        /// String.CompareTo compares using the current culture; any argument that is not a
        /// VariableInfo gives -1.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (!(obj is VariableInfo))
                return -1;

            VariableInfo bi = obj as VariableInfo;
            return this.VarName.CompareTo(bi.VarName);
        }

        #endregion Comparable interface

        #region Clonable interface

        /// <summary>
        /// Both fields are immutable strings, so the copy is independent of the original.
        /// </summary>
        public Object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion Clonable interface
    }
}
