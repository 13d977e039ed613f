namespace CloudAdminCommon.Access
{
    /// <summary>
    /// The manager of the external applications started for connections (IExtAppDocument), the
    /// counterpart of ConnectionManager; src only creates it (ExtAppManagerAccessor).
    /// </summary>
    public class ExtAppManager
    {
    }
}
