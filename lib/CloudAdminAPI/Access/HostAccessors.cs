using CloudAdminAPI.Interfaces;

namespace CloudAdminAPI.Access
{
    /// <summary>Holds the main window's services; the host sets DesktopInterface at start-up.</summary>
    public static class DesktopAccessor
    {
        public static IDesktopInterface DesktopInterface { get; set; }
    }

    /// <summary>Holds the message service; the host sets Messages at start-up.</summary>
    public static class MessagesAccessor
    {
        public static IMessages Messages { get; set; }
    }

    public enum MessageTypes
    {
        Information,
        Hint,
        Warning,
        Error
    }
}
