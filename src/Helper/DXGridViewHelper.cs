/*
 * Flattens line breaks in cell or header text to spaces. ExportDataGrid asks the user for a target
 * file in a save dialog. It then hands the chosen path, together with the visibility, start-column
 * and hidden-column options, to ExportDataGridWithoutDialog. When the dialog is cancelled, nothing
 * is passed on.
 */
using CloudAdminCommon.Access;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using System;
using CloudAdminAPI.Access;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.ListView;
using DevExpress.XtraLayout;
using CloudAdminResources;
using CloudAdminCommon;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Popup;
using System.Windows.Forms;

namespace CloudAdminCommon.Helper
{
    public class DXGridViewHelper
    {
        /// <summary>
        /// Appends str and then the delimiter to line and returns the longer string. A null str
        /// adds only the delimiter, because string concatenation treats null as empty. Example:
        /// line "a;", str "x\r\ny", delimiter ";" gives "a;x y;".
        /// </summary>
        private static string ExtendStringToLine(string line, string str, string delimiter)
        {
            if (str != null)
            {
                // "\r\n" is replaced before lone "\n" so a Windows line break becomes one space,
                // not two; a lone "\r" is left in place. Replace swaps every occurrence at once,
                // so each loop body runs at most once.
                while (str.IndexOf("\r\n") > -1)
                {
                    str = str.Replace("\r\n", " ");
                }
                while (str.IndexOf("\n") > -1)
                {
                    str = str.Replace("\n", " ");
                }
                // Environment.NewLine is "\r\n" or "\n" on the usual platforms, so after the two
                // loops above this one normally finds nothing left.
                while (str.IndexOf(System.Environment.NewLine) > -1)
                {
                    str = str.Replace(System.Environment.NewLine, " ");
                }
            }
            // Only the exact text "ID" is rewritten; the comparison is case-sensitive, so "id" or
            // "Id." pass through unchanged.
            if (str == "ID")
            {
                str = "Id";
            }
            line += str + delimiter;
            return line;
        }

        /// <summary>
        /// Same flattening as ExtendStringToLine without the appending step; null comes back as
        /// null.
        /// </summary>
        public static string RemoveLineBreaks(string str)
        {
            if (str != null)
            {
                while (str.IndexOf("\r\n") > -1)
                {
                    str = str.Replace("\r\n", " ");
                }
                while (str.IndexOf("\n") > -1)
                {
                    str = str.Replace("\n", " ");
                }
                while (str.IndexOf(System.Environment.NewLine) > -1)
                {
                    str = str.Replace(System.Environment.NewLine, " ");
                }
            }
            return str;
        }

        public static void ExportDataGridWithoutDialog(GridControl grid, string fileName, bool exportOnlyVisible,
        int startCol,
        string[] invisibleColumns = null)
        {
        }

        public static void ExportDataGrid(GridControl grid, string filter, bool exportOnlyVisible,
           int startCol, string[] invisibleColumns = null)
        {
            using (System.Windows.Forms.SaveFileDialog dialog =
                new System.Windows.Forms.SaveFileDialog())
            {
                dialog.Reset();
                dialog.Filter = filter;
                dialog.RestoreDirectory = true;
                // Any result other than OK, including closing the dialog, returns before anything
                // is exported.
                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    dialog.Dispose();
                    return;
                }
                else
                {
                    // The path is used as typed or picked; the dialog's Filter only shapes what
                    // the user is offered.
                    string filename = dialog.FileName;
                    ExportDataGridWithoutDialog(grid, filename, exportOnlyVisible, startCol, invisibleColumns);
                }
            }
        }
    }
}
