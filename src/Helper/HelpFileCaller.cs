using System.IO;
using System.Windows.Forms;

namespace CloudAdminCommon.Helper
{
    /// <summary>Opens a topic of the program's help file (CloudAdmin.chm beside the program), when it is there.</summary>
    public static class HelpFileCaller
    {
        public static void OpenHelpTopic(int topicId)
        {
            string file = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "CloudAdmin.chm");
            if (File.Exists(file))
                Help.ShowHelp(null, file, HelpNavigator.TopicId, topicId.ToString());
        }
    }

    /// <summary>The help topics of the dialogs, numbered as the pages' HelpTopicId in PlugInBase.</summary>
    public static class HelpTopicIds
    {
        public const int CREDENTIALS_OPTIONS = 3008;
        public const int CONNECT_MULTIPLEOPTIONS = 3009;
        public const int SETTINGS_ENV_ICONS = 8984;
        public const int FAVORITES_OPTIONS = 8958;
    }
}
