namespace CloudAdminCommon.Properties
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal partial class Resources
    {
        /// <summary>
        ///   Looks up a localized string similar to Users and Groups.
        /// </summary>
        internal static string SecurityForItem_LabelUsersAndGroups {
            get {
                return ResourceManager.GetString("SecurityForItem_LabelUsersAndGroups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ident.
        /// </summary>
        internal static string SecurityForItem_ColumnIdent {
            get {
                return ResourceManager.GetString("SecurityForItem_ColumnIdent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not inherit.
        /// </summary>
        internal static string SecurityForItem_ColumnNoInherit {
            get {
                return ResourceManager.GetString("SecurityForItem_ColumnNoInherit", resourceCulture);
            }
        }
    }
}
