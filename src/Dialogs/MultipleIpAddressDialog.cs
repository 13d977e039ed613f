/*
 * A small modal form edits one primary IP address in a single-line box and any number of
 * additional addresses, one per line, in a multi-line box. Callers set PrimaryIpAddress and
 * AdditionalIpAddresses before showing the form and read them back afterwards. Reads trim each
 * entry, and blank lines are dropped. OK closes the form only when OnOk finds that every non-empty
 * entry parses as an IPAddress. Otherwise a warning names the first bad entry and the form stays
 * open. DialogButtons builds the OK/Cancel row for this form and for SelectMultipleFoldersForm.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using CloudAdminCommon.Properties;

namespace CloudAdminCommon.Dialogs
{
    /// <summary>Edits a connection's IP address and its additional addresses (one a line).</summary>
    public class MultipleIpAddressDialog : Form
    {
        private readonly TextBox textBoxPrimary = new TextBox { Dock = DockStyle.Top };
        private readonly TextBox textBoxAdditional = new TextBox { Dock = DockStyle.Fill, Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical };

        public MultipleIpAddressDialog()
        {
            Text = Resources.MultipleIpAddress_Title;
            ClientSize = new Size(360, 260);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            // Docking lays out the last-added control first. The Fill box is added first so it
            // takes only the space left over, and the Top controls are added bottom-up so the
            // primary label ends at the very top.
            Controls.Add(textBoxAdditional);
            Controls.Add(new Label { Text = Resources.MultipleIpAddress_Additional, Dock = DockStyle.Top, AutoSize = true });
            Controls.Add(textBoxPrimary);
            Controls.Add(new Label { Text = Resources.MultipleIpAddress_Primary, Dock = DockStyle.Top, AutoSize = true });
            DialogButtons.Add(this, OnOk);
        }

        public string PrimaryIpAddress
        {
            get => textBoxPrimary.Text.Trim();
            set => textBoxPrimary.Text = value ?? string.Empty;
        }

        public List<string> AdditionalIpAddresses
        {
            get => Lines().ToList();
            set => textBoxAdditional.Lines = (value ?? new List<string>()).ToArray();
        }

        private IEnumerable<string> Lines()
        {
            return textBoxAdditional.Lines.Select(l => l.Trim()).Where(l => l.Length > 0);
        }

        /// <summary>Every address given must be an IP address.</summary>
        private bool OnOk()
        {
            string wrong = (PrimaryIpAddress.Length > 0 ? new[] { PrimaryIpAddress } : new string[0]).Concat(Lines())
                .FirstOrDefault(a => !IPAddress.TryParse(a, out _));
            if (wrong != null)
            {
                CloudAdminAPI.Access.MessagesAccessor.Messages.AddMessage(this, CloudAdminAPI.Access.MessageTypes.Warning, string.Format(Resources.MultipleIpAddress_Invalid, wrong));
            }
            // True lets the OK handler in DialogButtons set DialogResult.OK and close the form.
            return wrong == null;
        }
    }

    /// <summary>The OK and Cancel buttons at the foot of a plain dialog.</summary>
    internal static class DialogButtons
    {
        /// <summary>OK closes the dialog with DialogResult.OK when canClose (if given) agrees.</summary>
        public static void Add(Form form, Func<bool> canClose)
        {
            // With RightToLeft flow, the first-added Cancel sits at the right edge and OK to its
            // left.
            var panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            var cancel = new Button { Text = CloudAdminResources.Resources.ButtonCancel, DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = CloudAdminResources.Resources.ButtonOK };
            // OK has no DialogResult of its own, so the form closes with OK only when this handler
            // sets it. Cancel closes with no check.
            ok.Click += (s, e) =>
            {
                if (canClose == null || canClose())
                {
                    form.DialogResult = DialogResult.OK;
                }
            };
            panel.Controls.Add(cancel);
            panel.Controls.Add(ok);
            form.Controls.Add(panel);
            // Enter goes through the same Click handler, so the canClose check still applies.
            // Escape maps to Cancel.
            form.AcceptButton = ok;
            form.CancelButton = cancel;
        }
    }
}
