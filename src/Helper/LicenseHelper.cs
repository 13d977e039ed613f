using CloudAdminAPI.Access;
using CloudAdminCommon.DataObjects;

namespace CloudAdminCommon.Helper
{
    /// <summary>
    /// The licence check. No licence server can be reached from here: a request for a new
    /// licence is always refused, so no licence is ever taken over.
    /// </summary>
    public static class LicenseHelper
    {
        /// <summary>
        /// Asks the licence location of the settings for a new licence; true when one was taken
        /// over. With showMessages the refusal is reported to the user.
        /// </summary>
        public static bool CheckForAutoLicenseUpdate(CommonEnvSettings settings, bool showMessages)
        {
            if (showMessages)
            {
                MessagesAccessor.Messages.AddMessage(null, MessageTypes.Warning, string.IsNullOrEmpty(settings.LicLocation)
                    ? Properties.Resources.License_NoLocation
                    : string.Format(Properties.Resources.License_Refused, settings.LicLocation));
            }
            return false;
        }
    }
}
