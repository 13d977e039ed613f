using System;
using System.IO;
using CloudAdminAPI.BaseIds;
using CloudAdminAPI.DataObjects;
using CloudAdminCommon.Config;
using CloudAdminCommon.User;
using CloudAdminDataAccess;
using CommonHelper.Helper;

namespace CloudAdminCommon.Access
{
    /// <summary>The environment the program works in.</summary>
    public static class EnvironmentAccessor
    {
        public static EnvironmentData CurrentEnvironment { get; private set; }

        /// <summary>
        /// Opens the environment's store as DataAccessor.ActiveData: a database environment its SQL
        /// Server database, a local one (File, LocalDesktop, Team) its folder (ConnectionString, or
        /// Environments\&lt;name&gt; under SettingsFilePath). A local folder opened for the first time
        /// gets the root items, and the current user becomes its administrator.
        /// </summary>
        public static void Open(EnvironmentData environment)
        {
            if (environment.EnvironmentType == EnvironmentTypes.Database)
            {
                DataAccessor.ActiveData = new SqlDataAccessor(ConnectionHelper.DecryptConnectionString(environment.ConnectionString));
            }
            else if (environment.EnvironmentType == EnvironmentTypes.File || environment.EnvironmentType == EnvironmentTypes.LocalDesktop
                || environment.EnvironmentType == EnvironmentTypes.Team)
            {
                string folder = string.IsNullOrEmpty(environment.ConnectionString)
                    ? Path.Combine(ConfigDataAccessor.SettingsFilePath, "Environments", string.Join("_", environment.EnvironmentName.Split(Path.GetInvalidFileNameChars())))
                    : environment.ConnectionString;
                DataAccessor.ActiveData = new FileDataAccessor(folder);
                if (CreateRootItems())
                {
                    UserHelper.AddCurentUserToAdminGroup();
                }
            }
            else
            {
                throw new NotSupportedException("No data store exists for " + environment.EnvironmentType + " environments.");
            }
            CurrentEnvironment = environment;
            ConfigDataAccessor.Load();
        }

        /// <summary>Adds the root items that are missing; true when none existed (a new environment).</summary>
        private static bool CreateRootItems()
        {
            bool created = DataAccessor.BaseItemGet(RootItemIds.Settings) == null;
            AddRoot(RootItemIds.Connections, Guid.Empty, NodeTypeIds.FolderConnections, Properties.Resources.RootItem_Connections, ImageIds.RootConnections);
            AddRoot(RootItemIds.Credentials, Guid.Empty, NodeTypeIds.FolderCredentials, Properties.Resources.RootItem_Credentials, ImageIds.RootCredentials);
            AddRoot(RootItemIds.Applications, Guid.Empty, NodeTypeIds.FolderApplications, Properties.Resources.RootItem_Applications, ImageIds.RootApplications);
            AddRoot(RootItemIds.Favorites, Guid.Empty, NodeTypeIds.FolderFavorites, Properties.Resources.RootItem_Favorites, ImageIds.RootFavorites);
            AddRoot(RootItemIds.Layouts, Guid.Empty, NodeTypeIds.Layout, Properties.Resources.RootItem_Layouts, ImageIds.RootLayouts);
            AddRoot(RootItemIds.Views, Guid.Empty, NodeTypeIds.View, Properties.Resources.RootItem_Views, ImageIds.RootViews);
            AddRoot(RootItemIds.Settings, Guid.Empty, NodeTypeIds.Settings, Properties.Resources.RootItem_Settings, ImageIds.Settings);
            AddRoot(GlobalIds.ID_DEFAULT_CONNECTION, RootItemIds.Settings, NodeTypeIds.Connection, Properties.Resources.RootItem_DefaultConnection, ImageIds.Connection);
            return created;
        }

        private static void AddRoot(Guid itemId, Guid parentId, Guid nodeTypeId, string text, Guid imageId)
        {
            if (DataAccessor.BaseItemGet(itemId) == null)
            {
                DataAccessor.BaseItemSet(new BaseItem { ItemId = itemId, ParentItemId = parentId, NodeTypeId = nodeTypeId, Text = text, ImageId = imageId });
            }
        }
    }

    /// <summary>
    /// The fixed ids of the root items every local environment holds (ConnectionManager's
    /// ID_CREDENTIALS_ROOT, ID_FAVORITES_ROOT and ID_LAYOUTS_ROOT are Credentials, Favorites and
    /// Layouts); the default connection (GlobalIds.ID_DEFAULT_CONNECTION) sits under Settings.
    /// </summary>
    public static class RootItemIds
    {
        public static readonly Guid Connections = new Guid("7c1e2a40-3b6d-4f0a-9e51-0a1b2c3d4e01");
        public static readonly Guid Credentials = new Guid("7c1e2a40-3b6d-4f0a-9e51-0a1b2c3d4e02");
        public static readonly Guid Applications = new Guid("7c1e2a40-3b6d-4f0a-9e51-0a1b2c3d4e03");
        public static readonly Guid Favorites = new Guid("7c1e2a40-3b6d-4f0a-9e51-0a1b2c3d4e04");
        public static readonly Guid Layouts = new Guid("7c1e2a40-3b6d-4f0a-9e51-0a1b2c3d4e05");
        public static readonly Guid Views = new Guid("7c1e2a40-3b6d-4f0a-9e51-0a1b2c3d4e06");
        public static readonly Guid Settings = new Guid("7c1e2a40-3b6d-4f0a-9e51-0a1b2c3d4e07");
    }
}
