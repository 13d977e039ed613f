using CloudAdminAPI.Access;
using CloudAdminCommon.DataObjects;

namespace CloudAdminCommon.Helper
{
    /// <summary>
    /// Stand-in for the licence check (no licence server can be had here): a request for a new
    /// licence is always refused, so no licence is ever taken over and no key is made.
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
