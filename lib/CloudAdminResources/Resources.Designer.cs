using System.Globalization;
using System.Resources;
using eltaLix.CloudAdmin.Resources.Language;

namespace CloudAdminResources
{
    /// <summary>The shared strings (Resources.resx), in the shape the resource designer generates.</summary>
    public class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager(ResourceNames.Shared, typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        public static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>Looks up "Add".</summary>
        public static string ButtonAdd => ResourceManager.GetString("ButtonAdd", resourceCulture);

        /// <summary>Looks up "Add...".</summary>
        public static string ButtonAddWithDots => ResourceManager.GetString("ButtonAddWithDots", resourceCulture);

        /// <summary>Looks up "Browse...".</summary>
        public static string ButtonBrowse => ResourceManager.GetString("ButtonBrowse", resourceCulture);

        /// <summary>Looks up "Cancel".</summary>
        public static string ButtonCancel => ResourceManager.GetString("ButtonCancel", resourceCulture);

        /// <summary>Looks up "Edit...".</summary>
        public static string ButtonEditWithDots => ResourceManager.GetString("ButtonEditWithDots", resourceCulture);

        /// <summary>Looks up "OK".</summary>
        public static string ButtonOK => ResourceManager.GetString("ButtonOK", resourceCulture);

        /// <summary>Looks up "Remove".</summary>
        public static string ButtonRemove => ResourceManager.GetString("ButtonRemove", resourceCulture);

        /// <summary>Looks up "Error".</summary>
        public static string Error => ResourceManager.GetString("Error", resourceCulture);

        /// <summary>Looks up "Complete (objects and properties)".</summary>
        public static string Properties_SyncType_Complete => ResourceManager.GetString("Properties_SyncType_Complete", resourceCulture);

        /// <summary>Looks up "Objects only".</summary>
        public static string Properties_SyncType_OnlyObjects => ResourceManager.GetString("Properties_SyncType_OnlyObjects", resourceCulture);

        /// <summary>Looks up "Delete".</summary>
        public static string Sync_DeleteOptionDelete => ResourceManager.GetString("Sync_DeleteOptionDelete", resourceCulture);

        /// <summary>Looks up "Ignore".</summary>
        public static string Sync_DeleteOptionIgnore => ResourceManager.GetString("Sync_DeleteOptionIgnore", resourceCulture);

        /// <summary>Looks up "Show delete icon".</summary>
        public static string Sync_DeleteOptionShowDeleteIcon => ResourceManager.GetString("Sync_DeleteOptionShowDeleteIcon", resourceCulture);

        /// <summary>Looks up "Warning".</summary>
        public static string Warning => ResourceManager.GetString("Warning", resourceCulture);
    }
}
