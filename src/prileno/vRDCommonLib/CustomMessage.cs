/*
 * Holds a timestamped message with a severity type, free-text details and an optional exception,
 * and renders it for display or logging. The single-line helpers flatten line breaks, and
 * ContentAndDetailsOrException builds on them, as does ToString for the content and details.
 * MessageType picks a message box icon and, for Information alone, an image.
 */
using System;
using System.Text;
using System.Drawing;
using CloudAdminResources;
using System.Windows.Forms;

namespace prileno.vRDCommonLib
{
    public class CustomMessage
    {
        public DateTime DateCreated { get; set; }
        public string Content { get; set; }
        public MessageTypes MessageType { get; set; }
        public Exception Exception { get; set; }
        public string Details { get; set; }

        /// <summary>
        /// Content "A\nB" with exception message "x" yields "A  B", a newline, then "x"; the second
        /// line is added only when non-empty.
        /// </summary>
        public string ContentAndDetailsOrException
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(GetSingleLineContent());
                if (GetSingleLineDetailsOrException() != string.Empty)
                {
                    sb.Append(Environment.NewLine + GetSingleLineDetailsOrException());
                }
                return sb.ToString();
            }
        }

        public string DetailsOrException
        {
            get
            {
                // An exception's message takes precedence over Details when both are set.
                if (Exception != null)
                {
                    return Exception.Message;
                }

                if (Details != null)
                {
                    if (Details != string.Empty)
                    {
                        return Details;
                    }
                }

                return string.Empty;
            }
        }

        public Image MessageTypeImage
        {
            get
            {
                // Information is the only type with an image; the rest return null.
                switch (MessageType)
                {
                    case MessageTypes.Information:
                        return Images.information24;
                }

                return null;
            }
        }

        public MessageBoxIcon MessageBoxIcon
        {
            get
            {
                switch (MessageType)
                {
                    case MessageTypes.Error:
                        return MessageBoxIcon.Error;
                    case MessageTypes.Warning:
                        return MessageBoxIcon.Warning;
                    case MessageTypes.Information:
                        return MessageBoxIcon.Information;
                    case MessageTypes.Question:
                        return MessageBoxIcon.Question;
                }
                // Reached only for integer values cast to MessageTypes outside the four named
                // members.
                return MessageBoxIcon.None;
            }
        }

        public string GetSingleLineContent()
        {
            // Expects Content to be set. CRLF is replaced first, so it becomes two spaces rather
            // than four from separate CR and LF passes.
            return Content.Replace("\r\n", "  ").Replace("\r", "  ").Replace("\n", "  ");
        }

        public string GetSingleLineDetails()
        {
            if (Details == null)
            {
                return string.Empty;
            }
            return Details.Replace("\r\n", "  ").Replace("\r", "  ").Replace("\n", "  ");
        }

        public string GetSingleLineDetailsOrException()
        {
            // DetailsOrException never returns null, so no guard is needed here.
            return DetailsOrException.Replace("\r\n", "  ").Replace("\r", "  ").Replace("\n", "  ");
        }

        public override string ToString()
        {
            string dividerLine = "-----------------------------";
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(dividerLine);
            sb.AppendLine(MessageType.ToString() + " (" + DateCreated.ToString() + ")");
            sb.AppendLine(dividerLine);
            sb.AppendLine(GetSingleLineContent());

            // Uses Details alone; an exception's text appears in full, stack trace included, in
            // the block below.
            if (GetSingleLineDetails() != string.Empty)
            {
                sb.AppendLine(GetSingleLineDetails());
            }

            sb.AppendLine(dividerLine);
            if (Exception != null)
            {
                sb.AppendLine(Exception.ToString());
                sb.AppendLine(dividerLine);
            }
            return sb.ToString();
        }
    }

    /// <summary>
    /// Explicit values keep each member's number stable if members are reordered.
    /// </summary>
    public enum MessageTypes
    {
        Information = 0,
        Warning = 1,
        Error = 2,
        Question = 3
    }
}
