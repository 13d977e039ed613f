using CloudAdminCommon.DataObjects;

namespace CloudAdminCommon.Interfaces
{
    /// <summary>
    /// A connection open in the host's document area: the window that holds a client control
    /// (IClientControl). The host's document implements it; ConnectionManager keeps them.
    /// </summary>
    public interface IConnectionDocument
    {
        ConnectionParameter ConnectionParams { get; }

        /// <summary>Disconnects the client control and closes the document.</summary>
        void CloseDocument();
    }
}
