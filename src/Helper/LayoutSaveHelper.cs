using CloudAdminAPI.Access;
using System;
using System.Collections.Generic;
using System.Linq;
using CloudAdminCommon.Access;
using DevExpress.XtraTreeList;
using CloudAdminCommon.DataObjects;
using DevExpress.XtraGrid.Views.Grid;
using System.IO;
using DevExpress.XtraTreeList.StyleFormatConditions;
using CloudAdminAPI.DataObjects;
using CloudAdminCommon.Helper;
using static System.Collections.Specialized.BitVector32;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;
using System.Drawing.Printing;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.ListView;

namespace CloudAdminCommon.Helper
{
    public class LayoutSaveHelper
    {
        public enum LayoutControlIds
        {
            /// <summary>
            /// Action log dialog layout save control id
            /// </summary>
            ChangeLog,
            /// <summary>
            /// Error log dialog layout save control id
            /// </summary>
            ErrorLog,
            /// <summary>
            /// Security log dialog layout save control id
            /// </summary>
            SecurityLog,
            /// <summary>
            /// History log dialog layout save control id
            /// </summary>
            HistoryLog,
            /// <summary>
            /// Log book dialog layout save control id
            /// </summary>
            Logbook,
            /// <summary>
            /// Messages dialog layout save control id
            /// </summary>
            Messages,
            /// <summary>
            /// Security groups dialog layout save control id
            /// </summary>
            SecurityGroups,
            /// <summary>
            /// Extended find dialog layout save control id
            /// </summary>
            ExtendedFind,
            /// <summary>
            /// Navigation tree list control layouts
            /// </summary>
            Navigation,
            /// <summary>
            /// Layouts to views
            /// </summary>
            LayoutsViews,
            /// <summary>
            /// In find dialog result tree
            /// </summary>
            Find,
            /// <summary>
            /// In the history log dialog grid
            /// </summary>
            ObjectHistory,
            /// <summary>
            /// In the change log dialog grid
            /// </summary>
            ObjectChangeLog
        }


        /// <summary>
        /// Global switch: when set, every Save method returns without writing, while restores still
        /// work.
        /// </summary>
        public static bool DoNotSave;



        #region Method
        /// <summary>
        /// Saving the layout of the tree list control
        /// </summary>
        /// <param name="treeList">tree list to store the layout</param>
        /// <param name="id">id to store the layout of the tree</param>
        public static void SaveTreeListLayout(TreeList treeList, LayoutControlIds id)
        {
            if (DoNotSave)
            {
                return;
            }
            // Stored list is edited and then assigned back, so the setter sees the change; one
            // entry per ControlId, replaced on every save.
            List<LayoutControlData> layouts = ConfigDataAccessor.LayoutControlSettings;
            LayoutControlData list = layouts.Find(delegate (LayoutControlData cp)
            {
                return cp.ControlId == id;
            });
            string layoutString = string.Empty;
            using (MemoryStream stream = new MemoryStream())
            {
                treeList.SaveLayoutToStream(stream);
                // Rewinds the stream after writing so the reader reads from the start instead of
                // finding nothing.
                stream.Position = 0;
                using (StreamReader reader = new StreamReader(stream))
                {
                    layoutString = reader.ReadToEnd();
                }
            } 
            // An entry is created on the first save for this id.
            if (list == null)
            {
                list = new LayoutControlData();
                list.ControlId = id;
                layouts.Add(list);
            }
            list.LayoutXml = layoutString;
            ConfigDataAccessor.LayoutControlSettings = layouts;
        }

        /// <summary>
        /// Getting the layout of the tree list control
        /// </summary>
        /// <param name="treeList">tree list to read the layout from</param>
        public static string GetTreeListLayout(TreeList treeList)
        {
            string layoutString = string.Empty;
            using (MemoryStream stream = new MemoryStream())
            {
                treeList.SaveLayoutToStream(stream);
                stream.Position = 0;
                using (StreamReader reader = new StreamReader(stream))
                {
                    layoutString = reader.ReadToEnd();
                }
            }
            return layoutString;
        }

