/*
 * Four status levels for progress reporting: information, warning, success and error.
 */
using CloudAdminAPI.Helper;
using CloudAdminResources = eltaLix.CloudAdmin.Resources.Language;
using CloudAdminCommonResources = eltaLix.CloudAdmin.Resources.LanguageCommon;

namespace CloudAdminCommon.Dialogs
{
    public enum ProgressStatus { Information, Warning, Successful, Error }
}
