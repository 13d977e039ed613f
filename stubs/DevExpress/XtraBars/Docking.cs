// Stand-in for DevExpress.XtraBars.Docking (DevExpress can't be had here): dock panels at the sides of a form or floating in their own window, with captions drawn by the paint style's painters and layouts kept as XML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraBars.Docking.Helpers;
using DevExpress.XtraBars.Docking.Paint;
using DevExpress.XtraBars.Styles;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    public class DockPanelCollection : IEnumerable<DockPanel>
    {
        private readonly List<DockPanel> panels = new List<DockPanel>();

        public int Count => panels.Count;
        public DockPanel this[int index] => panels[index];
        public DockPanel this[Guid id] => panels.Find(p => p.ID == id);
        internal void Add(DockPanel panel) { if (!panels.Contains(panel)) panels.Add(panel); }
        internal void Remove(DockPanel panel) => panels.Remove(panel);
        public IEnumerator<DockPanel> GetEnumerator() => panels.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => panels.GetEnumerator();
    }

    /// <summary>The panel part that holds the content controls.</summary>
    public class ControlContainer : Panel
    {
    }

    public class DockManager : Component, ISupportInitialize
    {
        private ContainerControl form;

        public DockManager() { }

        public DockManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public DockManager(ContainerControl form) : this()
        {
            Form = form;
        }

        public DockPanelCollection Panels { get; } = new DockPanelCollection();

        /// <summary>The name of the paint style in BarManagerPaintStyleCollection.Default that draws the panels.</summary>
        public string PaintStyleName { get; set; }

        internal DockElementsPainter Painter => BarManagerPaintStyleCollection.Default.Get(PaintStyleName).ElementsPainter;

        /// <summary>The form (or container) whose sides the panels dock to.</summary>
        public ContainerControl Form
        {
            get => form;
            set
            {
                form = value;
                foreach (DockPanel p in Panels)
                    p.Redock();
            }
        }

        protected virtual DockPanel CreateDockPanel(DockingStyle dock, bool createControlContainer) => new DockPanel(createControlContainer, dock, this);

        /// <summary>Creates a panel (through CreateDockPanel) docked as asked.</summary>
        public DockPanel AddPanel(DockingStyle dock)
        {
            DockPanel panel = CreateDockPanel(dock, true);
            panel.DockManager = this;
            Panels.Add(panel);
            panel.Redock();
            return panel;
        }

        /// <summary>
        /// Both do nothing here. In DevExpress, changes made between BeginInit and EndInit are
        /// applied together when EndInit runs.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Writes each panel's id, caption, side, size, floating bounds and visibility as XML.</summary>
        public void SaveLayoutToStream(Stream stream)
        {
            // Only the attributes below are written, in a format of this stub's own. DevExpress
            // writes a fuller XML layout of its own.
            using (XmlWriter w = XmlWriter.Create(stream, new XmlWriterSettings { Indent = true, CloseOutput = false }))
            {
                w.WriteStartElement("DockLayout");
                foreach (DockPanel p in Panels)
                {
                    w.WriteStartElement("Panel");
                    w.WriteAttributeString("ID", p.ID.ToString());
                    w.WriteAttributeString("Text", p.Text ?? string.Empty);
                    w.WriteAttributeString("Dock", p.Dock.ToString());
                    w.WriteAttributeString("Width", p.DockedSize.Width.ToString());
                    w.WriteAttributeString("Height", p.DockedSize.Height.ToString());
                    Rectangle f = p.FloatBounds;
                    w.WriteAttributeString("Float", string.Join(",", f.X, f.Y, f.Width, f.Height));
                    w.WriteAttributeString("Visible", p.IsShown.ToString());
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }

        /// <summary>Puts the panels named by id in a layout written by SaveLayoutToStream back where they were.</summary>
        public void RestoreLayoutFromStream(Stream stream)
        {
            var doc = new XmlDocument();
            doc.Load(stream);
            if (doc.DocumentElement?.Name != "DockLayout")
                throw new XmlException("The stream holds no dock layout.");
            foreach (XmlElement e in doc.DocumentElement.SelectNodes("Panel"))
            {
                DockPanel p = Panels[new Guid(e.GetAttribute("ID"))];
                if (p == null)
                    continue;
                int[] f = e.GetAttribute("Float").Split(',').Select(int.Parse).ToArray();
                p.FloatBounds = new Rectangle(f[0], f[1], f[2], f[3]);
                p.DockedSize = new Size(int.Parse(e.GetAttribute("Width")), int.Parse(e.GetAttribute("Height")));
                p.Dock = (DockingStyle)Enum.Parse(typeof(DockingStyle), e.GetAttribute("Dock"));
                if (bool.Parse(e.GetAttribute("Visible")))
                    p.Show();
                else
                    p.Hide();
            }
        }

    }

    /// <summary>A captioned panel docked at a side of the manager's form (with a splitter) or floating in its own window.</summary>
    public class DockPanel : Control
    {
        private const int ResizeBorder = 4;
        private DockingStyle dock;
        private Form floatForm;
        private Splitter splitter;
        private bool shown = true;
        private Point dragStart;
        private Rectangle dragBounds;
        private int dragMode;

        public DockPanel() : this(true, DockingStyle.Float, null) { }

        public DockPanel(bool createControlContainer, DockingStyle dock, DockManager dockManager)
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            this.dock = dock;
            DockManager = dockManager;
            ID = Guid.NewGuid();
            DockedSize = new Size(200, 200);
            FloatBounds = new Rectangle(100, 100, 300, 300);
            DockLayout = new DockLayout(dock, this);
            if (createControlContainer)
                ControlContainer = new ControlContainer();
            if (ControlContainer != null)
                Controls.Add(ControlContainer);
            dockManager?.Panels.Add(this);
        }

        public Guid ID { get; set; }
        public DockManager DockManager { get; internal set; }
        public ControlContainer ControlContainer { get; }

        /// <summary>The window the panel floats in, or null while it is docked.</summary>
        public Form FloatForm => floatForm;

        /// <summary>The size the panel has while docked (width at the sides, height at top and bottom).</summary>
        public Size DockedSize
        {
            get => Parent != null && floatForm == null ? Size : dockedSize;
            set
            {
                dockedSize = value;
                if (Parent != null && floatForm == null && (dock == DockingStyle.Left || dock == DockingStyle.Right))
                    Width = value.Width;
                else if (Parent != null && floatForm == null && dock != DockingStyle.Fill)
                    Height = value.Height;
            }
        }

        private Size dockedSize;

        /// <summary>Where the floating window goes.</summary>
        public Rectangle FloatBounds { get; set; }

        internal bool IsShown => shown;

        protected DockLayout DockLayout { get; set; }

        internal DockLayout Layout => DockLayout;

        public new DockingStyle Dock
        {
            get => dock;
            set
            {
                dock = value;
                Redock();
            }
        }

        internal DockElementsPainter Painter => DockManager?.Painter ?? BarManagerPaintStyleCollection.Default.Get(null).ElementsPainter;

        public void Show()
        {
            shown = true;
            Redock();
        }

        public new void Hide()
        {
            shown = false;
            Redock();
        }

        /// <summary>
        /// Close only hides the panel. Unlike DevExpress, the manager raises no ClosingPanel or
        /// ClosedPanel event, so a close cannot be cancelled.
        /// </summary>
        public void Close()
        {
            Hide();
        }

        /// <summary>Puts the panel where its dock style says: a side of the manager's form, its own window, or nowhere while hidden.</summary>
        internal void Redock()
        {
            // A panel put back at the side it is docked to keeps its place among the form's controls (the splitter's, below it).
            int place = splitter != null && Parent == DockManager?.Form && base.Dock == ToDockStyle(dock) ? Parent.Controls.GetChildIndex(splitter) : -1;
            Undock();
            if (!shown)
                return;
            Control host = DockManager?.Form;
            if (dock == DockingStyle.Float)
            {
                floatForm = new Form
                {
                    FormBorderStyle = FormBorderStyle.None,
                    ShowInTaskbar = false,
                    StartPosition = FormStartPosition.Manual,
                    Bounds = FloatBounds,
                    Text = Text,
                };
                base.Dock = DockStyle.Fill;
                floatForm.Controls.Add(this);
                floatForm.Show(host?.FindForm());
            }
            else if (host != null)
            {
                base.Dock = ToDockStyle(dock);
                if (dock == DockingStyle.Left || dock == DockingStyle.Right)
                    Width = DockedSize.Width;
                else if (dock != DockingStyle.Fill)
                    Height = DockedSize.Height;
                host.Controls.Add(this);
                if (place >= 0)
                    host.Controls.SetChildIndex(this, place);
                if (dock != DockingStyle.Fill)
                {
                    splitter = new Splitter { Dock = base.Dock, MinSize = 30 };
                    host.Controls.Add(splitter);
                    // The splitter sits on the inner side of the panel.
                    host.Controls.SetChildIndex(splitter, host.Controls.GetChildIndex(this));
                }
                else
                    host.Controls.SetChildIndex(this, 0);
            }
            Visible = true;
            DockLayout.LayoutChanged();
        }

        internal void Undock()
        {
            if (Parent != null)
            {
                if (dock != DockingStyle.Float && floatForm == null)
                    DockedSize = Size;
                Parent.Controls.Remove(this);
            }
            if (splitter != null)
            {
                splitter.Parent?.Controls.Remove(splitter);
                splitter.Dispose();
                splitter = null;
            }
            if (floatForm != null)
            {
                FloatBounds = floatForm.Bounds;
                Form f = floatForm;
                floatForm = null;
                f.Dispose();
            }
        }

        private static DockStyle ToDockStyle(DockingStyle d)
        {
            switch (d)
            {
                case DockingStyle.Top: return DockStyle.Top;
                case DockingStyle.Bottom: return DockStyle.Bottom;
                case DockingStyle.Left: return DockStyle.Left;
                case DockingStyle.Right: return DockStyle.Right;
                default: return DockStyle.Fill;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (floatForm != null)
                floatForm.Text = Text;
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            DockLayout.LayoutChanged();
            if (ControlContainer != null)
                ControlContainer.Bounds = DockLayout.ClientBounds;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DockLayout.Paint(e);
        }

        protected override void OnEnter(EventArgs e) { base.OnEnter(e); Invalidate(); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); Invalidate(); }

        private int HitResize(Point p)
        {
            if (floatForm == null || floatForm.WindowState != FormWindowState.Normal)
                return 0;
            int mode = 0;
            if (p.X >= Width - ResizeBorder) mode |= 1;
            if (p.Y >= Height - ResizeBorder) mode |= 2;
            if (p.X < ResizeBorder) mode |= 4;
            if (p.Y < ResizeBorder) mode |= 8;
            return mode;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
                return;
            if (DockLayout.CloseButtonBounds.Contains(e.Location))
            {
                Close();
                return;
            }
            dragMode = HitResize(e.Location);
            // Only a floating panel's caption starts a drag, and that drag just moves its window.
            // Unlike DevExpress, a docked panel cannot be dragged out to float, and dropping a
            // floating one at a side of the form does not dock it.
            if (dragMode == 0 && DockLayout.CaptionBounds.Contains(e.Location) && floatForm != null)
                dragMode = 16;
            dragStart = Cursor.Position;
            dragBounds = floatForm?.Bounds ?? Rectangle.Empty;
            Capture = dragMode != 0;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragMode == 0)
            {
                int hit = HitResize(e.Location);
                Cursor = hit == 1 || hit == 4 ? Cursors.SizeWE : hit == 2 || hit == 8 ? Cursors.SizeNS : hit == 3 || hit == 12 ? Cursors.SizeNWSE : hit != 0 ? Cursors.SizeNESW : Cursors.Default;
                return;
            }
            Point p = Cursor.Position;
            int dx = p.X - dragStart.X, dy = p.Y - dragStart.Y;
            Rectangle r = dragBounds;
            if (dragMode == 16)
                r.Offset(dx, dy);
            else
            {
                if ((dragMode & 1) != 0) r.Width += dx;
                if ((dragMode & 2) != 0) r.Height += dy;
                if ((dragMode & 4) != 0) { r.X += dx; r.Width -= dx; }
                if ((dragMode & 8) != 0) { r.Y += dy; r.Height -= dy; }
                r.Width = Math.Max(80, r.Width);
                r.Height = Math.Max(60, r.Height);
            }
            floatForm.Bounds = r;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragMode = 0;
            Capture = false;
        }

        /// <summary>
        /// DevExpress puts a floating panel back where it was last docked. This stub always sends
        /// it to the left side.
        /// </summary>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            // A double click on the caption floats a docked panel and docks a floating one left.
            if (DockLayout.CaptionBounds.Contains(e.Location))
                Dock = floatForm != null ? DockingStyle.Left : DockingStyle.Float;
        }
    }
}

