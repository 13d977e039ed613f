/*
 * Keeps the DevExpress skin bar manager painting but swaps in CustomDockingSkinElementPainter, so
 * docked tabs and captions get custom colors.
 */
using DevExpress.Skins;
using DevExpress.Utils.Drawing.Helpers;
using DevExpress.XtraBars.Docking.Paint;
using DevExpress.XtraBars.Styles;

namespace ClouAdminCommon.Helper
{
    public class CustomDockingPaintStyle : SkinBarManagerPaintStyle
    {
        public CustomDockingPaintStyle(BarManagerPaintStyleCollection collection)
            : base(collection)
        {
        }
        public override string Name
        {
            get { return "CustomDockingPaintStyle"; }
        }

        protected override void CreatePainters()
        {
            base.CreatePainters();
            // Runs after base.CreatePainters so the base painters exist first, and this
            // replacement is the one kept.
            fElementsPainter = new CustomDockingSkinElementPainter(this);
        }
    }

}
