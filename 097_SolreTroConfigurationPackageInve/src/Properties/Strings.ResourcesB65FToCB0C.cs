/*
 * Exposes localized strings as static read-only properties of Strings. Each property looks up one
 * entry by name through ResourceManager.GetString and passes resourceCulture as the culture.
 * Nothing is stored here: every read goes to the ResourceManager and uses whatever resourceCulture
 * holds at that moment, so changing it affects all later reads. The properties do not depend on
 * one another and can be read in any order. Each getter's key has the same text as the property's
 * own name, and that literal, not the identifier, decides which entry comes back.
 */
namespace SolreTro.ConfigurationPackage.Investigation.Dto.Properties {
    public partial class Strings {
        
        /// <summary>
        /// This property has no setter, so assigning to it does not compile, and no instance of
        /// Strings is needed to read it. Its name starts with B65F, and the last property ends the
        /// range at CB0C, the same bounds that appear in the file name.
        /// </summary>
        public static string resourceB65F3F52F8F5B664A8FAE581A0CB025790CB5464D330BCAF5A7ED18034FD078E {
            get {
                // The lookup key is this string literal, not the property name. A rename through a
                // refactoring tool changes only the identifier, so the property keeps returning
                // the same entry. Editing the literal alone makes it look up a different entry.
                return ResourceManager.GetString("resourceB65F3F52F8F5B664A8FAE581A0CB025790CB5464D330BCAF5A7ED18034FD078E", resourceCulture);
            }
        }
        
        /// <summary>
        /// If the resource data has no entry under this key, GetString returns null and does not
        /// throw. Code that reads this property must therefore handle a null string.
        /// </summary>
        public static string resourceB6734682BB8BEE3990985B908866323FBE57D7A981CB59CD98B9DF52C9A89D5B {
            get {
                return ResourceManager.GetString("resourceB6734682BB8BEE3990985B908866323FBE57D7A981CB59CD98B9DF52C9A89D5B", resourceCulture);
            }
        }
        
        /// <summary>
        /// Culture fallback works like this: with resourceCulture set to fr-CA, GetString checks
        /// fr-CA resources first, then fr, then the neutral resources, and returns the first match
        /// it finds.
        /// </summary>
        public static string resourceB68651B7BC92CFB9885829E4E2E96830589999B44A9D01B4FE157211EB5D1A0A {
            get {
                return ResourceManager.GetString("resourceB68651B7BC92CFB9885829E4E2E96830589999B44A9D01B4FE157211EB5D1A0A", resourceCulture);
            }
        }
        
        /// <summary>
        /// When resourceCulture is null, GetString uses the calling thread's CurrentUICulture. Two
        /// threads with different UI cultures can then get different text from this same property.
        /// </summary>
        public static string resourceB69C2E8C07444C9BE8F131F98E07C7B455F1197CC80790FEB80D16632E4B366D {
            get {
                return ResourceManager.GetString("resourceB69C2E8C07444C9BE8F131F98E07C7B455F1197CC80790FEB80D16632E4B366D", resourceCulture);
            }
        }
        
        /// <summary>
        /// If the entry under this key exists but holds a non-string value, such as a byte array,
        /// GetString throws InvalidOperationException. The getter does not catch it, so the
        /// exception reaches whoever read the property.
        /// </summary>
        public static string resourceB6CE788D9786917C9D19ADAA0D904213365607C7F683D7277F508DCF142B4CC2 {
            get {
                return ResourceManager.GetString("resourceB6CE788D9786917C9D19ADAA0D904213365607C7F683D7277F508DCF142B4CC2", resourceCulture);
            }
        }
        
