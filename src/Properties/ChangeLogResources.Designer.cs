namespace CloudAdminCommon.Properties
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal partial class ChangeLogResources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ChangeLogResources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CloudAdminCommon.Properties.ChangeLogResources", typeof(ChangeLogResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Synchronized with the source.
        /// </summary>
        internal static string SyncSuccessful {
            get {
                return ResourceManager.GetString("SyncSuccessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change log deleted.
        /// </summary>
        internal static string ChangeLogDeleted {
            get {
                return ResourceManager.GetString("ChangeLogDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error log deleted.
        /// </summary>
        internal static string ErrorLogDeleted {
            get {
                return ResourceManager.GetString("ErrorLogDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Security log deleted.
        /// </summary>
        internal static string SecurityLogDeleted {
            get {
                return ResourceManager.GetString("SecurityLogDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Computer log deleted.
        /// </summary>
        internal static string LogbookDeleted {
            get {
                return ResourceManager.GetString("LogbookDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to History log deleted.
        /// </summary>
        internal static string HistoryLogDeleted {
            get {
                return ResourceManager.GetString("HistoryLogDeleted", resourceCulture);
            }
        }
    }
}
