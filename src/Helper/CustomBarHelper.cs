/*
 * Applies the configured toolbar size and tab coloring to DevExpress bars and menus. The sizing
 * methods read the size from the layout settings and use its numeric value as the font size delta
 * for the disabled, normal and pressed appearances. Where they walk linked items, they also map
 * the size to an SVG icon size of 16, 24 or 32 pixels. Changes are wrapped in BeginUpdate and
 * EndUpdate so each control repaints once. ExtendBarFullSize appends a spring filler when nothing
 * in the bar fills the width, and the coloring methods build a vertical two-color gradient when
 * colored tabs are enabled.
 */
using CloudAdminCommon.Access;
using CloudAdminCommon.DataObjects;
using DevExpress.Utils;
using DevExpress.XtraBars;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace CloudAdminCommon.Helper
{
    public class CustomBarHelper
    {
        /// <summary>
        /// Sizes a submenu: the submenu's own item appearance gets the font delta, then each linked
        /// item gets both the font delta and the icon size. A null bar is ignored.
        /// </summary>
        public static void SetMenubarSize(BarSubItem bar)
        {
            if (bar == null)
            {
                return;
            }

            // set size of sub-items
            bar.BeginUpdate();
            // The enum's numeric value is used directly as FontSizeDelta, so it is the amount
            // added to the default font size.
            ToolbarSize size = ConfigDataAccessor.LayoutSettings.ToolbarSize;

            // change size
            bar.ItemAppearance.Disabled.FontSizeDelta = (int)size;
            bar.ItemAppearance.Normal.FontSizeDelta = (int)size;
            bar.ItemAppearance.Pressed.FontSizeDelta = (int)size;

            // size for image
            Size imgsize = new Size(16, 16);
            // Any size other than Medium or Large keeps 16x16 icons; for example, Large gives
            // 32x32.
            if (size == ToolbarSize.Medium)
            {
                imgsize = new Size(24, 24);
            }
            else if (size == ToolbarSize.Large)
            {
                imgsize = new Size(32, 32);
            }

            foreach (LinkPersistInfo item in bar.LinksPersistInfo)
            {
                // Links without an item are skipped.
                if (item.Item != null)
                {
                    item.Item.ImageOptions.SvgImageSize = imgsize;

                    // change size
                    item.Item.ItemAppearance.Disabled.FontSizeDelta = (int)size;
                    item.Item.ItemAppearance.Normal.FontSizeDelta = (int)size;
                    item.Item.ItemAppearance.Pressed.FontSizeDelta = (int)size;
                }
            }
            // Ends the batched update started above, so the submenu repaints once with all
            // changes.
            bar.EndUpdate();
        }

        /// <summary>
        /// The docking-menu overload only changes the menu's own font delta; it walks no linked
        /// items and sets no icon size.
        /// </summary>
        public static void SetMenubarSize(BarDockingMenuItem bar)
        {
            if (bar == null)
            {
                return;
            }

            // set size of sub-items
            bar.BeginUpdate();
            ToolbarSize size = ConfigDataAccessor.LayoutSettings.ToolbarSize;

            // change size
            bar.ItemAppearance.Disabled.FontSizeDelta = (int)size;
            bar.ItemAppearance.Normal.FontSizeDelta = (int)size;
            bar.ItemAppearance.Pressed.FontSizeDelta = (int)size;

            bar.EndUpdate();
        }

        /// <summary>
        /// Resizes the icon and font of every linked item on a toolbar; unlike the submenu
        /// overload, it leaves the bar's own appearance unchanged.
        /// </summary>
        public static void SetToolbarSize(Bar bar)
        {
            if (bar == null)
            {
                return;
            }

            // set size of sub-items
            bar.BeginUpdate();
            ToolbarSize size = ConfigDataAccessor.LayoutSettings.ToolbarSize;

            // size for image
            Size imgsize = new Size(16, 16);
            if (size == ToolbarSize.Medium)
            {
                imgsize = new Size(24, 24);
            }
            else if (size == ToolbarSize.Large)
            {
                imgsize = new Size(32, 32);
            }

            foreach (LinkPersistInfo info in bar.LinksPersistInfo)
            {
                if (info.Item != null)
                {
                    info.Item.ImageOptions.SvgImageSize = imgsize;

                    // change size
                    info.Item.ItemAppearance.Disabled.FontSizeDelta = (int)size;
                    info.Item.ItemAppearance.Normal.FontSizeDelta = (int)size;
                    info.Item.ItemAppearance.Pressed.FontSizeDelta = (int)size;
                }
            }
            bar.EndUpdate();
        }

        // extend bar so it fills the whole screen
        public static void ExtendBarFullSize(Bar bar)
        {
            // Becomes true if any linked edit item already has AutoFillWidth; that editor then
            // takes the spare width and no filler is added.
            bool full = false;
            foreach (LinkPersistInfo linkInfo in bar.LinksPersistInfo)
            {
                if (linkInfo.Item is BarEditItem)
                {
                    if (((BarEditItem)linkInfo.Item).AutoFillWidth)
                    {
                        full = true;
                    }
                }
            }

            if (!full)
            {
                // Add a dummy static item that automatically expands 
                BarStaticItem item = new BarStaticItem();
                // Spring sizing lets this disabled, empty item absorb all free width at the end of
                // the bar. Each call made while no auto-fill editor is present adds another
                // filler.
                item.AutoSize = BarStaticItemSize.Spring;
                item.Enabled = false;
                bar.LinksPersistInfo.Add(new LinkPersistInfo(item));
            }
        }

        // set background color of tabs depends on the dominate color of the bar
        public static void SetStandardBackColorOfBar(Bar bar)
        {
            // The bar's current back color becomes the top color of the gradient.
            SetBackColorOfBar(bar, bar.Appearance.BackColor);
        }

        // set background color of tabs depends on the dominate color of the bar
        public static void SetBackColorOfBar(Bar bar, Color backColor)
        {
            LayoutSettings settings = ConfigDataAccessor.LayoutSettings;

            // are colored tabs set?
            if (!settings.ShowColoredTab)
            {
                return;
            }

            // get color of bar
            Color c2 = Color.White;

            // The second gradient color is either derived from the base color or parsed from an
            // HTML color string in the settings.
            if (settings.AdjustGradientColor)
            {
                // adjust the backcolor to calculate the gradient color - use brightness of color to change gamma
                float gamma = (backColor.GetBrightness() > 0.5f) ? 0.7f : 1.3f;
                // For example, a bright base color with brightness 0.8 gets factor 0.7, and a dark
                // one with brightness 0.3 gets 1.3.
                c2 = GradientColorHelper.AdjustBrightness(backColor, gamma);
            }
            else
            {
                // FromHtml parses the settings string, so a malformed value raises an exception
                // here.
                c2 = ColorTranslator.FromHtml(settings.GradientColor);
            }

            // The normal and disabled appearances get the same gradient, so disabled tabs keep the
            // coloring.
            bar.Appearance.BackColor = backColor;
            bar.Appearance.BackColor2 = c2;
            bar.Appearance.GradientMode = LinearGradientMode.Vertical;

            // set background for disabled tabs
            bar.BarAppearance.Disabled.BackColor = backColor;
            bar.BarAppearance.Disabled.BackColor2 = c2;
            bar.BarAppearance.Disabled.GradientMode = LinearGradientMode.Vertical;
        }
    }

    /// <summary>
    /// A tree node that pairs a bar item with its child nodes. SubItems has no initializer, so it
    /// stays null until assigned.
    /// </summary>
    public class CustomBarItem
    {
        public BarItem Item;
        public List<CustomBarItem> SubItems;
    }
}
