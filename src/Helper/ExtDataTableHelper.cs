/*
 * Converts between lists of objects and DataTables by reflection, like DataTableHelper but with
 * typed columns and raw assignment. It also reads single DataRow fields with fixed defaults for
 * DBNull. Columns take each property's type, so GetItem assigns stored values back directly
 * without parsing, and any mismatch is silently skipped. The Get...FromDataRow helpers substitute
 * an empty string, false, Guid.Empty or the current time for DBNull.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace CloudAdminCommon.Helper
{
    public class ExtDataTableHelper
    {
        public static DataTable ToDataTable<T>(List<T> items)
        {
            DataTable dataTable = new DataTable(typeof(T).Name);
            //Get all the properties
            PropertyInfo[] Props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo prop in Props)
            {
                //Setting column names as Property names
                dataTable.Columns.Add(prop.Name, prop.PropertyType);
            }
            // A null list still yields the empty table with all its columns.
            if (items == null)
            {
                return dataTable;
            }
            foreach (T item in items)
            {
                var values = new object[Props.Length];
                for (int i = 0; i < Props.Length; i++)
                {
                    //inserting property values to datatable rows
                    values[i] = Props[i].GetValue(item, null);
                }
                dataTable.Rows.Add(values);
            }
            return dataTable;
        }

        public static List<T> ConvertToList<T>(DataTable dt)
        {
            var lst = new List<T>();

            foreach (DataRow dr in dt.Rows)
            {
                T item = GetItem<T>(dr);
                lst.Add(item);
            }

            return lst;
        }

        /// <summary>
        /// T needs a public parameterless constructor.
        /// </summary>
        public static T GetItem<T>(DataRow dr)
        {
            Type temp = typeof(T);
            T obj = Activator.CreateInstance<T>();

            foreach (DataColumn column in dr.Table.Columns)
            {
                foreach (PropertyInfo pro in temp.GetProperties())
                {
                    if (pro.Name == column.ColumnName)
                    {
                        try
                        {
                            // The value is assigned as stored. A DBNull or a type mismatch makes
                            // SetValue throw; the exception is swallowed and the property keeps
                            // its default.
                            pro.SetValue(obj, dr[column.ColumnName], null);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }

            return obj;
        }


        public static String GetStringFromDataRow(DataRow dr, String column)
        {
            // The column must exist in the row's table, or the indexer throws; a non-string value
            // fails the cast.
            if (dr[column] == DBNull.Value)
            {
                return String.Empty;
            }

            return (String)dr[column];
        }

        public static Boolean GetBooleanFromDataRow(DataRow dr, String column)
        {
            if (dr[column] == DBNull.Value)
            {
                return false;
            }

            // A stored value that is not a Boolean fails the cast.
            return (Boolean)dr[column];
        }

        public static Guid GetGuidFromDataRow(DataRow dr, String column)
        {
            if (dr[column] == DBNull.Value)
            {
                // Null maps to Guid.Empty, so callers cannot tell a null from an empty id.
                return Guid.Empty;
            }

            return (Guid)dr[column];
        }

        public static DateTime GetDateTimeFromDataRow(DataRow dr, String column)
        {
            if (dr[column] == DBNull.Value)
            {
                // Null maps to the current local time, so each call on a null field returns a
                // different value.
                return DateTime.Now;
            }

            return (DateTime)dr[column];
        }
    }
}
