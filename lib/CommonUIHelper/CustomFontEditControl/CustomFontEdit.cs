using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CustomFontEditControl
{
    /// <summary>
    /// A font picker whose EditValue is a System.Drawing.Font (name, size and style), shown as
    /// "Name, 9 pt[, Style]". The editor buttons or a click on the text open the font dialog.
    /// </summary>
    public class CustomFontEdit : PopupBaseEdit
    {
        public CustomFontEdit()
        {
            QueryDisplayText += (s, e) =>
            {
                if (e.EditValue is Font font)
                {
                    e.DisplayText = font.Name + ", " + font.SizeInPoints + " pt" + (font.Style == FontStyle.Regular ? string.Empty : ", " + font.Style);
                }
            };
            ButtonClick += (s, e) => ChooseFont();
            Click += (s, e) => ChooseFont();
        }

        private void ChooseFont()
        {
            if (ReadOnly || !Enabled)
            {
                return;
            }
            using (var dialog = new FontDialog { Font = EditValue as Font ?? Font })
            {
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    EditValue = dialog.Font;
                }
            }
        }
    }
}