        /// <summary>
        /// If no resources can be found for the requested culture or for the neutral fallback,
        /// GetString throws MissingManifestResourceException. That exception also passes straight
        /// through this getter to the caller.
        /// </summary>
        public static string resourceB6F52C68587F3C82E775035E7A5922E1E09993BE12F3B1D5B8DCFDC05D9410D9 {
            get {
                return ResourceManager.GetString("resourceB6F52C68587F3C82E775035E7A5922E1E09993BE12F3B1D5B8DCFDC05D9410D9", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key matching is case-sensitive unless ResourceManager.IgnoreCase has been set to true.
        /// With the default setting, an entry whose name differs from this literal only in letter
        /// case is not found, and null is returned.
        /// </summary>
        public static string resourceB758A5F34167B9CDD573C314BED93D7D302A11D26999D899EF72CF34D040BC9E {
            get {
                return ResourceManager.GetString("resourceB758A5F34167B9CDD573C314BED93D7D302A11D26999D899EF72CF34D040BC9E", resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter caches nothing, so each read calls GetString again. A caller that keeps a
        /// value it read earlier will not see the effect of a later change to resourceCulture.
        /// </summary>
        public static string resourceB767055613D7507D3C423746A3EA242F3C7935A681C8EF44320493D6180B1F46 {
            get {
                return ResourceManager.GetString("resourceB767055613D7507D3C423746A3EA242F3C7935A681C8EF44320493D6180B1F46", resourceCulture);
            }
        }
        
        /// <summary>
        /// The text comes back exactly as stored, including leading and trailing whitespace, and no
        /// formatting is applied. If the entry holds composite-format placeholders such as {0}, the
        /// caller has to fill them with string.Format.
        /// </summary>
        public static string resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010 {
            get {
                return ResourceManager.GetString("resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", resourceCulture);
            }
        }
        
        /// <summary>
        /// An entry whose value is an empty string returns an empty string, not null. Only a
        /// missing key yields null, so the two cases can be told apart.
        /// </summary>
        public static string resourceB80355750958F901B4DDF92D95E005A4D0AC812F369DE3A9A1602CE4C57C6524 {
            get {
                return ResourceManager.GetString("resourceB80355750958F901B4DDF92D95E005A4D0AC812F369DE3A9A1602CE4C57C6524", resourceCulture);
            }
        }
        
        /// <summary>
        /// Strings is partial, so this property name must be unique across every declaration of the
        /// class. A second property with the same name anywhere in Strings is a compile error.
        /// </summary>
        public static string resourceB809495BA6B735AFA197E347E1CAB1AABAE57E5918CCDF11062FC28833ACEEC1 {
            get {
                return ResourceManager.GetString("resourceB809495BA6B735AFA197E347E1CAB1AABAE57E5918CCDF11062FC28833ACEEC1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Properties are ordered by the characters after "resource"; for example, B809 comes right
        /// after B803. The order does not affect behavior, but it shows where a new entry in this
        /// range belongs.
        /// </summary>
        public static string resourceB81397385312D7FA14A1714BD9BEEB15C212F1AE005B5910E91267878FAF9F74 {
            get {
                return ResourceManager.GetString("resourceB81397385312D7FA14A1714BD9BEEB15C212F1AE005B5910E91267878FAF9F74", resourceCulture);
            }
        }
        
        /// <summary>
        /// When a satellite assembly exists for resourceCulture but lacks this key, the lookup
        /// falls back to the parent culture and then to the neutral resources. It does not fail at
        /// the first culture that misses.
        /// </summary>
        public static string resourceB832002DA297545FF2C6CC36303A5F9B9779A2D7E47BA81C07EF86ACA92181C0 {
            get {
                return ResourceManager.GetString("resourceB832002DA297545FF2C6CC36303A5F9B9779A2D7E47BA81C07EF86ACA92181C0", resourceCulture);
            }
        }
        
        /// <summary>
        /// Both ResourceManager and resourceCulture are read on every call, not captured when the
        /// class loads. Both must be usable before any property here is first read.
        /// </summary>
        public static string resourceB8985E8D6C98E245CE88DD3EDDDEEB0D937DD182B0B5C9D9E56CB31989B0D47F {
            get {
                return ResourceManager.GetString("resourceB8985E8D6C98E245CE88DD3EDDDEEB0D937DD182B0B5C9D9E56CB31989B0D47F", resourceCulture);
            }
        }
        
        /// <summary>
        /// A read of this property runs as follows. The getter hands the literal key and the
        /// current resourceCulture to GetString, and the string found for that culture, or for its
        /// nearest fallback, is returned unchanged.
        /// </summary>
        public static string resourceB8A38B39DA93BDB08B030923CD60125D2D610545A30C105C798E684937392242 {
            get {
                return ResourceManager.GetString("resourceB8A38B39DA93BDB08B030923CD60125D2D610545A30C105C798E684937392242", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal must match the stored entry name character for character, including the
        /// leading "resource" prefix. With the prefix left out, the lookup finds nothing and
        /// returns null.
        /// </summary>
        public static string resourceBA07FB612751118D8166D691A14E787D2A60FC972A6E03ABA0E1024A5E9EB367 {
            get {
                return ResourceManager.GetString("resourceBA07FB612751118D8166D691A14E787D2A60FC972A6E03ABA0E1024A5E9EB367", resourceCulture);
            }
        }
        
        /// <summary>
        /// All the properties are public, so any code that can see Strings can read this text. No
        /// access check happens inside the getter.
        /// </summary>
        public static string resourceBA523F509A688809D6B890CD8A720F388B7903DF0045B33DC3DB1B019ACD349F {
            get {
                return ResourceManager.GetString("resourceBA523F509A688809D6B890CD8A720F388B7903DF0045B33DC3DB1B019ACD349F", resourceCulture);
            }
        }
        
        /// <summary>
        /// Suppose resourceCulture is set to ja-JP while the thread's UI culture is en-US.
        /// GetString searches the ja-JP chain, not en-US, because a non-null culture argument takes
        /// precedence.
        /// </summary>
        public static string resourceBA6B7B45E37AC455B7C0FC1259110700B21D1A9672487141A352C941E6111BBF {
            get {
                return ResourceManager.GetString("resourceBA6B7B45E37AC455B7C0FC1259110700B21D1A9672487141A352C941E6111BBF", resourceCulture);
            }
        }
        
        /// <summary>
        /// If resourceCulture is CultureInfo.InvariantCulture, there is no specific culture to try.
        /// Only the neutral resources are consulted, and null comes back if they lack this key.
        /// </summary>
        public static string resourceBA91C0A3350FE69C52D60CC5AE6F43C30067F10617F05E50865B4B4324F2540F {
            get {
                return ResourceManager.GetString("resourceBA91C0A3350FE69C52D60CC5AE6F43C30067F10617F05E50865B4B4324F2540F", resourceCulture);
            }
        }
        
        /// <summary>
        /// When neither the requested culture nor any of its parents nor the neutral resources
        /// contain this key, the end result is null, not an exception. A gap in every resource set
        /// therefore shows up only as a null string.
        /// </summary>
        public static string resourceBAA58252203A2C494DD4143013430E2FFDA9B08EBAE643A81A3FC6966CD6AB30 {
            get {
                return ResourceManager.GetString("resourceBAA58252203A2C494DD4143013430E2FFDA9B08EBAE643A81A3FC6966CD6AB30", resourceCulture);
            }
        }
        
        /// <summary>
        /// A typo in the literal still compiles, because the key is checked only at run time. The
        /// mistake shows up as a null value the first time the property is read.
        /// </summary>
        public static string resourceBAADDF70FB5D432B8BD948EF91D6F910124A6D138EDAE4D5F000C4610DDC8EAE {
            get {
                return ResourceManager.GetString("resourceBAADDF70FB5D432B8BD948EF91D6F910124A6D138EDAE4D5F000C4610DDC8EAE", resourceCulture);
            }
        }
        
        public static string resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166 {
            get {
                return ResourceManager.GetString("resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166", resourceCulture);
            }
        }
        
        /// <summary>
        /// Every getter in Strings follows the same pattern and differs only in its key. A new
        /// accessor needs its identifier and its literal to match the new entry's name exactly.
        /// </summary>
        public static string resourceBB38333F46F505C3F46AF3D2531F06367396BF8EFF41DAAB8FCD151219B74BF3 {
            get {
                return ResourceManager.GetString("resourceBB38333F46F505C3F46AF3D2531F06367396BF8EFF41DAAB8FCD151219B74BF3", resourceCulture);
            }
        }
        
        public static string resourceBB3B41D90E441B1D210A36A79A0FA19F08F268686CA5505B5FBC892E86C236A1 {
            get {
                return ResourceManager.GetString("resourceBB3B41D90E441B1D210A36A79A0FA19F08F268686CA5505B5FBC892E86C236A1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this property in a tight loop repeats the GetString lookup on every pass.
        /// Reading it once into a local avoids the repeated work and pins the value to the culture
        /// in effect at that moment.
        /// </summary>
        public static string resourceBB65EE04CABB117F8CB4C139FC9A6688A8AD442C7822C03009244E30AFFAE4AA {
            get {
                return ResourceManager.GetString("resourceBB65EE04CABB117F8CB4C139FC9A6688A8AD442C7822C03009244E30AFFAE4AA", resourceCulture);
            }
        }
        
        public static string resourceBB8C1C00AD879C78BC978EF16425560DAD60AA28DD7A7B3066A95955E148E678 {
            get {
                return ResourceManager.GetString("resourceBB8C1C00AD879C78BC978EF16425560DAD60AA28DD7A7B3066A95955E148E678", resourceCulture);
            }
        }
        
        /// <summary>
        /// The namespace SolreTro.ConfigurationPackage.Investigation.Dto.Properties must match
        /// across all declarations of Strings for them to merge. A declaration in a different
        /// namespace would create a separate class, and ResourceManager and resourceCulture would
        /// then not resolve.
        /// </summary>
        public static string resourceBBD4AE545AFAD7F9E5D1131077D60E9F57F5359E57761456749DBA66FE641934 {
            get {
                return ResourceManager.GetString("resourceBBD4AE545AFAD7F9E5D1131077D60E9F57F5359E57761456749DBA66FE641934", resourceCulture);
            }
        }
        
        public static string resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD {
            get {
                return ResourceManager.GetString("resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", resourceCulture);
            }
        }
        
        public static string resourceBD01D0843749CCF9713D037B7CD0857130BC8B6AE15F4B6D963CF71E0D0FBA71 {
            get {
                return ResourceManager.GetString("resourceBD01D0843749CCF9713D037B7CD0857130BC8B6AE15F4B6D963CF71E0D0FBA71", resourceCulture);
            }
        }
        
        public static string resourceBD4189E552FDA55DABD96FFC400045732050F519FE896601165295358EAE1C2B {
            get {
                return ResourceManager.GetString("resourceBD4189E552FDA55DABD96FFC400045732050F519FE896601165295358EAE1C2B", resourceCulture);
            }
        }
        
        /// <summary>
        /// Null handling matters for string concatenation: if this entry is missing, "Label: " +
        /// value yields "Label: " with nothing after it. The problem is not reported anywhere.
        /// </summary>
        public static string resourceBD45C1EF4493EC25265C1AEDEA825CA507602DF5C2EB5588FDBEF55188608DF3 {
            get {
                return ResourceManager.GetString("resourceBD45C1EF4493EC25265C1AEDEA825CA507602DF5C2EB5588FDBEF55188608DF3", resourceCulture);
            }
        }
        
        public static string resourceBD82CF16699BE29EC05CBB763199C12F0DCED428DDE8381DBDD31C1D5DD0E8D4 {
            get {
                return ResourceManager.GetString("resourceBD82CF16699BE29EC05CBB763199C12F0DCED428DDE8381DBDD31C1D5DD0E8D4", resourceCulture);
            }
        }
        
        public static string resourceBDF82C9A46C2F984E1A47635F13318C8B952C2674896818DC69B86B14B6D4B4F {
            get {
                return ResourceManager.GetString("resourceBDF82C9A46C2F984E1A47635F13318C8B952C2674896818DC69B86B14B6D4B4F", resourceCulture);
            }
        }
        
        public static string resourceBE1680109FF8E09E517F0BCC37433D3409A24C7FA448DA360BF2850D55D141BB {
            get {
                return ResourceManager.GetString("resourceBE1680109FF8E09E517F0BCC37433D3409A24C7FA448DA360BF2850D55D141BB", resourceCulture);
            }
        }
        
        /// <summary>
        /// Changing resourceCulture between two reads of this property can return two different
        /// strings, for example neutral text first and then localized text. This happens once a
        /// culture whose resources contain the key is set.
        /// </summary>
        public static string resourceBE34AF932116A3D1D95B10482409D10959609DD153C29C4F746EBB24FCEEF3BB {
            get {
                return ResourceManager.GetString("resourceBE34AF932116A3D1D95B10482409D10959609DD153C29C4F746EBB24FCEEF3BB", resourceCulture);
            }
        }
        
        public static string resourceBE3BDC0D35BFE1E213C44AF148D98AEDDD0EDDB2A85D4B5E4A87D83BCEBE19BD {
            get {
                return ResourceManager.GetString("resourceBE3BDC0D35BFE1E213C44AF148D98AEDDD0EDDB2A85D4B5E4A87D83BCEBE19BD", resourceCulture);
            }
        }
        
        public static string resourceBE70A6AC9E1A0BF6A0134522BAC6C6040CA87069992443EB94BB5DC82816B998 {
            get {
                return ResourceManager.GetString("resourceBE70A6AC9E1A0BF6A0134522BAC6C6040CA87069992443EB94BB5DC82816B998", resourceCulture);
            }
        }
        
        public static string resourceBE93EFC1A36C443D8FC789BF68040EBCA7C09EAB004672FD64CC7EE57CC07C24 {
            get {
                return ResourceManager.GetString("resourceBE93EFC1A36C443D8FC789BF68040EBCA7C09EAB004672FD64CC7EE57CC07C24", resourceCulture);
            }
        }
        
        public static string resourceBECFD5C93FC0DFEDEE3429C0163CB380689B25AD12E6B5CE65EC1A0BECF3B3EF {
            get {
                return ResourceManager.GetString("resourceBECFD5C93FC0DFEDEE3429C0163CB380689B25AD12E6B5CE65EC1A0BECF3B3EF", resourceCulture);
            }
        }
        
        public static string resourceBF14FCF7DB3FD4CD5457DE1325D5E445F28BBC1DBEBFE8F75E006319B43CCA93 {
            get {
                return ResourceManager.GetString("resourceBF14FCF7DB3FD4CD5457DE1325D5E445F28BBC1DBEBFE8F75E006319B43CCA93", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is passed as a literal, so it is never null or empty here. The
        /// ArgumentNullException that GetString raises for a null name cannot occur from this
        /// getter.
        /// </summary>
        public static string resourceBF58E46F3099A3E8D8ACA911EE40C28A11DB014D9CEA1DB4D73DFDF50E5A330E {
            get {
                return ResourceManager.GetString("resourceBF58E46F3099A3E8D8ACA911EE40C28A11DB014D9CEA1DB4D73DFDF50E5A330E", resourceCulture);
            }
        }
        
        public static string resourceBFE2ECA401797325BC268F93C7397554551DE4274D5D73ED421EE36FE9CD3AE0 {
            get {
                return ResourceManager.GetString("resourceBFE2ECA401797325BC268F93C7397554551DE4274D5D73ED421EE36FE9CD3AE0", resourceCulture);
            }
        }
        
        public static string resourceBFE3B3390C765EDFBC934F00DD5ED7C01689759B45D034745C96AFF55422BCD9 {
            get {
                return ResourceManager.GetString("resourceBFE3B3390C765EDFBC934F00DD5ED7C01689759B45D034745C96AFF55422BCD9", resourceCulture);
            }
        }
        
        public static string resourceC01CC2A9AADC68EA8E341359269790DB70DE1FC7840BEF0CBA4EB3D1C808E1E2 {
            get {
                return ResourceManager.GetString("resourceC01CC2A9AADC68EA8E341359269790DB70DE1FC7840BEF0CBA4EB3D1C808E1E2", resourceCulture);
            }
        }
        
        public static string resourceC02BC3BB962190658FF009FD142A81AFD1D71B39910DFEADA852ADB51D953917 {
            get {
                return ResourceManager.GetString("resourceC02BC3BB962190658FF009FD142A81AFD1D71B39910DFEADA852ADB51D953917", resourceCulture);
            }
        }
        
        public static string resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132 {
            get {
                return ResourceManager.GetString("resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", resourceCulture);
            }
        }
        
        /// <summary>
        /// Because GetString runs only when the property is read, a missing satellite assembly goes
        /// unnoticed until then. It surfaces at that first read, not when the application starts.
        /// </summary>
        public static string resourceC05865EE091F1096D114C3A83701AC14A8910C3DACF097DA2F330A743BF97761 {
            get {
                return ResourceManager.GetString("resourceC05865EE091F1096D114C3A83701AC14A8910C3DACF097DA2F330A743BF97761", resourceCulture);
            }
        }
        
        public static string resourceC05AF96CE020AB837AFF27C38779B0A198027048B3CECAECEB7E2469812DF429 {
            get {
                return ResourceManager.GetString("resourceC05AF96CE020AB837AFF27C38779B0A198027048B3CECAECEB7E2469812DF429", resourceCulture);
            }
        }
        
        public static string resourceC05DA394F42CD149E25E38E7A3FD20D0DCEEB8D704F9C0E91BA526DB5CD2ED57 {
            get {
                return ResourceManager.GetString("resourceC05DA394F42CD149E25E38E7A3FD20D0DCEEB8D704F9C0E91BA526DB5CD2ED57", resourceCulture);
            }
        }
        
        public static string resourceC0679D0BD671C159AE4CE51A0467B2E8DF8F9CB2CA42E54C2416856E2D3AB9DB {
            get {
                return ResourceManager.GetString("resourceC0679D0BD671C159AE4CE51A0467B2E8DF8F9CB2CA42E54C2416856E2D3AB9DB", resourceCulture);
            }
        }
        
        public static string resourceC07C9CB94C35E3B7AD2A2DB05978CFEA5C5DFD6222F03498E4B28A61C20B4384 {
            get {
                return ResourceManager.GetString("resourceC07C9CB94C35E3B7AD2A2DB05978CFEA5C5DFD6222F03498E4B28A61C20B4384", resourceCulture);
            }
        }
        
        public static string resourceC08BA4F4E3BD7CDAB62CFFEC67D2844E65DA8D48C20F1EA4AAECF846C999146C {
            get {
                return ResourceManager.GetString("resourceC08BA4F4E3BD7CDAB62CFFEC67D2844E65DA8D48C20F1EA4AAECF846C999146C", resourceCulture);
            }
        }
        
        public static string resourceC09E36F944DA9EDDC2231DA5D2BF5AF7F0F5190938997D4745276EF557391016 {
            get {
                return ResourceManager.GetString("resourceC09E36F944DA9EDDC2231DA5D2BF5AF7F0F5190938997D4745276EF557391016", resourceCulture);
            }
        }
        
        public static string resourceC0AEDD2C95FB3AE2F443E8C7D01439A5AD338DC46D11FE8B08685CF25BF083AF {
            get {
                return ResourceManager.GetString("resourceC0AEDD2C95FB3AE2F443E8C7D01439A5AD338DC46D11FE8B08685CF25BF083AF", resourceCulture);
            }
        }
        
        /// <summary>
        /// An entry added to the resource data without a matching property here can still be read
        /// by calling ResourceManager.GetString with its name directly. This property is only a
        /// typed shortcut for that call.
        /// </summary>
        public static string resourceC12F357991889FADDEA0D5532C7A3E8B9CD1B00BDD78FE92771E6190BC441CEA {
            get {
                return ResourceManager.GetString("resourceC12F357991889FADDEA0D5532C7A3E8B9CD1B00BDD78FE92771E6190BC441CEA", resourceCulture);
            }
        }
        
        public static string resourceC144CE5E5A011B3334A54EFC0CBCDD8DBFE1D7DCB95A5860F9DA04EEFD316327 {
            get {
                return ResourceManager.GetString("resourceC144CE5E5A011B3334A54EFC0CBCDD8DBFE1D7DCB95A5860F9DA04EEFD316327", resourceCulture);
            }
        }
        
        public static string resourceC17B945E5F4F8F9C89B00C18EFE4A47FC0F08A462A31189649BB45F10CEDF88C {
            get {
                return ResourceManager.GetString("resourceC17B945E5F4F8F9C89B00C18EFE4A47FC0F08A462A31189649BB45F10CEDF88C", resourceCulture);
            }
        }
        
        public static string resourceC18FC51A2A58860C8F09D9B499AF6F65DEA655640CBF2413C89F47EB08C9FE9D {
            get {
                return ResourceManager.GetString("resourceC18FC51A2A58860C8F09D9B499AF6F65DEA655640CBF2413C89F47EB08C9FE9D", resourceCulture);
            }
        }
        
        public static string resourceC1B912A427C850F79DFC758B1D65227154B29A7C919C80E8D820FC56B49311DD {
            get {
                return ResourceManager.GetString("resourceC1B912A427C850F79DFC758B1D65227154B29A7C919C80E8D820FC56B49311DD", resourceCulture);
            }
        }
        
        public static string resourceC1BA75E2674D0B920CC16477F368E6E4E4ADC8FE311734B5550400905E3D53BC {
            get {
                return ResourceManager.GetString("resourceC1BA75E2674D0B920CC16477F368E6E4E4ADC8FE311734B5550400905E3D53BC", resourceCulture);
            }
        }
        
        public static string resourceC1D3509D9A1FD9A36F45099A6879A85932C99154F1650405508E72C66BA0466B {
            get {
                return ResourceManager.GetString("resourceC1D3509D9A1FD9A36F45099A6879A85932C99154F1650405508E72C66BA0466B", resourceCulture);
            }
        }
        
        public static string resourceC1F48DC51850F3A3BAFFDBE0DD1A20FF3122BBFD211465B66604DBE3FE9D63A4 {
            get {
                return ResourceManager.GetString("resourceC1F48DC51850F3A3BAFFDBE0DD1A20FF3122BBFD211465B66604DBE3FE9D63A4", resourceCulture);
            }
        }
        
        /// <summary>
        /// Removing this entry from the resource data while keeping the property still compiles.
        /// The property then returns null at run time instead of producing a build error.
        /// </summary>
        public static string resourceC21EAD0614E7E1B70EDB3759E1D19CA1E12E6036980D10BFB73052FB1A018EFA {
            get {
                return ResourceManager.GetString("resourceC21EAD0614E7E1B70EDB3759E1D19CA1E12E6036980D10BFB73052FB1A018EFA", resourceCulture);
            }
        }
        
        public static string resourceC2AC929FE9BEB5295EA66D44B6D4D5211A19F30F8150AD7CC88DD552D9C31F07 {
            get {
                return ResourceManager.GetString("resourceC2AC929FE9BEB5295EA66D44B6D4D5211A19F30F8150AD7CC88DD552D9C31F07", resourceCulture);
            }
        }
        
        public static string resourceC2D49DB8A17EBBD4BB7BC6B64DEE225481354D1D44181A0CCFCC7E36B035E745 {
            get {
                return ResourceManager.GetString("resourceC2D49DB8A17EBBD4BB7BC6B64DEE225481354D1D44181A0CCFCC7E36B035E745", resourceCulture);
            }
        }
        
        public static string resourceC3019FAE57A192D99EA96F9B54679D8F5061C585A030431A83FD76E90CBC8976 {
            get {
                return ResourceManager.GetString("resourceC3019FAE57A192D99EA96F9B54679D8F5061C585A030431A83FD76E90CBC8976", resourceCulture);
            }
        }
        
        public static string resourceC35FA3A1A00C3A5876495B426A86F9B49AA5A83AEEFC7F1A8AB6623D611C7E52 {
            get {
                return ResourceManager.GetString("resourceC35FA3A1A00C3A5876495B426A86F9B49AA5A83AEEFC7F1A8AB6623D611C7E52", resourceCulture);
            }
        }
        
        public static string resourceC3DCBB1BAA8936ACC07A3CC60409A8DE2174420FEB29BF82C59E8C0B8280A814 {
            get {
                return ResourceManager.GetString("resourceC3DCBB1BAA8936ACC07A3CC60409A8DE2174420FEB29BF82C59E8C0B8280A814", resourceCulture);
            }
        }
        
        public static string resourceC40AA213693F6AC676CAACB9130E90140340201509A0AE975C5A5FBE89D47A53 {
            get {
                return ResourceManager.GetString("resourceC40AA213693F6AC676CAACB9130E90140340201509A0AE975C5A5FBE89D47A53", resourceCulture);
            }
        }
        
        public static string resourceC41E4D67B0743E9502F5DFA0DD2EA1368AC9786AF5562A8FDC59830F26D2C7AF {
            get {
                return ResourceManager.GetString("resourceC41E4D67B0743E9502F5DFA0DD2EA1368AC9786AF5562A8FDC59830F26D2C7AF", resourceCulture);
            }
        }
        
        public static string resourceC4760F9F930CB65AB5466FC91A3F7E0C72701E3FF2AF1CBFF9A762762CFBB99A {
            get {
                return ResourceManager.GetString("resourceC4760F9F930CB65AB5466FC91A3F7E0C72701E3FF2AF1CBFF9A762762CFBB99A", resourceCulture);
            }
        }
        
        /// <summary>
        /// Values are whole strings; any line breaks stored in the entry are returned as part of
        /// the text. Callers that render on a single line must deal with them.
        /// </summary>
        public static string resourceC4E02C5214343DB536AF912740AB042B2987827A579FB127FA086993BBADD02F {
            get {
                return ResourceManager.GetString("resourceC4E02C5214343DB536AF912740AB042B2987827A579FB127FA086993BBADD02F", resourceCulture);
            }
        }
        
        public static string resourceC55922C1BFABC35E601D0945863ABFA5A6BA37B20298ABA637FDF8D71E211083 {
            get {
                return ResourceManager.GetString("resourceC55922C1BFABC35E601D0945863ABFA5A6BA37B20298ABA637FDF8D71E211083", resourceCulture);
            }
        }
        
        public static string resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E {
            get {
                return ResourceManager.GetString("resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", resourceCulture);
            }
        }
        
        public static string resourceC6121D39668A5FD845D22A42D10D0710DBD90C1AD391627F6F42CCD07B50764F {
            get {
                return ResourceManager.GetString("resourceC6121D39668A5FD845D22A42D10D0710DBD90C1AD391627F6F42CCD07B50764F", resourceCulture);
            }
        }
        
        public static string resourceC66523FC0372C5CB81B1AA00D3988E9C6E660EF1C0168B3CFF6D25A42BA363E3 {
            get {
                return ResourceManager.GetString("resourceC66523FC0372C5CB81B1AA00D3988E9C6E660EF1C0168B3CFF6D25A42BA363E3", resourceCulture);
            }
        }
        
        public static string resourceC6B9E369E00E64E89BABF590CC9DBA7FC19D1130245A99EB92FDD1C3660C8D97 {
            get {
                return ResourceManager.GetString("resourceC6B9E369E00E64E89BABF590CC9DBA7FC19D1130245A99EB92FDD1C3660C8D97", resourceCulture);
            }
        }
        
        public static string resourceC715BFEB6FC35C8CC83B753C46CC48959A2730A72DE545FFC6F167BE4CEA1845 {
            get {
                return ResourceManager.GetString("resourceC715BFEB6FC35C8CC83B753C46CC48959A2730A72DE545FFC6F167BE4CEA1845", resourceCulture);
            }
        }
        
        public static string resourceC722ED63F0FE23621275F30E6472E80C0A6563C5A428B84B1F06CAFFD1DA8E9A {
            get {
                return ResourceManager.GetString("resourceC722ED63F0FE23621275F30E6472E80C0A6563C5A428B84B1F06CAFFD1DA8E9A", resourceCulture);
            }
        }
        
        public static string resourceC734F9B4C3D4A57740712B8EB6EA3F88F62D5BF8CEC8FA15A00700332A3B8C16 {
            get {
                return ResourceManager.GetString("resourceC734F9B4C3D4A57740712B8EB6EA3F88F62D5BF8CEC8FA15A00700332A3B8C16", resourceCulture);
            }
        }
        
        public static string resourceC737BFFC3A947A4D1175072A9D09F5AFADD5CC91CBCFA184C1C30D8B8E5D7D13 {
            get {
                return ResourceManager.GetString("resourceC737BFFC3A947A4D1175072A9D09F5AFADD5CC91CBCFA184C1C30D8B8E5D7D13", resourceCulture);
            }
        }
        
        public static string resourceC7E8E63CDF07B7FA83A7C415870DFCEA3FEE4B72AD7F8C2EBE099123E1DB006D {
            get {
                return ResourceManager.GetString("resourceC7E8E63CDF07B7FA83A7C415870DFCEA3FEE4B72AD7F8C2EBE099123E1DB006D", resourceCulture);
            }
        }
        
        /// <summary>
        /// The C83C-prefixed key here and the key of every neighboring property are all distinct.
        /// Two properties sharing one literal would silently return the same entry under different
        /// names.
        /// </summary>
        public static string resourceC83CB409CEDADD0F50F6CD574B33D822F02E96ADD49208DA314446F44812FA11 {
            get {
                return ResourceManager.GetString("resourceC83CB409CEDADD0F50F6CD574B33D822F02E96ADD49208DA314446F44812FA11", resourceCulture);
            }
        }
        
        public static string resourceC85246A2512DD8E2B22B0655910B873A0FC60BA8516BADD011EC22EB67EDD4C8 {
            get {
                return ResourceManager.GetString("resourceC85246A2512DD8E2B22B0655910B873A0FC60BA8516BADD011EC22EB67EDD4C8", resourceCulture);
            }
        }
        
        public static string resourceC861EA513609C719CF74079CDB38FE422FEF6344903E700EF71E0378510BF488 {
            get {
                return ResourceManager.GetString("resourceC861EA513609C719CF74079CDB38FE422FEF6344903E700EF71E0378510BF488", resourceCulture);
            }
        }
        
        public static string resourceC8B55E09C05CABBD41521C8109CF0664A145FE924C191B9C67A2EB3ABB47E2FF {
            get {
                return ResourceManager.GetString("resourceC8B55E09C05CABBD41521C8109CF0664A145FE924C191B9C67A2EB3ABB47E2FF", resourceCulture);
            }
        }
        
        public static string resourceC8D6BF7A0A3F61A05667C0888034759ADD9E23065C7DC0834D99B9AFB28C8D8A {
            get {
                return ResourceManager.GetString("resourceC8D6BF7A0A3F61A05667C0888034759ADD9E23065C7DC0834D99B9AFB28C8D8A", resourceCulture);
            }
        }
        
        public static string resourceC930D1567A0656DECFDB69DD976D2487D806D781ABC5ED1A27903F68564C6ED8 {
            get {
                return ResourceManager.GetString("resourceC930D1567A0656DECFDB69DD976D2487D806D781ABC5ED1A27903F68564C6ED8", resourceCulture);
            }
        }
        
        public static string resourceC94B18E7ED286DC4B5850526526A7750BFF9168C83C767462FC0560839211D9A {
            get {
                return ResourceManager.GetString("resourceC94B18E7ED286DC4B5850526526A7750BFF9168C83C767462FC0560839211D9A", resourceCulture);
            }
        }
        
        public static string resourceC9524D5D8889AEA07A8061CB67FDC1A02A40EF4E9745721259446380ABC65209 {
            get {
                return ResourceManager.GetString("resourceC9524D5D8889AEA07A8061CB67FDC1A02A40EF4E9745721259446380ABC65209", resourceCulture);
            }
        }
        
        /// <summary>
        /// If an entry with this key exists in both a specific culture and the neutral resources,
        /// the specific culture's value wins. The neutral text is used only when the specific
        /// lookup misses.
        /// </summary>
        public static string resourceC98FC94CF1B2BC358F667A3CFE4BDF5EFC048689533EA20132521722711B1560 {
            get {
                return ResourceManager.GetString("resourceC98FC94CF1B2BC358F667A3CFE4BDF5EFC048689533EA20132521722711B1560", resourceCulture);
            }
        }
        
        public static string resourceCA4C37CB4476AE2B0CBA406F2D2BA86941C15E9D3A169ED2FEB37FD0B9FE07B7 {
            get {
                return ResourceManager.GetString("resourceCA4C37CB4476AE2B0CBA406F2D2BA86941C15E9D3A169ED2FEB37FD0B9FE07B7", resourceCulture);
            }
        }
        
        public static string resourceCAA8B08312A4445C54E97222F81908D665148A0043A05CF12FD45193C34167DF {
            get {
                return ResourceManager.GetString("resourceCAA8B08312A4445C54E97222F81908D665148A0043A05CF12FD45193C34167DF", resourceCulture);
            }
        }
        
        public static string resourceCAB05670CA550161E07989A0DB9F4BEBF1144B1D8A9325222681CC4EFEE322FD {
            get {
                return ResourceManager.GetString("resourceCAB05670CA550161E07989A0DB9F4BEBF1144B1D8A9325222681CC4EFEE322FD", resourceCulture);
            }
        }
        
        public static string resourceCABDC3D40D9234C8E5D61B43BBABAA79DB6B710DECED2DD0AA7E9C07D83ADD97 {
            get {
                return ResourceManager.GetString("resourceCABDC3D40D9234C8E5D61B43BBABAA79DB6B710DECED2DD0AA7E9C07D83ADD97", resourceCulture);
            }
        }
        
        public static string resourceCAC68CF94588E4D26085334F33154C33F986B64A301E445AF4F61F3C9020D926 {
            get {
                return ResourceManager.GetString("resourceCAC68CF94588E4D26085334F33154C33F986B64A301E445AF4F61F3C9020D926", resourceCulture);
            }
        }
        
        public static string resourceCAE9410D27FBA421A47DA9B037F4FBDDAF4F92105F4D631900855BD339F9445C {
            get {
                return ResourceManager.GetString("resourceCAE9410D27FBA421A47DA9B037F4FBDDAF4F92105F4D631900855BD339F9445C", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last accessor in the range, ending at CB0C. It follows the same rules as the
        /// others: a null result for a missing key, the culture taken from resourceCulture at read
        /// time, and exceptions from GetString passed through unchanged.
        /// </summary>
        public static string resourceCB0CCB7ED5789C54579AAB7BAE1057D789D6C52227E4D9E6940BCF1BE01BAB74 {
            get {
                return ResourceManager.GetString("resourceCB0CCB7ED5789C54579AAB7BAE1057D789D6C52227E4D9E6940BCF1BE01BAB74", resourceCulture);
            }
        }
    }
}
