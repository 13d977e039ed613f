// Stand-in for DevExpress.XtraBars.Docking2010 (DevExpress can't be had here): a document manager whose tabbed view shows documents (any control, dock panels too) under tabs drawn by the docking painters.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Styles;

namespace DevExpress.XtraBars.Docking2010
{
    public class DocumentManager : Component
    {
        private Control containerControl;
        private BaseView view;

        public DocumentManager() { View = new TabbedView(); }

        public DocumentManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public BaseView View
        {
            get => view;
            set
            {
                view?.Display.Parent?.Controls.Remove(view.Display);
                view = value;
                Attach();
            }
        }

        /// <summary>The control the view fills.</summary>
        public Control ContainerControl
        {
            get => containerControl;
            set
            {
                containerControl = value;
                Attach();
            }
        }

        private void Attach()
        {
            if (containerControl == null || view == null || view.Display.Parent == containerControl)
                return;
            view.Display.Dock = DockStyle.Fill;
            containerControl.Controls.Add(view.Display);
            view.Display.BringToFront();
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class BaseDocument : Component
    {
        internal BaseDocument(BaseView view, Control control)
        {
            View = view;
            Control = control;
            Caption = control.Text;
        }

        private string caption;

        public BaseView View { get; }
        public Control Control { get; }

        /// <summary>The tab's text; a change lays the tabs out again.</summary>
        public string Caption { get => caption; set { caption = value; View.OnDocumentsChanged(); } }
        public object Tag { get; set; }
    }

    public class DocumentEventArgs : EventArgs
    {
        public DocumentEventArgs(BaseDocument document) { Document = document; }
        public BaseDocument Document { get; }
    }

    public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);

    public abstract class BaseView : Component
    {
        private BaseDocument activeDocument;

        protected BaseView()
        {
            Documents = new DocumentCollection();
        }

        public DocumentCollection Documents { get; }

        /// <summary>The control that shows the view.</summary>
        internal abstract Control Display { get; }

        public BaseDocument ActiveDocument => activeDocument;

        public event DocumentEventHandler DocumentClosed;
        public event DocumentEventHandler DocumentAdded;
        public event DocumentEventHandler DocumentActivated;
        public event DocumentEventHandler DocumentRemoved;

        public BaseDocument AddDocument(Control control)
        {
            BaseDocument document = Documents.FirstOrDefault(d => d.Control == control);
            if (document != null)
                return document;
            document = new Document(this, control);
            Documents.Add(document);
            DocumentAdded?.Invoke(this, new DocumentEventArgs(document));
            OnDocumentsChanged();
            ActivateDocument(control);
            return document;
        }

        public void ActivateDocument(Control control)
        {
            BaseDocument document = Documents.FirstOrDefault(d => d.Control == control);
            if (document == null || document == activeDocument)
                return;
            activeDocument = document;
            OnDocumentsChanged();
            DocumentActivated?.Invoke(this, new DocumentEventArgs(document));
        }

        /// <summary>Closes a document.</summary>
        public void CloseDocument(BaseDocument document)
        {
            // This stub raises no cancelable event before the document goes, unlike DevExpress,
            // whose views raise DocumentClosing first so that a handler can cancel the close. Here
            // the document is removed at once, and DocumentClosed follows.
            RemoveDocument(document.Control);
            DocumentClosed?.Invoke(this, new DocumentEventArgs(document));
        }

        public void RemoveDocument(Control control)
        {
            BaseDocument document = Documents.FirstOrDefault(d => d.Control == control);
            if (document == null)
                return;
            int index = Documents.IndexOf(document);
            Documents.Remove(document);
            control.Parent?.Controls.Remove(control);
            if (activeDocument == document)
            {
                activeDocument = null;
                if (Documents.Count > 0)
                    ActivateDocument(Documents[Math.Min(index, Documents.Count - 1)].Control);
            }
            OnDocumentsChanged();
            DocumentRemoved?.Invoke(this, new DocumentEventArgs(document));
        }

        internal abstract void OnDocumentsChanged();
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class Document : BaseDocument
    {
        internal Document(BaseView view, Control control) : base(view, control) { }

        /// <summary>The tab's appearance: a Header BackColor is drawn as a band across the top of the tab.</summary>
        public DocumentAppearance Appearance { get; } = new DocumentAppearance();
    }

    public class DocumentAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
    }

    public class DocumentCollection : IEnumerable<BaseDocument>
    {
        private readonly List<BaseDocument> documents = new List<BaseDocument>();

