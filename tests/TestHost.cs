using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CloudAdminAPI.Access;
using CloudAdminAPI.DataObjects;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.Access;
using CloudAdminCommon.Config;
using CloudAdminHost;
using CommonHelper.Helper;

namespace CloudAdminCommon.Tests
{
    /// <summary>Loads the plug-in once per test run, as the host does at start.</summary>
    public static class TestHost
    {
        private static readonly object s_Lock = new object();
        private static bool s_Loaded;

        public static void EnsurePlugInLoaded()
        {
            lock (s_Lock)
            {
                if (!s_Loaded)
                {
                    PlugInLoader.Load((IPlugIn)new PlugInBase());
                    s_Loaded = true;
                }
            }
        }
    }

    /// <summary>
    /// A new local environment in a temporary folder, opened and signed in to as the start does;
    /// deleted on Dispose. Test classes that use the store derive from it.
    /// </summary>
    public abstract class TempEnvironment : IDisposable
    {
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), "cloudadmin-" + Guid.NewGuid().ToString("N"));
        protected readonly EnvironmentData Environment;

        protected TempEnvironment()
        {
            TestHost.EnsurePlugInLoaded();
            ConfigDataAccessor.SettingsFilePath = Path.Combine(Folder, "settings");
            ProfileAccessor.ProfileFile = Path.Combine(Folder, "settings", "profile.xml");
            Environment = new EnvironmentData { EnvironmentName = "Test", EnvironmentType = EnvironmentTypes.LocalDesktop, ConnectionString = Path.Combine(Folder, "env") };
            Startup.OpenAndSignIn(Environment);
        }

        public virtual void Dispose()
        {
            Directory.Delete(Folder, true);
        }

        /// <summary>Adds an item to the store; a private one belongs to the signed-in user.</summary>
        protected static BaseItem AddItem(Guid parentId, Guid nodeTypeId, string text, Guid imageId = default(Guid), bool isPrivate = false)
        {
            var item = new BaseItem { ItemId = Guid.NewGuid(), ParentItemId = parentId, NodeTypeId = nodeTypeId, Text = text, ImageId = imageId, Private = isPrivate, UserId = isPrivate ? DataAccessor.UserId : Guid.Empty };
            DataAccessor.BaseItemSet(item);
            return item;
        }

        /// <summary>Stores a page's data object on the item (for all users unless a user is given).</summary>
        protected static void SetProperties(Guid itemId, Guid propertiesId, object value, Guid userId = default(Guid))
        {
            DataAccessor.PropertiesSet(null, new PropertiesItemData { ItemId = itemId, PropertiesId = propertiesId, UserId = userId, XmlData = SerializerFunctions.GetXmlStringForObject(value.GetType(), value) });
        }

        protected static T Find<T>(Control parent, string name) => (T)(object)parent.Controls.Find(name, true).Single();

        /// <summary>Runs show, which shows a modal dialog of type T, and answers the dialog through answer as a user would.</summary>
        protected static void AnswerDialog<T>(Action show, Action<T> answer) where T : Form
        {
            using (var user = new Timer { Interval = 200 })
            {
                user.Tick += (s, e) =>
                {
                    T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                    if (dialog != null)
                    {
                        user.Stop();
                        answer(dialog);
                    }
                };
                user.Start();
                show();
            }
        }

        /// <summary>Runs show, answering the message box it shows with its default button (Yes) as a user would.</summary>
        protected static void Confirming(Action show)
        {
            using (var user = new Timer { Interval = 200 })
            {
                user.Tick += (s, e) => Application.OpenForms.Cast<Form>().LastOrDefault()?.AcceptButton?.PerformClick();
                user.Start();
                show();
            }
        }

        /// <summary>Runs action, closing every open form (the message boxes it shows) as a user would.</summary>
        protected static void ClosingForms(Action action)
        {
            using (var closer = new Timer { Interval = 200 })
            {
                closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().ToList().ForEach(f => f.Close());
                closer.Start();
                action();
            }
        }
    }

    /// <summary>Keeps the texts of the program's messages instead of showing them.</summary>
    public class MessageRecorder : IMessages
    {
        public readonly List<string> Texts = new List<string>();
        public void AddMessage(IWin32Window owner, MessageTypes messageType, string text) => Texts.Add(text);
        public void AddMessage(IWin32Window owner, MessageTypes messageType, string caption, string text) => Texts.Add(text);
        public void AddMessage(IWin32Window owner, MessageTypes messageType, string text, Exception exception) => Texts.Add(text);
        public void AddMessage(IWin32Window owner, MessageTypes messageType, string text, Exception exception, bool showPopup) => Texts.Add(text);
        public void AddMessage(IWin32Window owner, MessageTypes messageType, string caption, string text, Exception exception) => Texts.Add(text);
    }
}
