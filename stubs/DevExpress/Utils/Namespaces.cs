// Stand-in for DevExpress namespaces that src only imports (DevExpress can't be had here): one small type each, plus the skin colours and names src reads.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Drawing
{
    /// <summary>Draws text with an appearance.</summary>
    public static class ObjectPainter
    {
    }
}

namespace DevExpress.Utils.Drawing.Helpers
{
    /// <summary>Rectangle helpers for painters.</summary>
    public static class RectangleHelper
    {
    }
}

namespace DevExpress.LookAndFeel
{
    public static class DXSkinColors
    {
        public static class ForeColors
        {
            public static Color ControlText => SystemColors.ControlText;
        }
    }
}

namespace DevExpress.Skins
{
    public static class DockingSkins
    {
        public static string SkinTabHeader = "TabHeader";
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    /// <summary>Draws the border of an editor.</summary>
    public static class BaseEditPainter
    {
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>Where the parts of an editor lie.</summary>
    public class BaseEditViewInfo
    {
    }
}

namespace DevExpress.XtraEditors.Popup
{
    /// <summary>The window a popup editor drops down.</summary>
    public class PopupBaseForm : Form
    {
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class DXErrorProvider : ErrorProvider
    {
    }
}

namespace DevExpress.XtraEditors.Filtering
{
    /// <summary>A filter text for data views.</summary>
    public class FilterCriteria
    {
    }
}

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl
    {
    }

    public class XtraTabPage : TabPage
    {
    }
}

namespace DevExpress.XtraLayout.Helpers
{
    /// <summary>Visits the items of a layout group.</summary>
    public abstract class BaseVisitor
    {
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>A grid view whose columns sit in bands; shown like a grid view.</summary>
    public class BandedGridView : DevExpress.XtraGrid.Views.Grid.GridView
    {
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>A view of cards laid out like tiles.</summary>
    public class LayoutView : DevExpress.XtraGrid.Views.Tile.TileView
    {
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>What lies at a point of a grid view.</summary>
    public class GridHitInfo
    {
    }
}

namespace DevExpress.XtraTreeList.Nodes.Operations
{
    /// <summary>An action run on each node of a tree.</summary>
    public abstract class TreeListOperation
    {
    }
}

namespace DevExpress.XtraTreeList.StyleFormatConditions
{
    /// <summary>A condition under which nodes get an appearance.</summary>
    public class StyleFormatCondition
    {
    }
}
