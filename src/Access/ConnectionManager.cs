using CloudAdminAPI;
using CloudAdminAPI.DataObjects;
using CloudAdminAPI.DataObjects.Providers;
using CloudAdminAPI.Interfaces;
using CloudAdminAPI.Providers;
using CloudAdminDataAccess.ConnectionRegistry;
using CloudAdminRES = eltaLix.CloudAdmin.Resources.Language;
using CloudAdminCommon.Dialogs;
using CloudAdminCommon.Interfaces;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;
using CAAPIHelper = CloudAdminAPI.Helper;
using DaDPP = CloudAdminDataAccess.DataProviders.Protocol;
using DaDC = CloudAdminDataAccess.ExceptionObjects;
using DaDCR = CloudAdminDataAccess.ConnectionRegistry;
using DaDPr = CloudAdminDataAccess.Providers;
using DCDO = CloudAdminCommon.DataObjects;

namespace CloudAdminCommon.Access
{
    /// <summary>
    /// Outcome of changing the login user; AlreadyExists is kept apart from Error so callers can
    /// treat a duplicate differently from a failure.
    /// </summary>
    public enum ChangeLoginUserResult
    {
        Successful, AlreadyExists, Error
    }

    /// <summary>
    /// Raised with the connection document the manager acted on.
    /// </summary>
    public delegate void ConnectionManagerEventHandlerDelegate(IConnectionDocument connDoc);
}
