/*
 * Builds a fixed-size reason dialog with a label and ReasonBox stacked at the top and OK and
 * Cancel at the bottom; the caller shows it and reads ReasonBox after it closes. The mandatory
 * flag changes only the label's wording.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CloudAdminHost
{
    /// <summary>Asks for the reason of a connect, as the connection's Pre-/Post-Actions page says.</summary>
    public class ReasonPrompt : Form
    {
        public readonly TextBox ReasonBox = new TextBox { Dock = DockStyle.Top };

        public ReasonPrompt(string connectionName, bool mandatory)
        {
            Text = "Connect to " + connectionName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(380, 100);
            Padding = new Padding(8);
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Bottom, Height = 36 };
            // With RightToLeft flow the first button added sits rightmost, so Cancel ends up to
            // the right of OK.
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            // The label is added after ReasonBox, so docking places the label above the box.
            Controls.Add(ReasonBox);
            Controls.Add(new Label { Text = mandatory ? "Reason for the connection (required)" : "Reason for the connection", Dock = DockStyle.Top, Height = 24 });
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
