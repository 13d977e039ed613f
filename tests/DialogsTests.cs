using System.Linq;
using CloudAdminCommon.Access;
using CloudAdminCommon.DataObjects;
using CloudAdminCommon.Dialogs;
using CommonHelper.Helper;
using DevExpress.XtraEditors;
using prileno.vSIT2;
using Xunit;
using static CloudAdminCommon.Tests.ShownDialogs;
using BaseIds = CloudAdminAPI.BaseIds;

namespace CloudAdminCommon.Tests
{
    internal static class ShownDialogs
    {
        /// <summary>Shows a dialog without waiting, as it is before the user acts on it.</summary>
        public static T Shown<T>(T dialog) where T : System.Windows.Forms.Form
        {
            dialog.Show();
            return dialog;
        }
    }

    public class DialogsTests : PagesTestBase
    {
        [Fact]
        public void TypedCredentialsAreSavedUnderTheCredentialsRoot()
        {
            using (var dialog = Shown(new AddCredentialsForm(@"CORP\alice", "pa55")))
            {
                Find<RadioGroup>(dialog, "radioGroupIsPrivate").EditValue = true;
                Find<SimpleButton>(dialog, "simpleButtonOK").PerformClick();
            }
            var item = DataAccessor.BaseItemGetChilds(ConnectionManager.ID_CREDENTIALS_ROOT).Single(i => i.Text == @"CORP\alice");
            Assert.Equal(BaseIds.NodeTypeIds.Credential, item.NodeTypeId);
            Assert.True(item.Private);
            Assert.Equal(DataAccessor.UserId, item.UserId);
            var creds = (CredentialsProperties)SerializerFunctions.GetObjectFromXmlString(typeof(CredentialsProperties),
                DataAccessor.PropertiesGet(item.ItemId, item.NodeTypeId, BaseIds.NodeRolePropertyIds.CredentialProperties));
            Assert.Equal("CORP", creds.Domain);
            Assert.Equal("alice", creds.Username);
            Assert.Equal("pa55", vSecureIT2.GetClearTextPassword(creds.Password));
        }

        [Fact]
        public void CustomIconNeedsADescriptionAndShowsItsPreview()
        {
            using (var dialog = Shown(new CustomSvgImageDialog(new SvgImageParams { Text = "DB" })))
            {
                Assert.False(Find<SimpleButton>(dialog, "simpleButtonOK").Enabled);
                Find<TextEdit>(dialog, "textEditDescription").Text = "Database";
                Assert.True(Find<SimpleButton>(dialog, "simpleButtonOK").Enabled);
                Assert.NotNull(Find<DevExpress.XtraEditors.SvgImageBox>(dialog, "svgImageBox1").SvgImage);
                Assert.Equal("Database", dialog.SvgImageData.Name);
                Assert.True(dialog.SvgImageData.CustomImage);
            }
        }
    }
}
