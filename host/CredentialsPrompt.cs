/*
 * Builds a fixed-size dialog with user and password boxes and a save check box in a two-column
 * table, plus OK and Cancel at the bottom. It stores nothing itself: the three controls are public
 * so whoever shows the dialog can read them after it closes.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CloudAdminHost
{
    /// <summary>
    /// Asks for the credentials to connect with ("Connect as" custom credentials); the user may
    /// keep them as a credential item.
    /// </summary>
    public class CredentialsPrompt : Form
    {
        public readonly TextBox UsernameBox = new TextBox { Width = 240 };
        public readonly TextBox PasswordBox = new TextBox { Width = 240, UseSystemPasswordChar = true };
        public readonly CheckBox SaveBox = new CheckBox { Text = "Save as a credential item", AutoSize = true };

        public CredentialsPrompt(string connectionName)
        {
            Text = "Connect to " + connectionName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(380, 150);
            // Dock Fill lets the table take whatever space the bottom button bar leaves.
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            table.Controls.Add(new Label { Text = "User (DOMAIN\\user)", AutoSize = true }, 0, 0);
            table.Controls.Add(UsernameBox, 1, 0);
            table.Controls.Add(new Label { Text = "Password", AutoSize = true }, 0, 1);
            table.Controls.Add(PasswordBox, 1, 1);
            table.Controls.Add(SaveBox, 1, 2);
            // A DialogResult on each button closes the modal dialog with that result, without
            // click handlers.
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            // Right-to-left flow puts Cancel, added first, at the right edge and OK to its left.
            var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Bottom, Height = 36 };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            // Docking is laid out from the last added control back, so the bottom bar is placed
            // first and the filled table gets the rest.
            Controls.Add(table);
            Controls.Add(buttons);
            // Enter triggers OK and Escape triggers Cancel.
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
