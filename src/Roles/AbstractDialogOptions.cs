/*
 * Declares a delegate that takes one flag, true for private and false for public, to switch that
 * setting.
 */
using System.Windows.Forms;
using CloudAdminAPI.DataObjects;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.Roles;
using CloudAdminResources = eltaLix.CloudAdmin.Resources.Language;
using CloudAdminCommonResources = eltaLix.CloudAdmin.Resources.LanguageCommon;
using CloudAdminCommon.DataObjects;

namespace CloudAdminCommon.Roles
{
    public delegate void SetPrivatePublic(bool isPrivate);
}