namespace DevExpress.XtraBars.Docking.Helpers
{
    /// <summary>A rectangle cut from its head or tail along one direction (left to right, or top to bottom).</summary>
    public class DirectionRectangle
    {
        private Rectangle bounds;
        private readonly bool horizontal;

        public DirectionRectangle(Rectangle bounds, bool horizontal)
        {
            this.bounds = bounds;
            this.horizontal = horizontal;
        }

        public Rectangle Bounds => bounds;

        public void CutFromHead(int value)
        {
            if (horizontal) { bounds.X += value; bounds.Width -= value; }
            else { bounds.Y += value; bounds.Height -= value; }
        }

        public void CutFromTail(int value)
        {
            if (horizontal) bounds.Width -= value;
            else bounds.Height -= value;
        }
    }

    /// <summary>Where the caption, border and content of a dock panel lie, and how they are drawn.</summary>
    public class DockLayout
    {
        private readonly DockingStyle dock;

        public DockLayout(DockingStyle dock, DockPanel panel) : this(dock, Size.Empty, panel) { }

        public DockLayout(DockingStyle dock, Size size, DockPanel panel)
        {
            this.dock = dock;
            Panel = panel;
            Size = size;
        }

        public DockPanel Panel { get; }
        public Size Size { get; }
        public DockManager DockManager => Panel?.DockManager;

