/*
 * Lists five protection options with explicit codes 0 to 4, so reordering members keeps their
 * values.
 */
namespace CloudAdminCommon.Config
{
    public enum EnvironmentProtectionTypes
    {
        WindowsAccount = 0,
        UsernamePassword = 1,
        StandardPassword = 2,
        EnvironmentPassword = 3,
        Smartcard = 4
    }
}
