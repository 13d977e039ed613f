using System;
using System.Windows.Forms;
using CloudAdminCommon.Access;
using CloudAdminCommon.DataObjects;
using CloudAdminCommon.Interfaces;

namespace CloudAdminHost
{
    /// <summary>
    /// A connection open in the main window's document area or in a window of its own: holds the
    /// protocol's client control; closing it disconnects the control, closes its window and takes it
    /// out of ConnectionManager.
    /// </summary>
    public class ConnectionDocument : Panel, IConnectionDocument
    {
        private readonly Action<ConnectionDocument> m_Close;
        private bool m_Closed;

        public ConnectionDocument(ConnectionParameter connectionParams, IClientControl clientControl, Action<ConnectionDocument> close)
        {
            ConnectionParams = connectionParams;
            ClientControl = clientControl;
            m_Close = close;
            Text = connectionParams.BaseItem.Text;
            Dock = DockStyle.Fill;
            if (clientControl is Control control)
            {
                control.Dock = DockStyle.Fill;
                Controls.Add(control);
            }
        }

        public ConnectionParameter ConnectionParams { get; }

        public IClientControl ClientControl { get; }

        public void CloseDocument()
        {
            if (m_Closed)
                return;
            m_Closed = true;
            ClientControl.Disconnect();
            m_Close(this);
            (Parent as Form)?.Close();
            ConnectionManagerAccessor.ConnectionManager.RemoveConnection(this);
        }
    }
}
