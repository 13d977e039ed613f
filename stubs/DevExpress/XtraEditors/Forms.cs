// Stand-in for DevExpress.XtraEditors forms and dialogs (DevExpress can't be had here): XtraForm, XtraMessageBox and the file and folder dialogs on their WinForms counterparts.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraEditors
{
    public class FormIconOptions
    {
        private readonly Form form;
        private SvgImage svgImage;

        internal FormIconOptions(Form form) { this.form = form; }

        public bool ShowIcon { get => form.ShowIcon; set => form.ShowIcon = value; }

        /// <summary>The window icon, drawn from the SVG image.</summary>
        public SvgImage SvgImage
        {
            get => svgImage;
            set
            {
                svgImage = value;
                if (value?.Render(new Size(32, 32)) is Bitmap bitmap)
                {
                    try
                    {
                        form.Icon = Icon.FromHandle(bitmap.GetHicon());
                    }
                    catch (Exception)
                    {
                        // A platform that makes no icons from bitmaps keeps the default icon.
                    }
                }
            }
        }
    }

    /// <summary>
    /// A plain WinForms form with only IconOptions added; unlike DevExpress's XtraForm, it paints
    /// no skin or skinned title bar.
    /// </summary>
    public class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions = new FormIconOptions(this);
        }

        public FormIconOptions IconOptions { get; }
    }

    /// <summary>
    /// Each overload passes straight to the WinForms MessageBox, so the user sees the system
    /// message box rather than DevExpress's skinned dialog.
    /// </summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) =>
            MessageBox.Show(owner, text, caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) =>
            MessageBox.Show(text, caption, buttons, icon);
    }

    /// <summary>
    /// Wraps the WinForms FolderBrowserDialog and copies SelectedPath back only on OK; DevExpress's
    /// XtraFolderBrowserDialog shows its own skinned dialog instead.
    /// </summary>
    public class XtraFolderBrowserDialog : Component
    {
        public string SelectedPath { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;

        public DialogResult ShowDialog() => ShowDialog(null);

        public DialogResult ShowDialog(IWin32Window owner)
        {
            using (var dialog = new FolderBrowserDialog { SelectedPath = SelectedPath, Description = Description })
            {
                DialogResult result = owner == null ? dialog.ShowDialog() : dialog.ShowDialog(owner);
                if (result == DialogResult.OK)
                    SelectedPath = dialog.SelectedPath;
                return result;
            }
        }
    }

    /// <summary>
    /// Open and save dialogs here are the WinForms ones made by CreateDialog, not DevExpress's
    /// skinned file dialogs; only FileName is copied back, and only on OK.
    /// </summary>
    public abstract class XtraFileDialog : Component
    {
        public string FileName { get; set; } = string.Empty;
        public string Filter { get; set; } = string.Empty;
        public string Title { get; set; } = string.Empty;
        public string InitialDirectory { get; set; } = string.Empty;
        public bool RestoreDirectory { get; set; }

        internal abstract FileDialog CreateDialog();

        public DialogResult ShowDialog() => ShowDialog(null);

        public DialogResult ShowDialog(IWin32Window owner)
        {
            using (FileDialog dialog = CreateDialog())
            {
                dialog.FileName = FileName;
                dialog.Filter = Filter;
                dialog.Title = Title;
                dialog.InitialDirectory = InitialDirectory;
                dialog.RestoreDirectory = RestoreDirectory;
                DialogResult result = owner == null ? dialog.ShowDialog() : dialog.ShowDialog(owner);
                if (result == DialogResult.OK)
                    FileName = dialog.FileName;
                return result;
            }
        }
    }

    public class XtraOpenFileDialog : XtraFileDialog
    {
        internal override FileDialog CreateDialog() => new OpenFileDialog();
    }

    public class XtraSaveFileDialog : XtraFileDialog
    {
        internal override FileDialog CreateDialog() => new SaveFileDialog();
    }

    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }
    public enum TileItemImageScaleMode { Default, NoScale, Stretch, ZoomInside, ZoomOutside, Squeeze }

    public class TileItemElementAppearances
    {
        public DevExpress.Utils.AppearanceObject Normal { get; } = new DevExpress.Utils.AppearanceObject();
    }
}