        public Rectangle CaptionBounds { get; private set; }
        public Rectangle CloseButtonBounds { get; private set; }
        public Rectangle ClientBounds { get; private set; }
        public Rectangle BorderBounds { get; private set; }

        private bool Floating => Panel?.FloatForm != null;
        private int CaptionHeight => (Panel?.Font.Height ?? 13) + 8;

        protected virtual bool HasCaption => Panel != null;

        /// <summary>Works out the bounds again and repaints the panel.</summary>
        public void LayoutChanged()
        {
            if (Panel == null)
                return;
            UpdateBorderBounds();
            Rectangle r = Panel.ClientRectangle;
            if (!BorderBounds.IsEmpty)
                r = Rectangle.Inflate(BorderBounds, -1, -1);
            if (HasCaption)
            {
                CaptionBounds = new Rectangle(r.X, r.Y, r.Width, CaptionHeight);
                CloseButtonBounds = new Rectangle(r.Right - CaptionHeight, r.Y, CaptionHeight, CaptionHeight);
                r = Rectangle.FromLTRB(r.X, r.Y + CaptionHeight, r.Right, r.Bottom);
            }
            else
            {
                CaptionBounds = Rectangle.Empty;
                CloseButtonBounds = Rectangle.Empty;
            }
            ClientBounds = new Rectangle(r.X, r.Y, Math.Max(0, r.Width), Math.Max(0, r.Height));
            if (Panel.ControlContainer != null && Panel.ControlContainer.Bounds != ClientBounds)
                Panel.ControlContainer.Bounds = ClientBounds;
            Panel.Invalidate();
        }

