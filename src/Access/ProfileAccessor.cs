using System.IO;
using System.Xml.Serialization;
using CloudAdminCommon.Config;

namespace CloudAdminCommon.Access
{
    /// <summary>The user's profile on this machine, kept in an XML file and read on first use.</summary>
    public static class ProfileAccessor
    {
        private static ProfileData s_Profile;
        private static string s_ProfileFile;

        /// <summary>The profile file: profile.xml in SettingsFilePath unless the host sets another.</summary>
        public static string ProfileFile
        {
            get => s_ProfileFile ?? Path.Combine(ConfigDataAccessor.SettingsFilePath, "profile.xml");
            set
            {
                s_ProfileFile = value;
                s_Profile = null;
            }
        }

        /// <summary>The profile as stored, or a new default one when the file is missing.</summary>
        public static ProfileData Profile
        {
            get
            {
                if (s_Profile == null)
                {
                    string file = ProfileFile;
                    if (File.Exists(file))
                    {
                        using (FileStream stream = File.OpenRead(file))
                        {
                            s_Profile = (ProfileData)new XmlSerializer(typeof(ProfileData)).Deserialize(stream);
                        }
                    }
                    else
                    {
                        s_Profile = new ProfileData();
                    }
                }
                return s_Profile;
            }
        }

        public static void SaveProfile()
        {
            string file = ProfileFile;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
            using (FileStream stream = File.Create(file))
            {
                new XmlSerializer(typeof(ProfileData)).Serialize(stream, Profile);
            }
        }
    }
}
