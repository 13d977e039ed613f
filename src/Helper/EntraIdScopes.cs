/*
 * Names two scope choices, Login and Browse, for Entra ID requests.
 */
using Microsoft.Graph;
using Microsoft.Graph.Me.SendMail;

namespace CloudAdminCommon.Helper
{
    public enum EntraIdScopes
    {
        Login, Browse
    }
}
