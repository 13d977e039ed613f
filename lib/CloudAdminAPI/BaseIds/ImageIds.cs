/*
 * Holds fixed Guid ids under readable names, so images can be registered and looked up by a stable
 * id instead of a literal. The fields are plain static readonly values with no logic; they are
 * parsed once when the class is first used and compared by value wherever an ImageId is matched.
 */
using System;

namespace CloudAdminAPI.BaseIds
{
    /// <summary>
    /// Ids of the images that plug-ins register (IBaseImage.ImageId) and items refer to.
    /// </summary>
    public static class ImageIds
    {
        /// <summary>
        /// These are static readonly rather than const because a Guid cannot be a C# constant. A
        /// malformed string here would throw FormatException and fail the class's initialization on
        /// first use, leaving every field in it unusable.
        /// </summary>
        public static readonly Guid Application = new Guid("fae19b4a-e73e-4ae8-b0de-1f5b97cb4516");
        /// <summary>
        /// The ids carry no order or relation between them. Names sharing a prefix, such as these
        /// four, are separate images, and one id cannot be derived from a neighbouring one.
        /// </summary>
        public static readonly Guid Bullet_Green = new Guid("67fdbe37-ced9-48db-a325-f52483224f3d");
        public static readonly Guid Bullet_Grey = new Guid("de529a2b-6e9b-4373-a94c-bd42d336ed8b");
        public static readonly Guid Bullet_Red = new Guid("ebbb1dfe-b4ef-4d6c-9762-74c926a27b9a");
        public static readonly Guid Bullet_Yellow = new Guid("d7673644-e3af-4d76-acf8-753832a27031");
        public static readonly Guid Category_EnvironmentSettings = new Guid("ca26dd6f-ffb5-4cd3-833c-6fcb4adb7e55");
        public static readonly Guid Category_ProfileSettings = new Guid("39e5d287-e8ea-4118-8412-f2af164355bc");
        public static readonly Guid Category_RemoteAccess = new Guid("449b94a1-91ad-49bf-b96b-276114aed2e2");
        public static readonly Guid Category_UserSettings = new Guid("121ae536-eae5-41d4-bee7-a1dfad4054dd");
        /// <summary>
        /// Changing any value here means an image registered under the old value no longer matches
        /// the field.
        /// </summary>
        public static readonly Guid Connection = new Guid("e6a51b1a-3937-4fba-9308-83c7bba55c36");
        public static readonly Guid Connection_CheckedOut = new Guid("12e466bf-7e75-438f-befc-28db4bb4df21");
        public static readonly Guid Connection_Connected = new Guid("6a7c1fe0-5d65-4c1e-b1b7-dbc4d5fcc072");
        public static readonly Guid Connection_Forbidden = new Guid("ccca4f2d-85ec-497e-88d3-606b1ee16fd9");
        public static readonly Guid Connection_OtherUser = new Guid("b3c18ad9-df07-4c2c-a4de-031b76ed65ac");
        public static readonly Guid Connection_Reserved = new Guid("08cca031-ef0d-48cb-96a7-f2b4ef0dd0e0");
        /// <summary>
        /// Each value must also stay unique across the class, because two fields with the same Guid
        /// would be indistinguishable to any comparison by ImageId.
        /// </summary>
        public static readonly Guid Credential = new Guid("288c3923-5fc5-4fe2-9cb7-e2ddfebd047b");
        public static readonly Guid Credential_Invalid = new Guid("bf804bdd-df02-4318-8b84-bd619c25e73d");
        public static readonly Guid Credential_Private = new Guid("438e27dd-5323-44ea-84ed-b2317a734f79");
        public static readonly Guid Credential_Restricted = new Guid("ce938087-14f6-4ae5-b2cb-c97932698b72");
        public static readonly Guid Credential_Restricted_Ok = new Guid("fd359e8c-45f5-471b-afcd-e2c49bca0ddf");
        public static readonly Guid Credential_Restricted_Other = new Guid("38033ba7-0744-4b6a-a538-d7d7a6d617c6");
        public static readonly Guid Deleted = new Guid("56589087-8a49-4246-bdb7-ce53eb7b5a35");
        public static readonly Guid DeletedFolder = new Guid("165960a9-d70a-4313-b4fa-1c6afe4c3a67");
        public static readonly Guid DeletedServer = new Guid("cfbab27b-548c-4b52-9091-058e183f4691");
        public static readonly Guid Folder = new Guid("0a42926a-be74-43bb-b61b-9f4cebf725b3");
        public static readonly Guid FolderBlue = new Guid("839b725a-953a-4eac-ba20-efebae6bba71");
        public static readonly Guid FolderForbidden = new Guid("f6099993-cbd3-40d5-a09e-acc0bd02188f");
        public static readonly Guid FolderGear = new Guid("d12b6125-dc05-49d4-b0d2-5a434a8cf65b");
        public static readonly Guid FolderGreen = new Guid("5ea316cb-1feb-41d8-b359-cd69dec338ff");
        public static readonly Guid FolderLock = new Guid("ece77b79-08c7-4f3b-b8b2-4669254a91c2");
        public static readonly Guid FolderRed = new Guid("fba95749-3a5d-44b8-9c2e-718b61023668");
        public static readonly Guid FolderRefresh = new Guid("34a0c0d0-9bce-482c-82d6-af94016a73de");
        public static readonly Guid FolderTime = new Guid("43f7cc00-4123-44b3-a668-c92bb42f07c2");
        public static readonly Guid KeyFile = new Guid("dcf46bb9-5ed7-4b58-8734-77121f74ec4b");
        public static readonly Guid Layout = new Guid("edeb3a55-4caa-4b9f-9e8e-251a2880c0b6");
        public static readonly Guid LogBook = new Guid("6043502a-8282-406e-b68a-dd7c686d17ab");
        public static readonly Guid LogChange = new Guid("a1c49775-4c1a-4823-a32b-f08b7a81b706");
        public static readonly Guid LogError = new Guid("0cf54499-75d4-4aee-9871-82483a6b786a");
        public static readonly Guid LogHistory = new Guid("327e4f77-f2ad-43b0-8481-b394cffcba86");
        public static readonly Guid LogMessages = new Guid("194b406a-3c60-4182-9114-874268a7ab3a");
        public static readonly Guid LogSecurity = new Guid("4347ec7c-3768-4543-b38d-f879798ae556");
        public static readonly Guid Logs = new Guid("870c1e5c-d05a-4e8e-b393-7fc86ad8ae60");
        public static readonly Guid NodeRole_Keys = new Guid("71e70804-c5d2-430a-bd72-8a970bb31c98");
        public static readonly Guid Refresh = new Guid("fa6cf919-d3f8-40f3-9f37-9584030e7b99");
        /// <summary>
        /// The Root ids, like the rest, are only identifiers; the image they show depends entirely
        /// on what gets registered under them.
        /// </summary>
        public static readonly Guid RootApplications = new Guid("38922681-4d9c-43d1-845d-7dfd27f96a07");
        public static readonly Guid RootConnections = new Guid("9360b929-7001-4605-a704-3395eb882360");
        public static readonly Guid RootCredentials = new Guid("4b12c0ce-039b-4a62-9ce8-9391842a9520");
        public static readonly Guid RootFavorites = new Guid("1f46a84c-0998-436d-8122-d6465b625822");
        public static readonly Guid RootLayouts = new Guid("a9aa1e06-28c8-48cd-8a14-e48e74a6bfc9");
        public static readonly Guid RootLinkedItems = new Guid("1b27d5e3-3fc9-465b-842a-a93f7f2de808");
        public static readonly Guid RootViews = new Guid("b591cf01-6ef6-4897-85d5-92f82ebd2544");
        /// <summary>
        /// Fields are sorted by name, not grouped by use. A new id keeps that order only if placed
        /// by hand, and it needs a fresh Guid rather than a copied one.
        /// </summary>
        public static readonly Guid SelectNone = new Guid("94e64d96-b867-4b4a-9438-5ebc78857100");
        public static readonly Guid Session = new Guid("c22df0b9-aeb2-4d34-af30-bce9fd09316a");
        public static readonly Guid Settings = new Guid("d5c3dd3f-1091-41e3-a04c-05692aad3ce4");
        public static readonly Guid View = new Guid("97745153-7a56-4bdf-9262-22ddfe68d38f");
    }
}
