/*
 * Converts between lists of objects and DataTables by reflection. ToDataTable makes one column per
 * public instance property, named after it, and one row per item. ConvertToList rebuilds the
 * objects row by row through GetItem, which matches columns to properties by exact name and
 * converts string values back to each property's type. Columns are added without a type, so they
 * default to string, which is why GetItem parses strings on the way back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace CloudAdminCommon.Helper
{
    public class DataTableHelper
    {
        public static DataTable ToDataTable<T>(List<T> items)
        {
            DataTable dataTable = new DataTable(typeof(T).Name);
            //Get all the properties
            PropertyInfo[] Props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo prop in Props)
            {
                //Setting column names as Property names
                dataTable.Columns.Add(prop.Name);
            }
            // A null list still yields the empty table with all its columns.
            if (items == null)
            {
                return dataTable;
            }
            foreach (T item in items)
            {
                // Values go in property order, which matches the order the columns were added
                // above.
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

        /// <summary>
        /// dt must not be null; an empty table gives an empty list.
        /// </summary>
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

        public static T GetItem<T>(DataRow dr)
        {
            Type temp = typeof(T);
            // T needs a public parameterless constructor for CreateInstance.
            T obj = Activator.CreateInstance<T>();

            foreach (DataColumn column in dr.Table.Columns)
            {
                foreach (PropertyInfo pro in temp.GetProperties())
                {
                    // The match is case-sensitive. Columns without a matching property are
                    // ignored, and unmatched properties keep their defaults.
                    if (pro.Name == column.ColumnName)
                    {
                        try
                        {
                            // Conversion failures are swallowed. String column values are
                            // converted to the property type before assignment.
                            object value = dr[column.ColumnName];
                            Type target = Nullable.GetUnderlyingType(pro.PropertyType) ?? pro.PropertyType;
                            if (value is string && target != typeof(string))
                            {
                                // Example: the value "42" for an int? property gives the target
                                // type int, and Convert.ChangeType yields 42. A DBNull is not a
                                // string, so it reaches SetValue unchanged; for a typed property
                                // that call fails, and the default value stays.
                                value = target == typeof(Guid) ? Guid.Parse((string)value)
                                    : target.IsEnum ? Enum.Parse(target, (string)value)
                                    : Convert.ChangeType(value, target);
                            }
                            pro.SetValue(obj, value, null);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }

            return obj;
        }
    }
}