        public int Count => documents.Count;
        public BaseDocument this[int index] => documents[index];
        internal void Add(BaseDocument d) => documents.Add(d);
        internal void Remove(BaseDocument d) => documents.Remove(d);
        public int IndexOf(BaseDocument d) => documents.IndexOf(d);

        /// <summary>Puts the document at the index; the view shows the new order when its documents next change.</summary>
        public void Move(int index, BaseDocument d)
        {
            documents.Remove(d);
            documents.Insert(index, d);
        }

        public IEnumerator<BaseDocument> GetEnumerator() => documents.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => documents.GetEnumerator();
    }

    /// <summary>Documents under a row of tabs; the active one fills the rest.</summary>
    public class TabbedView : BaseView
    {
        private readonly TabbedDisplay display;

        public TabbedView()
        {
            display = new TabbedDisplay(this);
        }

        /// <summary>The name of the paint style in BarManagerPaintStyleCollection.Default that draws the tabs.</summary>
        public string PaintStyleName { get; set; }

        internal override Control Display => display;

        internal override void OnDocumentsChanged() => display.UpdateDocuments();

        private class TabbedDisplay : Control
        {
            private readonly TabbedView view;
            private readonly Panel content = new Panel();
            private readonly List<KeyValuePair<BaseDocument, Rectangle>> tabs = new List<KeyValuePair<BaseDocument, Rectangle>>();

            public TabbedDisplay(TabbedView view)
            {
                this.view = view;
                SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
                Controls.Add(content);
            }

            private int TabHeight => Font.Height + 10;

            public void UpdateDocuments()
            {
                BaseDocument active = view.ActiveDocument;
                foreach (BaseDocument d in view.Documents)
                {
                    if (d.Control.Parent != content)
                    {
                        d.Control.Dock = DockStyle.Fill;
                        content.Controls.Add(d.Control);
                    }
                    d.Control.Visible = d == active;
                }
                if (active != null)
                    active.Control.BringToFront();
                PerformLayout();
                Invalidate();
            }

            protected override void OnLayout(LayoutEventArgs levent)
            {
                base.OnLayout(levent);
                int h = view.Documents.Count > 0 ? TabHeight : 0;
                content.Bounds = new Rectangle(0, h, ClientSize.Width, Math.Max(0, ClientSize.Height - h));
                tabs.Clear();
                int x = 2;
                using (Graphics g = CreateGraphics())
                {
                    foreach (BaseDocument d in view.Documents)
                    {
                        string text = d.Caption ?? d.Control.Text;
                        int w = Math.Min(220, TextRenderer.MeasureText(g, text, new Font(Font, FontStyle.Bold)).Width + 40);
                        tabs.Add(new KeyValuePair<BaseDocument, Rectangle>(d, new Rectangle(x, 2, w, TabHeight - 2)));
                        x += w + 1;
                    }
                }
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                e.Graphics.Clear(SystemColors.Control);
                var painter = BarManagerPaintStyleCollection.Default.Get(view.PaintStyleName).ElementsPainter;
                foreach (var tab in tabs)
                {
                    BaseDocument d = tab.Key;
                    var args = new Docking.Paint.DrawTabArgs(e.Graphics, tab.Value, Font, d.Caption ?? d.Control.Text, d == view.ActiveDocument, false);
                    painter.DrawTab(args);
                    Color color = ((Document)d).Appearance.Header.BackColor;
                    if (!color.IsEmpty)
                        using (var band = new SolidBrush(color)) e.Graphics.FillRectangle(band, tab.Value.X, tab.Value.Y, tab.Value.Width, 5);
                    Rectangle x = CloseBox(tab.Value);
                    e.Graphics.DrawLine(SystemPens.ControlText, x.Left, x.Top, x.Right, x.Bottom);
                    e.Graphics.DrawLine(SystemPens.ControlText, x.Left, x.Bottom, x.Right, x.Top);
                }
            }

            private static Rectangle CloseBox(Rectangle tab) => new Rectangle(tab.Right - 14, tab.Y + tab.Height / 2 - 4, 8, 8);

            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                foreach (var tab in tabs)
                {
                    if (!tab.Value.Contains(e.Location))
                        continue;
                    if (e.Button == MouseButtons.Middle || e.Button == MouseButtons.Left && Rectangle.Inflate(CloseBox(tab.Value), 3, 3).Contains(e.Location))
                        view.CloseDocument(tab.Key);
                    else
                    {
                        view.ActivateDocument(tab.Key.Control);
                        tab.Key.Control.Select();
                    }
                    break;
                }
            }
        }
    }
}