        /// <summary>Sets the border rectangle: inside the resize border while floating, the whole panel while docked.</summary>
        protected virtual void UpdateBorderBounds()
        {
            BorderBounds = Floating ? Rectangle.Inflate(Panel.ClientRectangle, -3, -3) : Panel.ClientRectangle;
        }

        protected virtual void DrawBorder(DockElementsPainter painter)
        {
            if (currentGraphics != null && !BorderBounds.IsEmpty)
                painter.DrawBorder(currentGraphics, new Rectangle(BorderBounds.X, BorderBounds.Y, BorderBounds.Width - 1, BorderBounds.Height - 1));
        }

        /// <summary>Draws the frame by which a floating panel is resized.</summary>
        protected virtual void DrawResizeBorders(PaintEventArgs e, Color borderColor)
        {
            using (var pen = new Pen(borderColor, 3))
                e.Graphics.DrawRectangle(pen, 1, 1, Panel.Width - 3, Panel.Height - 3);
        }

        private Graphics currentGraphics;

        internal void Paint(PaintEventArgs e)
        {
            DockElementsPainter painter = Panel.Painter;
            currentGraphics = e.Graphics;
            try
            {
                if (Floating)
                    DrawResizeBorders(e, SystemColors.ActiveBorder);
                DrawBorder(painter);
                if (HasCaption && !CaptionBounds.IsEmpty)
                {
                    if (Floating)
                        painter.DrawApplicationCaption(new DrawApplicationCaptionArgs(e.Graphics, CaptionBounds, Panel.Font, Panel.Text));
                    else
                        painter.DrawWindowCaption(new DrawWindowCaptionArgs(e.Graphics, CaptionBounds, Panel.Font, Panel.Text, null, Panel.ContainsFocus));
                    Rectangle x = Rectangle.Inflate(CloseButtonBounds, -CaptionHeight / 3, -CaptionHeight / 3);
                    using (var pen = new Pen(SystemColors.ControlText, 1.5f))
                    {
                        e.Graphics.DrawLine(pen, x.Left, x.Top, x.Right, x.Bottom);
                        e.Graphics.DrawLine(pen, x.Left, x.Bottom, x.Right, x.Top);
                    }
                }
            }
            finally
            {
                currentGraphics = null;
            }
        }
    }
}

namespace DevExpress.XtraBars.Docking.ViewInfo
{
    /// <summary>What lies at a point of a dock panel.</summary>
    public class DockPanelHitInfo
    {
    }
}
