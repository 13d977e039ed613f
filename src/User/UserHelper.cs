/*
 * Builds an admin-group membership record for the identity from vCCUser.GetUserIdentity and stores
 * it, adding SID and domain only for non-standalone logins.
 */
namespace CloudAdminCommon.User;

public class UserHelper
{
    /// <summary>
    /// Adds the current CloudAdmin user, who starts and sets up the CloudAdmin
    /// application, to the admin group.
    /// </summary>
    public static void AddCurentUserToAdminGroup()
    {

        var currAdminIvCC = CloudAdminAPI.User.vCCUser.GetUserIdentity();
        var currAdmin = new CloudAdminAPI.Security.SecurityGroupUsers()
        {
            GroupId = CloudAdminAPI.Security.SecurityGroup.AdminGroupId,
            Username = currAdminIvCC.Name
        };

        // The cast assumes the identity is a vCCIdentity; any other type throws
        // InvalidCastException here.
        if (((vCCIdentity)currAdminIvCC).vCCAuthType == vCCAuthType.StandaloneUsernamePassword)
        {
            currAdmin.UserType = CloudAdminAPI.Security.SecurityGroupUserTypes.StandaloneUser;
        }
        else
        {
            currAdmin.UserType = CloudAdminAPI.Security.SecurityGroupUserTypes.ActiveDirectoryUser;
            // Prefer the SID carried by the thread's vCCPrincipal, else fall back to the current
            // Windows account's SID.
            if (System.Threading.Thread.CurrentPrincipal is vCCPrincipal currUser)
            {
                currAdmin.SID = currUser.UserSid;
            }
            else
            {
                currAdmin.SID = System.Security.Principal.WindowsIdentity.GetCurrent().User.Value;
            }
            currAdmin.Domain = currAdminIvCC.Domain;
        }
        // Saved only after every field for the chosen user type is set.
        CloudAdminCommon.Access.DataAccessor.SecurityGroupUsersAdd(currAdmin);


    }

}
