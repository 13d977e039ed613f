/*
 * Fixed Guids naming each property page. A page's NodeRoleProperties.RolePropertiesId carries one
 * of them. An item's PropertiesUsage list marks a page id as Use or Ignore. PropertiesItemData
 * stores the page's data object as XmlData, keyed by ItemId, PropertiesId and UserId. Changing a
 * value here means data already stored under the old value no longer matches it.
 */
using System;

namespace CloudAdminAPI.BaseIds
{
    /// <summary>
    /// Ids of the property pages (INodeRoleProperties.RolePropertiesId); also the PropertiesId under
    /// which an item's page data is stored (IPropertiesItemData).
    /// </summary>
    public static class NodeRolePropertyIds
    {
        /// <summary>
        /// A name says nothing about which node types a page serves; that comes from the page's
        /// NodeTypeId or NodeTypeIdList, as checked by NodeTypeScope.AppliesTo.
        /// </summary>
        public static readonly Guid BaseDisplay = new Guid("e1e83195-d228-4edd-b102-9f9c9a98ed4e");
        /// <summary>
        /// These are static readonly, not const, because a Guid cannot be a compile-time constant;
        /// they cannot appear in switch case labels or attribute arguments, and callers read them
        /// at run time.
        /// </summary>
        public static readonly Guid BaseProperties = new Guid("3f87990e-558a-423d-b6f6-e665c74ae68f");
        public static readonly Guid BaseRoles = new Guid("bb198176-73cc-41a7-92a0-fab3802680a9");
        public static readonly Guid BaseSecurity = new Guid("3a83cd72-4e34-470e-a205-30394128315c");
        public static readonly Guid ConnectionPrePostApp = new Guid("57e4b4b2-5058-468c-862f-4fdf33dea17d");
        public static readonly Guid ConnectionProperties = new Guid("ba790c55-0936-4490-bb58-a71a21de2fe7");
        public static readonly Guid CredAssignment = new Guid("390d5e13-d422-4354-af51-d1b4264ea42e");
        public static readonly Guid CredentialProperties = new Guid("454aa874-8692-4a0f-854b-8f3519c0aae1");
        /// <summary>
        /// Each string is parsed by new Guid when the class is first used; a malformed entry throws
        /// there, and the whole class then fails to initialise, so no id in it can be read.
        /// </summary>
        public static readonly Guid EnvironmentSettings_AddCustomFields = new Guid("df5c3b26-4342-4355-a3d4-4a38c4b295ee");
        public static readonly Guid EnvironmentSettings_Common = new Guid("df05585a-242e-47ac-b25c-2f2864a289b0");
        public static readonly Guid EnvironmentSettings_CustomFields = new Guid("33dfaeda-6bde-4df8-90fe-b4f28f873f85");
        public static readonly Guid EnvironmentSettings_Domain = new Guid("79f82ed1-bb94-4187-ac02-7345dd3491ce");
        public static readonly Guid EnvironmentSettings_EntraId = new Guid("47a278b9-8798-42d5-aeff-254f166bd41c");
        public static readonly Guid EnvironmentSettings_Environment = new Guid("04b0f887-663f-4584-8361-9d57bb02aef7");
        public static readonly Guid EnvironmentSettings_Extensions = new Guid("c22ba374-d938-4458-9f4f-9003383dd98e");
        public static readonly Guid EnvironmentSettings_Icons = new Guid("87595970-4f57-4501-968b-f14f9a81a37e");
        public static readonly Guid EnvironmentSettings_LockStatus = new Guid("13716eb5-23f4-451e-aadd-7eb073eea322");
        public static readonly Guid EnvironmentSettings_LoginMessage = new Guid("ad362711-cfe7-49b6-8eeb-9823ea057609");
        public static readonly Guid EnvironmentSettings_Logs = new Guid("bb4451dc-f9ca-4a3b-9321-9ac76855e2c2");
        public static readonly Guid EnvironmentSettings_Network = new Guid("f0aea82b-3c87-487a-803d-756388b3121c");
        public static readonly Guid EnvironmentSettings_Okta = new Guid("28cb01eb-5cdd-4470-8ea6-c4687aa250f3");
        public static readonly Guid EnvironmentSettings_Permissions = new Guid("9a7fd367-9a53-4ffa-a22f-28d6f86ea9f4");
        public static readonly Guid EnvironmentSettings_SvgImages = new Guid("c16507fc-d32c-4605-a16c-6a6891b7cf31");
        public static readonly Guid EnvironmentSettings_SysLogServers = new Guid("86d7e46c-c6a2-4030-8ca5-07fa1bb7935a");
        public static readonly Guid EnvironmentSettings_Tags = new Guid("4344aea0-de6b-47cf-9bdd-a3fecce232fb");
        public static readonly Guid EnvironmentSettings_Tfa = new Guid("8f442529-0a5b-494b-ae7f-cbe747317834");
        /// <summary>
        /// Every value in this class is distinct; a new entry must not reuse one, since an id
        /// stands for one page and for the data stored under it.
        /// </summary>
        public static readonly Guid ExtAppAssignment = new Guid("ad085d23-6369-4a8c-9e80-e920e6026009");
        public static readonly Guid ExtAppProperties = new Guid("5abc375e-1eb0-464c-a449-226870e64fe8");
        public static readonly Guid FolderConnection = new Guid("8bd023d7-d3fc-4a8c-8b5d-85846e85d9d5");
        /// <summary>
        /// ItemAddCustomFields and EnvironmentSettings_AddCustomFields are different ids, so data
        /// stored under one is never found under the other.
        /// </summary>
        public static readonly Guid ItemAddCustomFields = new Guid("c494b945-f802-4d6e-95ec-d09e6df1d688");
        /// <summary>
        /// Layout_General and View_General differ from NodeTypeIds.Layout and NodeTypeIds.View; a
        /// page is tied to those node types only through its NodeTypeId or NodeTypeIdList.
        /// </summary>
        public static readonly Guid Layout_General = new Guid("de864397-768f-429c-ac5e-e64b93f4539a");
        public static readonly Guid ProfileSettings_Common = new Guid("d70e6a37-e85e-48ee-9d2f-d776adf9967a");
        public static readonly Guid RDP_Program = new Guid("a99a1023-3d2c-45e7-87c9-54f2968be47f");
        /// <summary>
        /// The EnvironmentSettings_ and UserSettings_ prefixes only group names; the page's
        /// AllowedUsageType, for example Settings or UserSettings, decides where it may be used.
        /// </summary>
        public static readonly Guid UserSettings_Application = new Guid("e8816418-8364-4692-93a8-e088a56bd26b");
        public static readonly Guid UserSettings_Connections = new Guid("63bbace5-928d-4a54-aac9-71e0ab71cd1c");
        public static readonly Guid UserSettings_ContextMenu = new Guid("2176fb7f-dfb6-4452-a83b-2893fbb67957");
        public static readonly Guid UserSettings_Favorites = new Guid("39db59f3-af8a-45f6-a4d8-09962905e274");
        public static readonly Guid UserSettings_FilterFind = new Guid("c798f675-0bf4-4df8-ac4e-7d7d7124b721");
        public static readonly Guid UserSettings_Internal = new Guid("2f79db58-b130-4975-9337-9bd805b68cd4");
        public static readonly Guid UserSettings_Layout = new Guid("5cd9a295-6c04-476d-b0c5-8fa690b195fa");
        public static readonly Guid UserSettings_LayoutControls = new Guid("8a354219-1d1d-4d03-8574-e2a78aecc5aa");
        public static readonly Guid UserSettings_LayoutScheme = new Guid("3ccfb9a4-628b-4aef-9cd5-96b19cab81df");
        public static readonly Guid UserSettings_Media = new Guid("1054fc51-8eb8-414c-8ee5-63ba2a00f664");
        public static readonly Guid UserSettings_Messages = new Guid("866899bc-6162-4dcd-b262-bc807b5cf3df");
        public static readonly Guid UserSettings_QuickConnect = new Guid("f2356e02-efc6-4109-b7b4-5a8843bbb376");
        public static readonly Guid UserSettings_QuickSearch = new Guid("238e0b66-29ee-400c-9f5c-e46cda314dcd");
        public static readonly Guid UserSettings_StartupCache = new Guid("5c42cf78-7510-40fb-a97b-fd3a326d5776");
        public static readonly Guid UserSettings_Variables = new Guid("2fc963f4-cbd8-4838-b7cc-754a078c8ada");
        public static readonly Guid UserSettings_WorkingProfiles = new Guid("5c21e2af-b15b-4ccc-947d-21df92c8ae27");
        public static readonly Guid View_General = new Guid("9a2d2b2a-6c70-46a8-8e3a-b0eac8162618");
    }
}
