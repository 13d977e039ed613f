/*
 * Makes a new list with the same Guids in the same order, so adding to or removing from the copy
 * leaves the source list unchanged. A null list throws when the loop enumerates it.
 */
using System;
using System.Collections.Generic;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Helpers;

namespace CloudAdminCommon.Helper
{
    public static class GenericListHelper
    {
        /// <summary>
        /// Generic Liste kopieren
        /// </summary>
        /// <returns></returns>
        public static List<Guid> CopyGuidList(List<Guid> list)
        {
            List<Guid> copy = new List<Guid>();
            foreach (var item in list)
            {
                copy.Add(item);
            }
            return copy;
        }
    }
}
