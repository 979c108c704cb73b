namespace SolreTro.Project.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Strings {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Strings() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SolreTro.Project.Properties.Strings", typeof(Strings).Assembly);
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
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string resource023C0A8820240D42AABA1CE30C0C4648B4B35653B04800DCD668F02CE4A1E4D6 {
            get {
                return ResourceManager.GetString("resource023C0A8820240D42AABA1CE30C0C4648B4B35653B04800DCD668F02CE4A1E4D6", resourceCulture);
            }
        }
        
        public static string resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4 {
            get {
                return ResourceManager.GetString("resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", resourceCulture);
            }
        }
        
        public static string resource4473CD0B44C2FFB42B2350CFF168AAA585E1BE0E237B9437147D42EB3AC8CD54 {
            get {
                return ResourceManager.GetString("resource4473CD0B44C2FFB42B2350CFF168AAA585E1BE0E237B9437147D42EB3AC8CD54", resourceCulture);
            }
        }
        
        public static string resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044 {
            get {
                return ResourceManager.GetString("resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", resourceCulture);
            }
        }
        
        public static string resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1 {
            get {
                return ResourceManager.GetString("resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", resourceCulture);
            }
        }
        
        public static string resourceF793DE205EAD5AC302C4A1627829DEA41F176B1068B993A32373FC869918374B {
            get {
                return ResourceManager.GetString("resourceF793DE205EAD5AC302C4A1627829DEA41F176B1068B993A32373FC869918374B", resourceCulture);
            }
        }
        
        public static string resource8E588CD187741F1CD76F5FAB77B7208782A8C21D764CE7D7A4CF3AC4E0968873 {
            get {
                return ResourceManager.GetString("resource8E588CD187741F1CD76F5FAB77B7208782A8C21D764CE7D7A4CF3AC4E0968873", resourceCulture);
            }
        }
        
        public static string resourceC4EBC6D4A5832CD9415F906AD03661110C705A72381C8B8B145761D02E2DD23A {
            get {
                return ResourceManager.GetString("resourceC4EBC6D4A5832CD9415F906AD03661110C705A72381C8B8B145761D02E2DD23A", resourceCulture);
            }
        }
    }
}