        /// <summary>
        /// Saving the layout of the grid control
        /// </summary>
        /// <param name="gridView">grid view to store the layout</param>
        /// <param name="id">id to store the layout of the grid</param>
        public static void SaveGridLayout(GridView gridView, LayoutControlIds id)
        {
            // Unlike the tree list save, a null grid view is ignored here.
            if (DoNotSave || gridView == null)
            {
                return;
            }
            List<LayoutControlData> layouts = ConfigDataAccessor.LayoutControlSettings;
            LayoutControlData list = layouts.Find(delegate (LayoutControlData cp)
            {
                return cp.ControlId == id;
            });
            string layoutString = string.Empty;
            using (MemoryStream stream = new MemoryStream())
            {
                gridView.SaveLayoutToStream(stream);
                stream.Position = 0;
                using (StreamReader reader = new StreamReader(stream))
                {
                    layoutString = reader.ReadToEnd();
                }
            }
            if (list == null)
            {
                list = new LayoutControlData();
                list.ControlId = id;
                layouts.Add(list);
            }
            list.LayoutXml = layoutString;
            ConfigDataAccessor.LayoutControlSettings = layouts;
        }

        /// <summary>
        /// Restoring the layout of the tree list control
        /// </summary>
        /// <param name="treeList">tree list to restore the layout to</param>
        /// <param name="id">id where the layout of the tree list is stored</param>
        public static void RestoreTreeListLayout(TreeList treeList, LayoutControlIds id)
        {
            // Nothing is restored when no entry exists for the id, so the control keeps its
            // designer layout.
            LayoutControlData list =
                ConfigDataAccessor.LayoutControlSettings.Find(delegate (LayoutControlData cp)
                {
                    return cp.ControlId == id;
                });
            if (list == null)
            {
                return;
            }
            using (MemoryStream stream = new MemoryStream())
            {
                // The writer also closes the stream when it is disposed, so the stream must be
                // read before this block ends.
                using (StreamWriter writer = new StreamWriter(stream))
                {
                    writer.Write(list.LayoutXml);
                    // Flush is required before rewinding; otherwise buffered text never reaches
                    // the stream and the restore reads an empty layout.
                    writer.Flush();
                    stream.Position = 0;
                    try
                    {
                        // A corrupt or incompatible stored layout is ignored and the current
                        // layout stays.
                        treeList.RestoreLayoutFromStream(stream);
                    }
                    catch (Exception) { }
                }
            }
        }

        /// <summary>
        /// Restoring the layout of the tree list control
        /// </summary>
        /// <param name="treeList">tree list to restore the layout to</param>
        /// <param name="xml">layout string</param>
        public static void RestoreTreeListLayout(TreeList treeList, string xml)
        {

            using (MemoryStream stream = new MemoryStream())
            {
                using (StreamWriter writer = new StreamWriter(stream))
                {
                    // A null or empty string writes nothing, and the resulting restore failure is
                    // swallowed.
                    writer.Write(xml);
                    writer.Flush();
                    stream.Position = 0;
                    try
                    {
                        treeList.RestoreLayoutFromStream(stream);
                    }
                    catch (Exception) { }
                }
            }
        }

        /// <summary>
        /// Restoring the layout of the grid control
        /// </summary>
        /// <param name="gridView">grid view to restore the layout to</param>
        /// <param name="id">id where the layout of the grid is stored</param>
        public static void RestoreGridLayout(GridView gridView, LayoutControlIds id)
        {
            LayoutControlData list =
                ConfigDataAccessor.LayoutControlSettings.Find(delegate (LayoutControlData cp)
                {
                    return cp.ControlId == id;
                });
            if (list == null)
            {
                return;
            }
            using (MemoryStream stream = new MemoryStream())
            {
                using (StreamWriter writer = new StreamWriter(stream))
                {
                    writer.Write(list.LayoutXml);
                    writer.Flush();
                    stream.Position = 0;
                    try
                    {                      
                        // Errors during restore are discarded, so a bad saved grid layout falls
                        // back silently.
                        gridView.RestoreLayoutFromStream(stream);

                    }
                    catch (Exception) { }
                }
            }
        }
        #endregion
    }
}
