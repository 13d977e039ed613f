namespace CloudAdminAPI.DataObjects
{
    /// <summary>Kinds of saved navigation view; the values are the indexes of the view type choices.</summary>
    public enum ViewType
    {
        FILTER,
        FIND,
        LAYOUT
    }

    /// <summary>When the notification-area icon shows; the values are the indexes of the choices.</summary>
    public enum SysTrayIconNotificationTypes
    {
        Never,
        Minimized,
        Always
    }
}

namespace CloudAdminAPI.DataObjects
{
    /// <summary>The menu a plug-in's connection control adds to the host (IPlugInConnectionControlMenuExtension).</summary>
    public class ExtensionMenu
    {
    }
}
