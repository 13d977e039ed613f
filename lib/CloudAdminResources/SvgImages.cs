/*
 * Exposes each embedded SVG icon as a static property. Every getter passes its own property name,
 * through nameof, to SvgResources.Load, which reads the embedded resource of that name plus ".svg"
 * and parses it. Nothing is cached, so every access reads and parses the resource again and
 * returns a separate SvgImage. A property whose resource is missing still returns an image, the
 * placeholder, so a missing file shows up only on screen.
 */
using DevExpress.Utils.Svg;
using eltaLix.CloudAdmin.Resources.LanguageCommon;

namespace CloudAdminResources
{
    /// <summary>
    /// The shared SVG images. Each call returns a new image from the embedded resource
    /// "&lt;Name&gt;.svg"; a name without its own SVG gets the blank placeholder.
    /// </summary>
    public static class SvgImages
    {
        /// <summary>
        /// The property name is the resource name. Renaming a property changes which SVG it loads,
        /// and if no resource has the new name the icon quietly becomes the placeholder.
        /// </summary>
        public static SvgImage Application => SvgResources.Load(nameof(Application));
        public static SvgImage Applications_Root => SvgResources.Load(nameof(Applications_Root));
        public static SvgImage BrowseCreds => SvgResources.Load(nameof(BrowseCreds));
        public static SvgImage Bullet_Green => SvgResources.Load(nameof(Bullet_Green));
        public static SvgImage Bullet_Grey => SvgResources.Load(nameof(Bullet_Grey));
        public static SvgImage Bullet_Red => SvgResources.Load(nameof(Bullet_Red));
        public static SvgImage Bullet_Yellow => SvgResources.Load(nameof(Bullet_Yellow));
        /// <summary>
        /// Each access returns a new SvgImage, so code that needs the same icon many times should
        /// read the property once and keep the result.
        /// </summary>
        public static SvgImage Connected => SvgResources.Load(nameof(Connected));
        public static SvgImage Connection => SvgResources.Load(nameof(Connection));
        public static SvgImage ConnectionCheckedOut => SvgResources.Load(nameof(ConnectionCheckedOut));
        public static SvgImage ConnectionDeleted => SvgResources.Load(nameof(ConnectionDeleted));
        public static SvgImage ConnectionForbidden => SvgResources.Load(nameof(ConnectionForbidden));
        public static SvgImage ConnectionHome => SvgResources.Load(nameof(ConnectionHome));
        public static SvgImage ConnectionOtherUser => SvgResources.Load(nameof(ConnectionOtherUser));
        public static SvgImage ConnectionReserved => SvgResources.Load(nameof(ConnectionReserved));
        public static SvgImage Connections_Root => SvgResources.Load(nameof(Connections_Root));
        public static SvgImage CredInvalid => SvgResources.Load(nameof(CredInvalid));
        public static SvgImage CredPriv => SvgResources.Load(nameof(CredPriv));
        public static SvgImage CredPub => SvgResources.Load(nameof(CredPub));
        public static SvgImage CredRed => SvgResources.Load(nameof(CredRed));
        public static SvgImage CredRedOk => SvgResources.Load(nameof(CredRedOk));
        public static SvgImage CredRedOther => SvgResources.Load(nameof(CredRedOther));
        public static SvgImage Creds_Root => SvgResources.Load(nameof(Creds_Root));
        public static SvgImage Delete => SvgResources.Load(nameof(Delete));
        public static SvgImage ExtractStyle => SvgResources.Load(nameof(ExtractStyle));
        public static SvgImage Favorites_Root => SvgResources.Load(nameof(Favorites_Root));
        public static SvgImage FolderDelete => SvgResources.Load(nameof(FolderDelete));
        public static SvgImage FolderForbidden => SvgResources.Load(nameof(FolderForbidden));
        public static SvgImage FolderGear => SvgResources.Load(nameof(FolderGear));
        public static SvgImage FolderLock => SvgResources.Load(nameof(FolderLock));
        public static SvgImage FolderRefresh => SvgResources.Load(nameof(FolderRefresh));
        public static SvgImage FolderTime => SvgResources.Load(nameof(FolderTime));
        public static SvgImage Folder_Blue => SvgResources.Load(nameof(Folder_Blue));
        public static SvgImage Folder_Green => SvgResources.Load(nameof(Folder_Green));
        public static SvgImage Folder_Red => SvgResources.Load(nameof(Folder_Red));
        public static SvgImage Folder_Yellow => SvgResources.Load(nameof(Folder_Yellow));
        public static SvgImage Forbidden => SvgResources.Load(nameof(Forbidden));
        public static SvgImage KeySafe => SvgResources.Load(nameof(KeySafe));
        public static SvgImage Layout => SvgResources.Load(nameof(Layout));
        public static SvgImage LayoutsRoot => SvgResources.Load(nameof(LayoutsRoot));
        public static SvgImage LogBook => SvgResources.Load(nameof(LogBook));
        public static SvgImage LogChange => SvgResources.Load(nameof(LogChange));
        public static SvgImage LogError => SvgResources.Load(nameof(LogError));
        public static SvgImage LogHistory => SvgResources.Load(nameof(LogHistory));
        public static SvgImage LogMessages => SvgResources.Load(nameof(LogMessages));
        /// <summary>
        /// The name is used exactly as written, so the resource must be named "LogSecuity.svg".
        /// </summary>
        public static SvgImage LogSecuity => SvgResources.Load(nameof(LogSecuity));
        public static SvgImage Logs => SvgResources.Load(nameof(Logs));
        public static SvgImage PersonBlue => SvgResources.Load(nameof(PersonBlue));
        public static SvgImage PersonGreen => SvgResources.Load(nameof(PersonGreen));
        public static SvgImage Persons => SvgResources.Load(nameof(Persons));
        public static SvgImage Refresh => SvgResources.Load(nameof(Refresh));
        public static SvgImage SelectNone => SvgResources.Load(nameof(SelectNone));
        public static SvgImage Settings => SvgResources.Load(nameof(Settings));
        public static SvgImage StarBlue => SvgResources.Load(nameof(StarBlue));
        public static SvgImage User_Profile => SvgResources.Load(nameof(User_Profile));
        public static SvgImage View => SvgResources.Load(nameof(View));
        public static SvgImage ViewsRoot => SvgResources.Load(nameof(ViewsRoot));
        /// <summary>
        /// Only this name starts in lower case, and because the lookup is case-sensitive the
        /// resource must be named "warning.svg".
        /// </summary>
        public static SvgImage warning => SvgResources.Load(nameof(warning));
    }
}
