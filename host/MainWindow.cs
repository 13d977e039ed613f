using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CloudAdminAPI.Access;
using CloudAdminAPI.DataObjects;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.Helper;
using prileno.vRDCommonLib;

namespace CloudAdminHost
{
    /// <summary>
    /// The host's main window; it serves the program's desktop and message services.
    /// </summary>
    public class MainWindow : Form, IDesktopInterface, IMessages
    {
        private readonly StatusStrip statusStrip = new StatusStrip();
        private readonly Dictionary<ViewType, string> m_NavigationViews = new Dictionary<ViewType, string>();

        public MainWindow(CmdLineArguments arguments)
        {
            Arguments = arguments;
            Text = "CloudAdmin";
            ClientSize = new Size(1000, 700);
            StartPosition = FormStartPosition.CenterScreen;
            statusStrip.Items.Add(new ToolStripStatusLabel());
            Controls.Add(statusStrip);
            DesktopAccessor.DesktopInterface = this;
            MessagesAccessor.Messages = this;
        }

        public CmdLineArguments Arguments { get; }

        /// <summary>Every message the program reported, oldest first.</summary>
        public List<CustomMessage> MessageLog { get; } = new List<CustomMessage>();

        /// <summary>Whether the extended keyboard shortcuts are on.</summary>
        public bool HookManagerActive { get; private set; }

        #region IDesktopInterface

        IWin32Window IDesktopInterface.MainWindow => this;

        public void ExitApp()
        {
            Close();
        }

        public void RestartApp()
        {
            Application.Restart();
        }

        public void OnChangeHookManager(bool active)
        {
            HookManagerActive = active;
        }

        public void OnChangeStatusBar(bool hide)
        {
            statusStrip.Visible = !hide;
        }

        public virtual void LayoutSettingsChanged()
        {
        }

        public virtual Guid OpenPropertiesDialog(IWin32Window owner, IBaseItem item, bool modal)
        {
            return Guid.Empty;
        }

        public virtual void RefreshNodeChilds(IBaseItem item)
        {
        }

        public virtual string SaveBarLayoutToXml()
        {
            return string.Empty;
        }

        public virtual void RestoreDockingLayout(string layoutXml, IEnumerable<object> restoreConnections)
        {
        }

        public void SetCurrentNavigationView(ViewType viewType, string data)
        {
            m_NavigationViews[viewType] = data;
        }

        public string GetCurrentNavigationView(ViewType viewType)
        {
            return m_NavigationViews.TryGetValue(viewType, out string data) ? data : string.Empty;
        }

        #endregion

        #region IMessages

        public void AddMessage(IWin32Window owner, CloudAdminAPI.Access.MessageTypes messageType, string text)
        {
            AddMessage(owner, messageType, Text, text, null, true);
        }

        public void AddMessage(IWin32Window owner, CloudAdminAPI.Access.MessageTypes messageType, string caption, string text)
        {
            AddMessage(owner, messageType, caption, text, null, true);
        }

        public void AddMessage(IWin32Window owner, CloudAdminAPI.Access.MessageTypes messageType, string text, Exception exception)
        {
            AddMessage(owner, messageType, Text, text, exception, true);
        }

        public void AddMessage(IWin32Window owner, CloudAdminAPI.Access.MessageTypes messageType, string text, Exception exception, bool showPopup)
        {
            AddMessage(owner, messageType, Text, text, exception, showPopup);
        }

        public void AddMessage(IWin32Window owner, CloudAdminAPI.Access.MessageTypes messageType, string caption, string text, Exception exception)
        {
            AddMessage(owner, messageType, caption, text, exception, true);
        }

        private void AddMessage(IWin32Window owner, CloudAdminAPI.Access.MessageTypes messageType, string caption, string text, Exception exception, bool showPopup)
        {
            var message = new CustomMessage
            {
                DateCreated = DateTime.Now,
                Content = text ?? string.Empty,
                Exception = exception,
                MessageType = messageType == CloudAdminAPI.Access.MessageTypes.Error ? prileno.vRDCommonLib.MessageTypes.Error
                    : messageType == CloudAdminAPI.Access.MessageTypes.Warning ? prileno.vRDCommonLib.MessageTypes.Warning
                    : prileno.vRDCommonLib.MessageTypes.Information
            };
            MessageLog.Add(message);
            if (showPopup)
            {
                MessageBox.Show(owner ?? this, message.ContentAndDetailsOrException, caption, MessageBoxButtons.OK, message.MessageBoxIcon);
            }
        }

        #endregion
    }
}
