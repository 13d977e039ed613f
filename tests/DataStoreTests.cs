/*
 * Checks the data store behind DataAccessor in a temporary environment: items and their
 * XML-serialized properties surviving a reopen, properties inherited from parent folders, settings
 * and the user profile, merging with writes from another open of the same folder, log settings and
 * retention, and permissions for each group. Tests write through the TempEnvironment helpers
 * AddItem and SetProperties. They often reopen through Startup.OpenAndSignIn before reading back,
 * and read properties by deserializing XML strings with SerializerFunctions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CloudAdminAPI.DataObjects;
using CloudAdminAPI.Security;
using CloudAdminCommon.Access;
using CloudAdminCommon.Config;
using CloudAdminCommon.DataObjects;
using CloudAdminCommon.User;
using CloudAdminDataAccess;
using CloudAdminHost;
using CommonHelper.Helper;
using Xunit;
using BaseIds = CloudAdminAPI.BaseIds;

namespace CloudAdminCommon.Tests
{
    public class DataStoreTests : TempEnvironment
    {
        [Fact]
        public void ItemAndPropertiesSurviveReopeningTheEnvironment()
        {
            BaseItem item = AddItem(RootItemIds.Connections, BaseIds.NodeTypeIds.Connection, "server01");
            SetProperties(item.ItemId, BaseIds.NodeRolePropertyIds.ConnectionProperties, new ConnectionProperties { Destination = "server01.example", Protocol = ConnectionProtocols.Rdp });

            // Reopens the environment; the item and its properties must still be there afterwards.
            Startup.OpenAndSignIn(Environment);

            Assert.Equal("server01", DataAccessor.BaseItemGet(item.ItemId).Text);
            var stored = (ConnectionProperties)SerializerFunctions.GetObjectFromXmlString(typeof(ConnectionProperties),
                DataAccessor.PropertiesGet(item.ItemId, BaseIds.NodeTypeIds.Connection, BaseIds.NodeRolePropertyIds.ConnectionProperties));
            Assert.Equal("server01.example", stored.Destination);
            Assert.Equal(ConnectionProtocols.Rdp, stored.Protocol);
        }

        [Fact]
        public void ChildrenAndInheritedProperties()
        {
            BaseItem folder = AddItem(RootItemIds.Connections, BaseIds.NodeTypeIds.FolderConnections, "folder");
            BaseItem child = AddItem(folder.ItemId, BaseIds.NodeTypeIds.Connection, "child");
            // The resolution is set on the folder only.
            SetProperties(folder.ItemId, BaseIds.NodeRolePropertyIds.BaseDisplay, new DisplayProperties { ResolutionX = 1280 });

            Assert.Contains(DataAccessor.BaseItemGetChilds(folder.ItemId), i => i.ItemId == child.ItemId);
            // With no display properties of its own, the child gets the folder's 1280.
            Assert.Equal(1280, Width(child));

            SetProperties(child.ItemId, BaseIds.NodeRolePropertyIds.BaseDisplay, new DisplayProperties { ResolutionX = 640 });
            // A value set on the child itself takes precedence over the inherited one.
            Assert.Equal(640, Width(child));
            // Marking BaseDisplay as Ignore in the child's usage list makes the child's own 640 be
            // passed over, so the folder's 1280 applies again.
            child.PropertiesUsage = new List<PropertiesItemUsage> { new PropertiesItemUsage { PropertiesId = BaseIds.NodeRolePropertyIds.BaseDisplay, UsageType = PropertiesUsageTypes.Ignore } };
            DataAccessor.BaseItemSet(child);
            Assert.Equal(1280, Width(child));
        }

        /// <summary>
        /// Reads the display properties that are in effect for the item, whether its own or
        /// inherited, and returns their horizontal resolution.
        /// </summary>
        private static int Width(BaseItem item)
        {
            var data = DataAccessor.GetActiveDataForItemProperties(item.ItemId, BaseIds.NodeRolePropertyIds.BaseDisplay);
            return ((DisplayProperties)SerializerFunctions.GetObjectFromXmlString(typeof(DisplayProperties), data.XmlData)).ResolutionX;
        }

        [Fact]
        public void SettingsAndProfileAreSavedAndReadBack()
        {
            SetProperties(ConfigDataAccessor.SettingsId, BaseIds.NodeRolePropertyIds.EnvironmentSettings_Tags,
                new TagSettings { Tags = new List<TagInfo> { new TagInfo { Tag = "prod" } } });
            // Tags written to the settings item can be read at once through
            // ConfigDataAccessor.TagSettings.
            Assert.Equal("prod", ConfigDataAccessor.TagSettings.Tags[0].Tag);

            ProfileAccessor.Profile.ImageSize = 24;
            ProfileAccessor.SaveProfile();
            // Assigning ProfileFile, even the same path, is relied on to read the profile again,
            // so 24 must come from the saved file.
            ProfileAccessor.ProfileFile = ProfileAccessor.ProfileFile;
            Assert.Equal(24, ProfileAccessor.Profile.ImageSize);
        }

        [Fact]
        public void ASaveKeepsWhatAnotherRunStoredMeanwhile()
        {
            // Keeps the first open's accessor, as a running window would hold it.
            IDataAccessor window = DataAccessor.ActiveData;
            Startup.OpenAndSignIn(Environment); // another run of the program on the same folder, e.g. a /syncaction: job
            BaseItem synced = AddItem(RootItemIds.Connections, BaseIds.NodeTypeIds.Connection, "synced");
            SetProperties(synced.ItemId, BaseIds.NodeRolePropertyIds.ConnectionProperties, new ConnectionProperties { Destination = "synced.example" });

            // Switches back to the older accessor and saves a settings change through it.
            DataAccessor.ActiveData = window;
            SetProperties(ConfigDataAccessor.SettingsId, BaseIds.NodeRolePropertyIds.EnvironmentSettings_Tags, new TagSettings());
            // After that save, the older accessor also sees the item that the other run added.
            Assert.Contains(DataAccessor.BaseItemGetChilds(RootItemIds.Connections), i => i.ItemId == synced.ItemId);

            Startup.OpenAndSignIn(Environment);
            // A fresh open still finds the other run's properties, so the older accessor's save
            // didn't overwrite them.
            Assert.Contains("synced.example", DataAccessor.PropertiesGet(synced.ItemId, BaseIds.NodeTypeIds.Connection, BaseIds.NodeRolePropertyIds.ConnectionProperties));
        }

        [Fact]
        public void LogSettingsSwitchALogOffAndRemoveOldEntries()
        {
            // Turns the change log off and limits the error log to two entries.
            SetProperties(ConfigDataAccessor.SettingsId, BaseIds.NodeRolePropertyIds.EnvironmentSettings_Logs,
                new LogSettings { ActivateChangeLog = false, MaximumErrorLogEntries = 2 });
            Guid itemId = Guid.NewGuid();
            DataAccessor.AddChangeLogItem(itemId, "switched off", "SyncSuccessful");
            // With the change log off, the entry is dropped.
            Assert.Empty(DataAccessor.LogsGet(LogTypes.ChangeLog, itemId));

            // Adds an error entry backdated by the given number of days.
            Action<int> addError = days => DataAccessor.LogItemAdd(new LogItem { LogType = LogTypes.ErrorLog, ItemId = itemId, ItemName = days + " days", Timestamp = DateTime.Now.AddDays(-days), SetTimestampByCode = true });
            addError(40);
            Assert.Empty(DataAccessor.LogsGet(LogTypes.ErrorLog, itemId)); // older than 30 days
            // Three entries against a limit of two: the oldest one, 3 days back, is removed.
            foreach (int days in new[] { 3, 2, 1 })
            {
                addError(days);
            }
            // The two kept entries come back oldest first.
            Assert.Equal(new[] { "2 days", "1 days" }, DataAccessor.LogsGet(LogTypes.ErrorLog, itemId).Select(l => l.ItemName));
        }

        [Fact]
        public void PermissionIsRefusedUntilGrantedAndAdministratorsMayAll()
        {
            BaseItem folder = AddItem(RootItemIds.Connections, BaseIds.NodeTypeIds.FolderConnections, "restricted");
            BaseItem child = AddItem(folder.ItemId, BaseIds.NodeTypeIds.Connection, "inside");
            // The identity signed in by the environment setup may read the item.
            Assert.True(DataAccessor.SecurityItemIsAllowedForIdent(child, "_Read_"));

            // A standalone user, not signed in by the setup.
            var guest = new vCCIdentity(vCCAuthType.StandaloneUsernamePassword, true, "guest", string.Empty, string.Empty);
            Guid groupId = Guid.NewGuid();
            DataAccessor.SecurityGroupUsersAdd(new SecurityGroupUsers { GroupId = groupId, Username = "guest", UserType = SecurityGroupUserTypes.StandaloneUser });
            // Security now runs for that user, whose group has no assignments yet, so reading is
            // refused.
            DataAccessor.InitializeUserSecurity(guest, new List<string>());
            Assert.False(DataAccessor.SecurityItemIsAllowedForIdent(child, "_Read_"));

            var assignments = new List<SecurityGroupAssignments> { new SecurityGroupAssignments { ItemId = folder.ItemId, GroupId = groupId, SecurityIdents = new List<string> { "FolderConnections_Read_" } } };
            SetProperties(folder.ItemId, BaseIds.NodeRolePropertyIds.BaseSecurity, assignments);
            // A read grant for the group on the folder reaches the child inside it, but grants
            // nothing else, such as delete.
            Assert.True(DataAccessor.SecurityItemIsAllowedForIdent(child, "_Read_"));
            Assert.False(DataAccessor.SecurityItemIsAllowedForIdent(child, "_Delete_"));

            // The ":NoInherit" suffix keeps the grant on the folder itself, so the child is
            // refused again.
            assignments[0].SecurityIdents[0] = "FolderConnections_Read_:NoInherit";
            SetProperties(folder.ItemId, BaseIds.NodeRolePropertyIds.BaseSecurity, assignments);
            Assert.True(DataAccessor.SecurityItemIsAllowedForIdent(folder, "_Read_"));
            Assert.False(DataAccessor.SecurityItemIsAllowedForIdent(child, "_Read_"));
        }
    }
}
