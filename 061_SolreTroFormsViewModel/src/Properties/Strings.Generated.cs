/*
 * Exposes localized strings from the embedded resources as static read-only properties, each a
 * thin wrapper over one ResourceManager lookup. The ResourceManager property creates its manager
 * on first use and caches it in a static field. Every string getter goes through that manager and
 * passes the shared resourceCulture. Setting Culture changes the culture for all later lookups in
 * the process; while it is null, lookups follow the current UI culture. Each property name is also
 * its lookup key, so both must stay equal to the entry names in the resource file.
 */
using System.Reflection;

namespace SolreTro.Forms.ViewModel.Properties {
    /// <summary>
    /// These attributes mark the class as tool-generated. They also tell the debugger to step over
    /// its members.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Strings {
        
        /// <summary>
        /// The cached manager stays null until the ResourceManager getter first runs, and that
        /// getter is the only place that writes it.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// This culture override is shared by every getter. It stays null unless Culture is set,
        /// and a null culture makes GetString use the calling thread's current UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// The constructor is empty and internal because every member is static. The suppression
        /// silences the analyzer warning that nothing calls it.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Strings() {
        }
        
        /// <summary>
        /// EditorBrowsable Advanced hides this property from default IntelliSense listings. It does
        /// not change access.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Creation is lazy and takes no lock. Two threads arriving together can each build
                // a manager, and the later assignment wins. Both use the same base name and
                // assembly.
                if ((resourceMan == null)) {
                    // The base name must match the manifest name of the embedded resources in the
                    // assembly that holds Strings. If it does not, the first lookup throws
                    // MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SolreTro.Forms.ViewModel.Properties.Strings", typeof(Strings).Assembly);
                    resourceMan = temp;
                }
                // After the first call the field is never replaced, since nothing in the class
                // resets it to null.
                return resourceMan;
            }
        }
        
        /// <summary>
        /// Culture is a plain static get/set with no validation. An assignment applies to every
        /// thread and every getter below until it is changed again.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                // Returns null until someone sets a culture.
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// The hash-named accessors here follow the same pattern as the named ones further down.
        /// The property name is passed unchanged as the key, so renaming one without renaming the
        /// resource entry breaks the lookup.
        /// </summary>
        public static string resource858451263B1B9B4125FD9FB9A40F5959543162E04A14AEC2712A45882F2D6E54 {
            get {
                // If the key is absent from every culture in the fallback chain, GetString returns
                // null instead of throwing. Callers can therefore get null from any of these
                // properties.
                return ResourceManager.GetString("resource858451263B1B9B4125FD9FB9A40F5959543162E04A14AEC2712A45882F2D6E54", resourceCulture);
            }
        }
        
        public static string resourceDD3DAC208C073C82BA94AF5BE9F3F21FAFC37EBF5541873970AD1D25744C6C6D {
            get {
                return ResourceManager.GetString("resourceDD3DAC208C073C82BA94AF5BE9F3F21FAFC37EBF5541873970AD1D25744C6C6D", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lookup is case-sensitive, because this class never sets IgnoreCase. A key that
        /// differs from the entry only in letter case yields null.
        /// </summary>
        public static string resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50 {
            get {
                return ResourceManager.GetString("resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", resourceCulture);
            }
        }
        
        public static string resourceAF23F75F78761553DEA0F98FB9F6E84C51EECBE3F9BE4848E223D0C6450333D9 {
            get {
                return ResourceManager.GetString("resourceAF23F75F78761553DEA0F98FB9F6E84C51EECBE3F9BE4848E223D0C6450333D9", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read does a new lookup. The manager keeps loaded resource sets per culture, so
        /// repeated reads do not reload the file but still search by key.
        /// </summary>
        public static string resource80CCD89CD4C287F3CA9F3693982E8034544FEFEBA563C974F93482158E8F0737 {
            get {
                return ResourceManager.GetString("resource80CCD89CD4C287F3CA9F3693982E8034544FEFEBA563C974F93482158E8F0737", resourceCulture);
            }
        }
        
        public static string resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1 {
            get {
                return ResourceManager.GetString("resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", resourceCulture);
            }
        }
        
        /// <summary>
        /// While Culture is null, reads on threads with different UI cultures can return different
        /// text for this same key.
        /// </summary>
        public static string resource91E5FC2337DA7B5C71431121A4E2AD00DF8B935B91D1FF668051A1410288BA52 {
            get {
                return ResourceManager.GetString("resource91E5FC2337DA7B5C71431121A4E2AD00DF8B935B91D1FF668051A1410288BA52", resourceCulture);
            }
        }
        
        public static string resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA {
            get {
                return ResourceManager.GetString("resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolution tries the specific culture first, then its parent culture, and then the
        /// neutral resources embedded in the main assembly.
        /// </summary>
        public static string resource0F2D0E0A3979CE40526BAAF9E9F137639495C782AB3F018D30B257B8A40A1B4F {
            get {
                return ResourceManager.GetString("resource0F2D0E0A3979CE40526BAAF9E9F137639495C782AB3F018D30B257B8A40A1B4F", resourceCulture);
            }
        }
        
        public static string resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120 {
            get {
                return ResourceManager.GetString("resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", resourceCulture);
            }
        }
        
        /// <summary>
        /// If the entry exists but holds something other than a string, GetString throws
        /// InvalidOperationException instead of returning a value.
        /// </summary>
        public static string resourceDD167905DE0DEFCAF72DE673EE44C07431770D129CCFFAB286BD2EDFDAF62396 {
            get {
                return ResourceManager.GetString("resourceDD167905DE0DEFCAF72DE673EE44C07431770D129CCFFAB286BD2EDFDAF62396", resourceCulture);
            }
        }
        
        public static string resource5E12491E963FAB8CA9DBA6E4CEAC588D555EE5EDCC07DD208024C5C4EBBBD8C4 {
            get {
                return ResourceManager.GetString("resource5E12491E963FAB8CA9DBA6E4CEAC588D555EE5EDCC07DD208024C5C4EBBBD8C4", resourceCulture);
            }
        }
        
        /// <summary>
        /// There is no setter, so changing this text means editing the resource entry.
        /// </summary>
        public static string resource9E803ACD72FFF7D0FAEBC02910986A9540DEDB8EAA01384FBC664B13E728E2D6 {
            get {
                return ResourceManager.GetString("resource9E803ACD72FFF7D0FAEBC02910986A9540DEDB8EAA01384FBC664B13E728E2D6", resourceCulture);
            }
        }
        
        public static string resourceBD82CF16699BE29EC05CBB763199C12F0DCED428DDE8381DBDD31C1D5DD0E8D4 {
            get {
                return ResourceManager.GetString("resourceBD82CF16699BE29EC05CBB763199C12F0DCED428DDE8381DBDD31C1D5DD0E8D4", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nothing is cached in this class. A value read and stored before Culture changes keeps
        /// the old language wherever it was stored.
        /// </summary>
        public static string resourceAA7F49DF2617222D51AF61B0202D0FB444186FC94E80FA6B5E184F3370F137E8 {
            get {
                return ResourceManager.GetString("resourceAA7F49DF2617222D51AF61B0202D0FB444186FC94E80FA6B5E184F3370F137E8", resourceCulture);
            }
        }
        
        public static string resourceD007357C6060AF717B69AF129D8032570D8053EE54F5AA3C190CB15FB7FC3CD2 {
            get {
                return ResourceManager.GetString("resourceD007357C6060AF717B69AF129D8032570D8053EE54F5AA3C190CB15FB7FC3CD2", resourceCulture);
            }
        }
        
        /// <summary>
        /// These getters take no arguments and do no formatting. Any placeholders in the stored
        /// text are left as they are.
        /// </summary>
        public static string resource0E570CA6FABE24F94E52C1833F3FFD25567022BEB826FA16891F3322051BC221 {
            get {
                return ResourceManager.GetString("resource0E570CA6FABE24F94E52C1833F3FFD25567022BEB826FA16891F3322051BC221", resourceCulture);
            }
        }
        
        public static string resourceE35C9C0DC7D2A8411592A77934EFF2AC599AF57F1BC5155961EE159A3366076F {
            get {
                return ResourceManager.GetString("resourceE35C9C0DC7D2A8411592A77934EFF2AC599AF57F1BC5155961EE159A3366076F", resourceCulture);
            }
        }
        
        /// <summary>
        /// The first read of any property here triggers creation of the shared manager through the
        /// ResourceManager getter. That first access carries the cost of setting it up.
        /// </summary>
        public static string resource8CCCA21378C0FA832AFF5BC009717900E24569E464D5B882ACDED7E24E54E9DD {
            get {
                return ResourceManager.GetString("resource8CCCA21378C0FA832AFF5BC009717900E24569E464D5B882ACDED7E24E54E9DD", resourceCulture);
            }
        }
        
        public static string resource17EC3809E02C569B9BE6150000E1D30DAABF211357878C8AF86B2D5A3ADCD09D {
            get {
                return ResourceManager.GetString("resource17EC3809E02C569B9BE6150000E1D30DAABF211357878C8AF86B2D5A3ADCD09D", resourceCulture);
            }
        }
        
        /// <summary>
        /// A missing manifest is reported on the first read of a getter, not when the type loads,
        /// because no lookup runs before then.
        /// </summary>
        public static string resource8B240D05A71F8184CAB0DCD34F7F30EA5DD5DE26E7F5E80C84E74BA15A9DC84E {
            get {
                return ResourceManager.GetString("resource8B240D05A71F8184CAB0DCD34F7F30EA5DD5DE26E7F5E80C84E74BA15A9DC84E", resourceCulture);
            }
        }
        
        public static string resource0834609B5A0FE859A715910E71902EE61097DB3FA11F84ABAB4D0A877DDA991C {
            get {
                return ResourceManager.GetString("resource0834609B5A0FE859A715910E71902EE61097DB3FA11F84ABAB4D0A877DDA991C", resourceCulture);
            }
        }
        
        /// <summary>
        /// The order of declaration has no effect. Each accessor depends only on its key and the
        /// culture in effect at the call.
        /// </summary>
        public static string resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468 {
            get {
                return ResourceManager.GetString("resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", resourceCulture);
            }
        }
        
        public static string resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E {
            get {
                return ResourceManager.GetString("resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", resourceCulture);
            }
        }
        
        /// <summary>
        /// Because the state is static, code that sets Culture must restore it. Otherwise later
        /// lookups in the same process see the changed culture.
        /// </summary>
        public static string resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0 {
            get {
                return ResourceManager.GetString("resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", resourceCulture);
            }
        }
        
        public static string resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF {
            get {
                return ResourceManager.GetString("resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", resourceCulture);
            }
        }
        
        /// <summary>
        /// A culture-specific satellite only needs the entries it overrides. Any key it lacks falls
        /// back to the neutral value for that same key.
        /// </summary>
        public static string resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132 {
            get {
                return ResourceManager.GetString("resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", resourceCulture);
            }
        }
        
        public static string resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27 {
            get {
                return ResourceManager.GetString("resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", resourceCulture);
            }
        }
        
        public static string resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8 {
            get {
                return ResourceManager.GetString("resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8", resourceCulture);
            }
        }
        
        public static string resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044 {
            get {
                return ResourceManager.GetString("resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", resourceCulture);
            }
        }
        
        /// <summary>
        /// An empty string stored in the resource file comes back empty, which is distinct from the
        /// null returned for a missing key.
        /// </summary>
        public static string resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4 {
            get {
                return ResourceManager.GetString("resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", resourceCulture);
            }
        }
        
        public static string resourceE214A00D1970AC76C14568EC30396052FB04091A9F999BAC1A9801B4E347D7D9 {
            get {
                return ResourceManager.GetString("resourceE214A00D1970AC76C14568EC30396052FB04091A9F999BAC1A9801B4E347D7D9", resourceCulture);
            }
        }
        
        public static string resource137EB92E22011EA73721479D389AB6A53D3AD0E5334D311294174AA29A34BEF7 {
            get {
                return ResourceManager.GetString("resource137EB92E22011EA73721479D389AB6A53D3AD0E5334D311294174AA29A34BEF7", resourceCulture);
            }
        }
        
        public static string resourceFFB2623AAD3197DEA187EF0E058696C34ABE751BCBCF6667ED8D591C2858E5FE {
            get {
                return ResourceManager.GetString("resourceFFB2623AAD3197DEA187EF0E058696C34ABE751BCBCF6667ED8D591C2858E5FE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is the full identifier. The lookup adds no prefix; the base name was fixed once,
        /// when the manager was built.
        /// </summary>
        public static string resource95B83C73AAD098FC85D63CAB6E1CCFA6D4C75ECA64480EF328FF6FFA2DDD9501 {
            get {
                return ResourceManager.GetString("resource95B83C73AAD098FC85D63CAB6E1CCFA6D4C75ECA64480EF328FF6FFA2DDD9501", resourceCulture);
            }
        }
        
        public static string resourceD9BA3B7D7B333D01D9D3308EE80F505091271A27A6DC538F3BA24E6CA8E6AD8E {
            get {
                return ResourceManager.GetString("resourceD9BA3B7D7B333D01D9D3308EE80F505091271A27A6DC538F3BA24E6CA8E6AD8E", resourceCulture);
            }
        }
        
        public static string resource4C24303E9118F3D4CF75F8DB3C52CD868D50C6B6CD0D2EA7C65B425715B669FA {
            get {
                return ResourceManager.GetString("resource4C24303E9118F3D4CF75F8DB3C52CD868D50C6B6CD0D2EA7C65B425715B669FA", resourceCulture);
            }
        }
        
        public static string resource0FA27B2BFC53679BC75CA358478AB836005AAA116A865365E9BE9B9EEAC69FEE {
            get {
                return ResourceManager.GetString("resource0FA27B2BFC53679BC75CA358478AB836005AAA116A865365E9BE9B9EEAC69FEE", resourceCulture);
            }
        }
        
        /// <summary>
        /// All these accessors share one resourceCulture. To get a specific culture for one call, a
        /// caller must use the public ResourceManager directly with its own culture argument.
        /// </summary>
        public static string resource4871E843CADBE3C8B8B0800612008E82B5CD36C340A389132E932C5B93AC3BB7 {
            get {
                return ResourceManager.GetString("resource4871E843CADBE3C8B8B0800612008E82B5CD36C340A389132E932C5B93AC3BB7", resourceCulture);
            }
        }
        
        public static string resourceB37358D4F3BC90FB756F16AADFEEC0E39E5A18875CC0CC2A5B1FF763983DC12D {
            get {
                return ResourceManager.GetString("resourceB37358D4F3BC90FB756F16AADFEEC0E39E5A18875CC0CC2A5B1FF763983DC12D", resourceCulture);
            }
        }
        
        public static string resourceE7233BEE0DED96416552F8098FA29821FB82970D574BD503831E1C7B631964C4 {
            get {
                return ResourceManager.GetString("resourceE7233BEE0DED96416552F8098FA29821FB82970D574BD503831E1C7B631964C4", resourceCulture);
            }
        }
        
        public static string resource2E0E960AB3204127B1DCE399C9984C81F52A79F4D85CB0C3AFDDCFCFE8A2B48C {
            get {
                return ResourceManager.GetString("resource2E0E960AB3204127B1DCE399C9984C81F52A79F4D85CB0C3AFDDCFCFE8A2B48C", resourceCulture);
            }
        }
        
        /// <summary>
        /// The only mutable state behind these getters is the two static fields, resourceMan and
        /// resourceCulture.
        /// </summary>
        public static string resource2C68E54B43F0F5600FD677648DEDD7F59331DAB855A8F1334D3C6399662AB8AE {
            get {
                return ResourceManager.GetString("resource2C68E54B43F0F5600FD677648DEDD7F59331DAB855A8F1334D3C6399662AB8AE", resourceCulture);
            }
        }
        
        public static string resourceABBB75F181D5A6FA04F8E50797A5961A6B28124B3B51140507882ED34CFB25EE {
            get {
                return ResourceManager.GetString("resourceABBB75F181D5A6FA04F8E50797A5961A6B28124B3B51140507882ED34CFB25EE", resourceCulture);
            }
        }
        
        public static string resource00F4A3600046A21B65750D1F17DA9DE053D7BFA9E0DA75DD030E2608478FA87F {
            get {
                return ResourceManager.GetString("resource00F4A3600046A21B65750D1F17DA9DE053D7BFA9E0DA75DD030E2608478FA87F", resourceCulture);
            }
        }
        
        public static string resource7E656444C2D7C28D207C500AE08C78A63728FF885246C350EFA10CEAE1D4A6E5 {
            get {
                return ResourceManager.GetString("resource7E656444C2D7C28D207C500AE08C78A63728FF885246C350EFA10CEAE1D4A6E5", resourceCulture);
            }
        }
        
        public static string resource6417AC9348793418031B9A67C5475860E3CB950AA12C76CD8DD39CBCFB76155E {
            get {
                return ResourceManager.GetString("resource6417AC9348793418031B9A67C5475860E3CB950AA12C76CD8DD39CBCFB76155E", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last hash-named accessor. The named ones that follow are grouped first by
        /// field and then by view model.
        /// </summary>
        public static string resource99008B850BD77684F3914D08D40EF467DA7C66094DA785DE4D2548A63AA0EEF4 {
            get {
                return ResourceManager.GetString("resource99008B850BD77684F3914D08D40EF467DA7C66094DA785DE4D2548A63AA0EEF4", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to General.
        /// </summary>
        public static string GroupName {
            // GroupName is the one key without a field or view-model prefix.
            get {
                return ResourceManager.GetString("GroupName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string Description_Caption {
            // The fields Description, DisplayDescription, DetailDescription and FormLinks each get
            // three keys, suffixed _Caption, _Description and _WaterMark. Each of the three is
            // looked up separately.
            get {
                return ResourceManager.GetString("Description_Caption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The name of the entry.
        /// </summary>
        public static string Description_Description {
            // The _Description suffix marks the explanatory text for a field.
            // Description_Description is therefore the explanation of the Description field
            // itself.
            get {
                return ResourceManager.GetString("Description_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string Description_WaterMark {
            // Caption and watermark are separate keys even where their stored text is the same, so
            // a translation can change one without the other.
            get {
                return ResourceManager.GetString("Description_WaterMark", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Display Description.
        /// </summary>
        public static string DisplayDescription_Caption {
            // DisplayDescription repeats the three-suffix pattern. Only the prefix differs from
            // the Description keys above.
            get {
                return ResourceManager.GetString("DisplayDescription_Caption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The description shown for the entry.
        /// </summary>
        public static string DisplayDescription_Description {
            get {
                return ResourceManager.GetString("DisplayDescription_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Display Description.
        /// </summary>
        public static string DisplayDescription_WaterMark {
            get {
                return ResourceManager.GetString("DisplayDescription_WaterMark", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Detail Description.
        /// </summary>
        public static string DetailDescription_Caption {
            // DetailDescription follows the same pattern. Its keys differ from the
            // DisplayDescription keys only in the prefix.
            get {
                return ResourceManager.GetString("DetailDescription_Caption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The detail shown for the entry.
        /// </summary>
        public static string DetailDescription_Description {
            get {
                return ResourceManager.GetString("DetailDescription_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Detail Description.
        /// </summary>
        public static string DetailDescription_WaterMark {
            get {
                return ResourceManager.GetString("DetailDescription_WaterMark", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Forms.
        /// </summary>
        public static string FormLinks_Caption {
            // FormLinks completes the field groups with the same Caption, Description and
            // WaterMark triple.
            get {
                return ResourceManager.GetString("FormLinks_Caption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The forms that use this entry.
        /// </summary>
        public static string FormLinks_Description {
            get {
                return ResourceManager.GetString("FormLinks_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Forms.
        /// </summary>
        public static string FormLinks_WaterMark {
            get {
                return ResourceManager.GetString("FormLinks_WaterMark", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Form Importance.
        /// </summary>
        public static string FormImportanceViewModel_Class_Description {
            // Each view model gets three keys, suffixed _Class_Description, _Singular_Name and
            // _Plural_Name. Singular and plural are stored as separate entries rather than built
            // in code.
            get {
                return ResourceManager.GetString("FormImportanceViewModel_Class_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Form Importance.
        /// </summary>
        public static string FormImportanceViewModel_Singular_Name {
            get {
                return ResourceManager.GetString("FormImportanceViewModel_Singular_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Form Importances.
        /// </summary>
        public static string FormImportanceViewModel_Plural_Name {
            // The plural is its own entry, so a language with irregular plurals needs no code
            // change.
            get {
                return ResourceManager.GetString("FormImportanceViewModel_Plural_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Form Status.
        /// </summary>
        public static string FormStatusViewModel_Class_Description {
            // The FormStatusViewModel keys mirror the FormImportanceViewModel set above, differing
            // only in the prefix.
            get {
                return ResourceManager.GetString("FormStatusViewModel_Class_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Form Status.
        /// </summary>
        public static string FormStatusViewModel_Singular_Name {
            get {
                return ResourceManager.GetString("FormStatusViewModel_Singular_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Form Statuses.
        /// </summary>
        public static string FormStatusViewModel_Plural_Name {
            get {
                return ResourceManager.GetString("FormStatusViewModel_Plural_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Forms Project.
        /// </summary>
        public static string FormsProjectViewModel_Class_Description {
            // FormsProjectViewModel is the third view-model group. Another view model needs three
            // new resource entries and three matching properties here.
            get {
                return ResourceManager.GetString("FormsProjectViewModel_Class_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Forms Project.
        /// </summary>
        public static string FormsProjectViewModel_Singular_Name {
            get {
                return ResourceManager.GetString("FormsProjectViewModel_Singular_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Forms Projects.
        /// </summary>
        public static string FormsProjectViewModel_Plural_Name {
            // Like every getter in the class, this returns null if the entry is missing for all
            // cultures in the fallback chain.
            get {
                return ResourceManager.GetString("FormsProjectViewModel_Plural_Name", resourceCulture);
            }
        }
    }
}
