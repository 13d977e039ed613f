// Stand-in for DevExpress.XtraLayout (DevExpress can't be had here): the layout group of a find panel, whose padding src adjusts.
using System;

namespace DevExpress.XtraLayout
{
    /// <summary>A group of a layout; changing Padding re-lays the control that owns it.</summary>
    public class LayoutControlGroup
    {
        private DevExpress.XtraLayout.Utils.Padding padding;

        internal event EventHandler Changed;

        public DevExpress.XtraLayout.Utils.Padding Padding
        {
            get => padding;
            set
            {
                padding = value;
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }

        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}
