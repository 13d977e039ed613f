/*
 * Declares TreeImageListHelper, an internal class with no members, so it holds no state and offers
 * no methods.
 */
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using CloudAdminAPI.Interfaces;
using CloudAdminAPI.BaseIds;
using CloudAdminCommon.Properties;
using DevExpress.Utils.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Svg;

namespace CloudAdminCommon.Helper
{
	class TreeImageListHelper
	{
	}
}
