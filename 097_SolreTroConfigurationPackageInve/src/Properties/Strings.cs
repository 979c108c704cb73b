/*
 * Exposes resource strings as static read-only properties, one per resource entry, each of which
 * passes its own key to ResourceManager.GetString along with the class-wide resourceCulture. No
 * getter caches or changes the value: every read does a fresh lookup, so a change to
 * resourceCulture shows up in all properties on their next access. A key that is absent from every
 * culture in the fallback chain yields null rather than an exception. If no usable resource set
 * can be found at all, GetString throws MissingManifestResourceException. The properties are
 * ordered by the ascending hexadecimal part of their keys, so new entries belong at their sorted
 * position.
 */
namespace SolreTro.ConfigurationPackage.Investigation.Dto.Properties {
    public partial class Strings {
        
        /// <summary>
        /// The property name and the string literal are identical; keep them so when editing, since
        /// only the literal is used as the lookup key and the name is just how callers reach it.
        /// </summary>
        public static string resource82DD08CF2F71EFED0431C91738959DE604F16A07A3DE5D758D6B303DC207454A {
            get {
                // If resourceCulture is null, GetString resolves the entry against the current
                // thread's UI culture instead.
                return ResourceManager.GetString("resource82DD08CF2F71EFED0431C91738959DE604F16A07A3DE5D758D6B303DC207454A", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read-only: there is no setter, so the returned text changes only through the resource
        /// data or through resourceCulture.
        /// </summary>
        public static string resource8305B4F94669B349F154559FF12A56A2FAE6272690E062E0C52D64FA31BBAAE7 {
            get {
                // Lookup is case-sensitive unless ResourceManager.IgnoreCase is set, so a key that
                // differs only in letter case returns null.
                return ResourceManager.GetString("resource8305B4F94669B349F154559FF12A56A2FAE6272690E062E0C52D64FA31BBAAE7", resourceCulture);
            }
        }
        
        /// <summary>
        /// Entries are in ascending order of the hexadecimal part of their key; 83BC sits after
        /// 8305 and before 83D9.
        /// </summary>
        public static string resource83BC706B3EE2E69D5174FA7A4A32C4894098907D711040A13CDBF117C2C94F64 {
            get {
                return ResourceManager.GetString("resource83BC706B3EE2E69D5174FA7A4A32C4894098907D711040A13CDBF117C2C94F64", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when no culture in the fallback chain holds this key, so callers that
        /// concatenate or format the value must allow for null.
        /// </summary>
        public static string resource83D97949FB188034EC137E4D779618BD857C5B655BF4685125206CB1F66DB1B9 {
            get {
                return ResourceManager.GetString("resource83D97949FB188034EC137E4D779618BD857C5B655BF4685125206CB1F66DB1B9", resourceCulture);
            }
        }
        
        /// <summary>
        /// Static, so any caller can read it without an instance; the result depends only on the
        /// key and on resourceCulture at the moment of the call.
        /// </summary>
        public static string resource83E4F52603A40118935ED8C9E2434DDE81AEE0FC32314C1A96D99B7547F6F1A1 {
            get {
                return ResourceManager.GetString("resource83E4F52603A40118935ED8C9E2434DDE81AEE0FC32314C1A96D99B7547F6F1A1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Culture fallback runs from specific to neutral to default resources; a request for fr-CA
        /// tries fr-CA, then fr, then the default set, and the first match wins.
        /// </summary>
        public static string resource83FB6EDD56D9B39C294C4C7C20E9D47ECC8D68E12BC45A99BED8248082B4807D {
            get {
                return ResourceManager.GetString("resource83FB6EDD56D9B39C294C4C7C20E9D47ECC8D68E12BC45A99BED8248082B4807D", resourceCulture);
            }
        }
        
        /// <summary>
        /// The name gives no hint of the text it returns; check the matching entry in the resource
        /// data before reusing this property for a new message.
        /// </summary>
        public static string resource8411F5ABB4C710B176D8F28C735F55A5F1E1AC648A8A48432CE4C10014A9BB91 {
            get {
                return ResourceManager.GetString("resource8411F5ABB4C710B176D8F28C735F55A5F1E1AC648A8A48432CE4C10014A9BB91", resourceCulture);
            }
        }
        
        /// <summary>
        /// No value is kept between calls here; ResourceManager caches the resource sets it has
        /// loaded, so repeated reads cost a lookup rather than another load.
        /// </summary>
        public static string resource846177419CC4D25DBAD27D7DBBED6AFD9498F489A8E9B41B1E5311AC9EA7C06D {
            get {
                return ResourceManager.GetString("resource846177419CC4D25DBAD27D7DBBED6AFD9498F489A8E9B41B1E5311AC9EA7C06D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Renaming the resource entry without updating this literal is not caught by the compiler;
        /// the getter will just start returning null.
        /// </summary>
        public static string resource8478509F4A151603617F63E623DAC25C3E11137CF17616E0194C86F55B7D3425 {
            get {
                return ResourceManager.GetString("resource8478509F4A151603617F63E623DAC25C3E11137CF17616E0194C86F55B7D3425", resourceCulture);
            }
        }
        
        /// <summary>
        /// An empty string stored under this key is returned as it is, which callers can tell apart
        /// from the null of a missing key.
        /// </summary>
        public static string resource847F1C4B550C1DCA770F4F5CAD060D6CD38EB749679BDDD0B9BCB29848C8F531 {
            get {
                return ResourceManager.GetString("resource847F1C4B550C1DCA770F4F5CAD060D6CD38EB749679BDDD0B9BCB29848C8F531", resourceCulture);
            }
        }
        
        /// <summary>
        /// If the entry under this key holds a non-string object, GetString throws
        /// InvalidOperationException instead of returning text.
        /// </summary>
        public static string resource8482993A68A9086091643EF00AC393760AF7BB075E7761F7F6659DF99D5671CF {
            get {
                return ResourceManager.GetString("resource8482993A68A9086091643EF00AC393760AF7BB075E7761F7F6659DF99D5671CF", resourceCulture);
            }
        }
        
        /// <summary>
        /// Setting resourceCulture affects this and every other property at once; no property here
        /// takes its own culture.
        /// </summary>
        public static string resource8491C33C36BE962EF062E9A4DF5F1072D74F7277A97AED6AF34DAD50890998FD {
            get {
                return ResourceManager.GetString("resource8491C33C36BE962EF062E9A4DF5F1072D74F7277A97AED6AF34DAD50890998FD", resourceCulture);
            }
        }
        
        /// <summary>
        /// When a localized set lacks this key but the default set has it, the default text comes
        /// back silently, with no sign that a translation is missing.
        /// </summary>
        public static string resource84CFE11756C49FEC37659B7D974BE1935E73C4799BBED256D9E9BF10A4A5E063 {
            get {
                return ResourceManager.GetString("resource84CFE11756C49FEC37659B7D974BE1935E73C4799BBED256D9E9BF10A4A5E063", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sorted position: 84E9 follows 84CF and precedes 84F7, so a new key starting 84EA would
        /// go right after this one.
        /// </summary>
        public static string resource84E9BDAD78555E400FDD3130FCFFCDA37E533D1FEACE430520B760BB908069BD {
            get {
                // The literal is passed unchanged; nothing here trims or normalizes it, so stray
                // whitespace in the key would make the lookup fail.
                return ResourceManager.GetString("resource84E9BDAD78555E400FDD3130FCFFCDA37E533D1FEACE430520B760BB908069BD", resourceCulture);
            }
        }
        
        /// <summary>
        /// Any format placeholders in the stored text are left untouched; the caller must fill
        /// them, for example with string.Format.
        /// </summary>
        public static string resource84F76D340D45D4D81FDABC8E0FECF80CBE48338D3A838FCD2B7E2916B7E4C83F {
            get {
                return ResourceManager.GetString("resource84F76D340D45D4D81FDABC8E0FECF80CBE48338D3A838FCD2B7E2916B7E4C83F", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each call goes through ResourceManager, so values read before a change to
        /// resourceCulture keep the old culture's text until read again.
        /// </summary>
        public static string resource8515D5EEF4D6B35382AB0A93651FAEDD424FA64032CCB84316CE50EC17BD4EC5 {
            get {
                return ResourceManager.GetString("resource8515D5EEF4D6B35382AB0A93651FAEDD424FA64032CCB84316CE50EC17BD4EC5", resourceCulture);
            }
        }
        
        /// <summary>
        /// To add a string, copy this getter shape, set the name and literal to the new key, and
        /// insert it in key order.
        /// </summary>
        public static string resource855FA90DAF233F6D09E41B4638311F3CAF3B7C72D790127E22BC8D4C2FF3B2F1 {
            get {
                return ResourceManager.GetString("resource855FA90DAF233F6D09E41B4638311F3CAF3B7C72D790127E22BC8D4C2FF3B2F1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys 855F, 8560, 8564, 8569, 8570 and 8572 sit close together but are distinct; each is
        /// looked up independently, and none falls back to a neighbour.
        /// </summary>
        public static string resource856072A8C3B39C35D9E5B30C33CFE82A29310CE6ABFE911060CA63E49DF890E7 {
            get {
                return ResourceManager.GetString("resource856072A8C3B39C35D9E5B30C33CFE82A29310CE6ABFE911060CA63E49DF890E7", resourceCulture);
            }
        }
        
        /// <summary>
        /// Removing this property while other code still reads it is a compile error, whereas
        /// removing only the resource entry shows up later as a null at run time.
        /// </summary>
        public static string resource8564B2323B7B63A68A7D80C4A999D2FA717030D12EE6CFCD1625C5BCD9006AF9 {
            get {
                return ResourceManager.GetString("resource8564B2323B7B63A68A7D80C4A999D2FA717030D12EE6CFCD1625C5BCD9006AF9", resourceCulture);
            }
        }
        
        /// <summary>
        /// Uses the same ResourceManager instance as every other getter here, so any change to how
        /// resources are located applies to all of them together.
        /// </summary>
        public static string resource856928DEA8BFA402B085E37B385C9D6E19063016AA61FAA0D2544190FBD11C56 {
            get {
                return ResourceManager.GetString("resource856928DEA8BFA402B085E37B385C9D6E19063016AA61FAA0D2544190FBD11C56", resourceCulture);
            }
        }
        
        /// <summary>
        /// Since the getter only forwards to GetString, any exception from a missing resource set
        /// surfaces here at the first read, not when the class is loaded.
        /// </summary>
        public static string resource857030F680373A3DE8F6AEA8832A62F215359042D8B89A4148E4BF74063E857D {
            get {
                return ResourceManager.GetString("resource857030F680373A3DE8F6AEA8832A62F215359042D8B89A4148E4BF74063E857D", resourceCulture);
            }
        }
        
        /// <summary>
        /// The value is not interned or copied by this code; callers receive whatever string
        /// instance ResourceManager hands back.
        /// </summary>
        public static string resource8572A6753FDEAD46A7E533819E000DCA062392ED0FD3C7D73D896A80BEB85835 {
            get {
                return ResourceManager.GetString("resource8572A6753FDEAD46A7E533819E000DCA062392ED0FD3C7D73D896A80BEB85835", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last entry in the 85xx range; 8584 comes before 8631.
        /// </summary>
        public static string resource858451263B1B9B4125FD9FB9A40F5959543162E04A14AEC2712A45882F2D6E54 {
            get {
                return ResourceManager.GetString("resource858451263B1B9B4125FD9FB9A40F5959543162E04A14AEC2712A45882F2D6E54", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the text for resourceCulture's language if that language's set contains the key,
        /// otherwise the nearest parent culture's text.
        /// </summary>
        public static string resource8631D20A234C1DB65DA3AEAAF0AE745BC01B96AF304B28921A56B4E44DE7B70B {
            get {
                return ResourceManager.GetString("resource8631D20A234C1DB65DA3AEAAF0AE745BC01B96AF304B28921A56B4E44DE7B70B", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the others, this getter has no side effects, so reading it in a loop or from
        /// several places gives the same text while resourceCulture is unchanged.
        /// </summary>
        public static string resource867A5B893B2CD16E7ACCB13CDBB68C90B55A847759E357B433FB35456CF6DC61 {
            get {
                return ResourceManager.GetString("resource867A5B893B2CD16E7ACCB13CDBB68C90B55A847759E357B433FB35456CF6DC61", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keeping the name equal to the key lets a search for the key find both this property and
        /// its resource entry.
        /// </summary>
        public static string resource869E7ECF61651731673046E13D1FCB5C46A5F0518A88EBAF5C0EC2A4685BAE37 {
            get {
                return ResourceManager.GetString("resource869E7ECF61651731673046E13D1FCB5C46A5F0518A88EBAF5C0EC2A4685BAE37", resourceCulture);
            }
        }
        
        /// <summary>
        /// No null check or default is applied; a missing entry reaches the caller as null, and
        /// using it as a string without a check throws NullReferenceException.
        /// </summary>
        public static string resource86A09D6D1094A9AD91CF633770A7E3E8084E4B70BF609B304A83D8B5018403A5 {
            get {
                return ResourceManager.GetString("resource86A09D6D1094A9AD91CF633770A7E3E8084E4B70BF609B304A83D8B5018403A5", resourceCulture);
            }
        }
        
        /// <summary>
        /// Case sensitivity matters here too: the hexadecimal letters in the literal must match the
        /// entry's key in case unless IgnoreCase is enabled.
        /// </summary>
        public static string resource86E88E4E4D49607650966BCF965788A469E1B549B4C7C09136A73E0DA492ABD3 {
            get {
                return ResourceManager.GetString("resource86E88E4E4D49607650966BCF965788A469E1B549B4C7C09136A73E0DA492ABD3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Order check: 872B follows 86E8 and precedes 8742.
        /// </summary>
        public static string resource872BA701D04B3E225C2FF6C4CC005B1DB7590A177412A80F27C871D4FCEBA012 {
            get {
                return ResourceManager.GetString("resource872BA701D04B3E225C2FF6C4CC005B1DB7590A177412A80F27C871D4FCEBA012", resourceCulture);
            }
        }
        
        /// <summary>
        /// Binding a UI or message to this property pulls the text at read time, so a culture
        /// switch needs a fresh read to take effect.
        /// </summary>
        public static string resource8742D9380D639288556BEC4E6E8EC0CAB6C00D8A5EFF3435BC872AE6894BBECD {
            get {
                return ResourceManager.GetString("resource8742D9380D639288556BEC4E6E8EC0CAB6C00D8A5EFF3435BC872AE6894BBECD", resourceCulture);
            }
        }
        
        /// <summary>
        /// The class exposes no list of its keys; reaching this text by key at run time means
        /// calling ResourceManager.GetString with the same literal.
        /// </summary>
        public static string resource87CC17F85A6A3B00D3F4C6F7DF129565A9759DBFFE15920D4EDC7FC898F699EF {
            get {
                return ResourceManager.GetString("resource87CC17F85A6A3B00D3F4C6F7DF129565A9759DBFFE15920D4EDC7FC898F699EF", resourceCulture);
            }
        }
        
        /// <summary>
        /// 8840 begins the 88xx group; 887E, 88E4 and 88FA follow it.
        /// </summary>
        public static string resource8840DE0CE57B0AD79A50F0F1B8552058433157CCBF2D19B963CA17960CCE0011 {
            get {
                return ResourceManager.GetString("resource8840DE0CE57B0AD79A50F0F1B8552058433157CCBF2D19B963CA17960CCE0011", resourceCulture);
            }
        }
        
        /// <summary>
        /// For a key present in both a specific and a neutral culture, the specific culture's text
        /// takes priority during fallback.
        /// </summary>
        public static string resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5 {
            get {
                return ResourceManager.GetString("resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nothing here validates the returned content, so markup or line breaks in the stored text
        /// pass straight through to the caller.
        /// </summary>
        public static string resource88E41D8D987CA3040E4FF1FA00C72C1FA7BEDA37D5A9A9E2BECDC85B40FD252D {
            get {
                return ResourceManager.GetString("resource88E41D8D987CA3040E4FF1FA00C72C1FA7BEDA37D5A9A9E2BECDC85B40FD252D", resourceCulture);
            }
        }
        
        /// <summary>
        /// If two properties were given the same literal they would return the same text; every
        /// literal in this class is distinct.
        /// </summary>
        public static string resource88FAF7F307C6257157B3CE99D8B15DD070DD69813DF2F9FF8C68EF4F496EF3F0 {
            get {
                return ResourceManager.GetString("resource88FAF7F307C6257157B3CE99D8B15DD070DD69813DF2F9FF8C68EF4F496EF3F0", resourceCulture);
            }
        }
        
        /// <summary>
        /// 8903 is the first 89xx key; the group runs through 89FE.
        /// </summary>
        public static string resource89038AF0336A89CD85DB6E55F746986D1562AE9C884DD418AA34E59DD77BE75F {
            get {
                return ResourceManager.GetString("resource89038AF0336A89CD85DB6E55F746986D1562AE9C884DD418AA34E59DD77BE75F", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returning null for a missing key, rather than throwing, means a typo in this literal
        /// surfaces only where the text is used.
        /// </summary>
        public static string resource8969C62EB6C96A885A43D503E95CA604B64259588AC0E9975B7DE88A67748902 {
            get {
                return ResourceManager.GetString("resource8969C62EB6C96A885A43D503E95CA604B64259588AC0E9975B7DE88A67748902", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter body is one call; there is no locking here, and concurrent reads go straight
        /// to ResourceManager.
        /// </summary>
        public static string resource897C4B2F4326A2198AD11420ADB570F057CC167B200DC982266D44D68669641A {
            get {
                return ResourceManager.GetString("resource897C4B2F4326A2198AD11420ADB570F057CC167B200DC982266D44D68669641A", resourceCulture);
            }
        }
        
        /// <summary>
        /// 89A2 and 89A8 share a prefix but are separate keys; a change to one entry leaves the
        /// other as it is.
        /// </summary>
        public static string resource89A282D18044F28275FDA138035752506CBA40580078ED21BA65EB0C93963479 {
            get {
                return ResourceManager.GetString("resource89A282D18044F28275FDA138035752506CBA40580078ED21BA65EB0C93963479", resourceCulture);
            }
        }
        
        /// <summary>
        /// Changing the stored text needs no code change here, because the property holds only the
        /// key.
        /// </summary>
        public static string resource89A800D647FC0EAB3B03C9AEF44F8FA430ABA46DC7FB3AD2FD1688142C68C632 {
            get {
                return ResourceManager.GetString("resource89A800D647FC0EAB3B03C9AEF44F8FA430ABA46DC7FB3AD2FD1688142C68C632", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key order continues with 89C1 between 89A8 and 89FE.
        /// </summary>
        public static string resource89C1CD13881CFDCA7F60A761316DE289D78B8A24C79EFDCB8531DBCA7200FD2E {
            get {
                return ResourceManager.GetString("resource89C1CD13881CFDCA7F60A761316DE289D78B8A24C79EFDCB8531DBCA7200FD2E", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last 89xx key; 8A43 comes next.
        /// </summary>
        public static string resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1 {
            get {
                return ResourceManager.GetString("resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Stored text is returned in the culture chosen at call time, so two reads around a
        /// culture change can differ.
        /// </summary>
        public static string resource8A43D8F7AE35D3BB52D564C6077B1FC2A45D67B162BECCBC11CBEDE57C51A005 {
            get {
                return ResourceManager.GetString("resource8A43D8F7AE35D3BB52D564C6077B1FC2A45D67B162BECCBC11CBEDE57C51A005", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal is a compile-time constant, so the key cannot change at run time; only the
        /// data behind it can.
        /// </summary>
        public static string resource8A7C8B67FE8BDE8BB31F62DB5896A1CD8C7BFA29FF7B86554A1AD2958C166E92 {
            get {
                return ResourceManager.GetString("resource8A7C8B67FE8BDE8BB31F62DB5896A1CD8C7BFA29FF7B86554A1AD2958C166E92", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter here, a missing resource set throws MissingManifestResourceException
        /// from this call.
        /// </summary>
        public static string resource8A991C40ED40A6B43EA825AC02ADE9DD258845885FBCE147D2931A47B771E294 {
            get {
                return ResourceManager.GetString("resource8A991C40ED40A6B43EA825AC02ADE9DD258845885FBCE147D2931A47B771E294", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sorted position: 8ABC falls between 8A99 and 8ACB.
        /// </summary>
        public static string resource8ABC3E16E9BDFE00D70A2ACD75E35E6087978644BA929D1D12EECF938BBCF09C {
            get {
                return ResourceManager.GetString("resource8ABC3E16E9BDFE00D70A2ACD75E35E6087978644BA929D1D12EECF938BBCF09C", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this before resourceCulture is assigned uses whatever value that field holds
        /// then, null meaning the current UI culture.
        /// </summary>
        public static string resource8ACB1AFA636B22E67C05FDCED7659B4E17F22F5D057D028849F8FF88D109764B {
            get {
                return ResourceManager.GetString("resource8ACB1AFA636B22E67C05FDCED7659B4E17F22F5D057D028849F8FF88D109764B", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last key in the 8Axx range; 8B24 follows.
        /// </summary>
        public static string resource8AFB0D6097871A9B834BBB0C42FD23D43E5A24EA92816323E19A3640253BBD38 {
            get {
                return ResourceManager.GetString("resource8AFB0D6097871A9B834BBB0C42FD23D43E5A24EA92816323E19A3640253BBD38", resourceCulture);
            }
        }
        
        /// <summary>
        /// The 8Bxx group holds eight entries, from 8B24 to 8BCC.
        /// </summary>
        public static string resource8B240D05A71F8184CAB0DCD34F7F30EA5DD5DE26E7F5E80C84E74BA15A9DC84E {
            get {
                return ResourceManager.GetString("resource8B240D05A71F8184CAB0DCD34F7F30EA5DD5DE26E7F5E80C84E74BA15A9DC84E", resourceCulture);
            }
        }
        
        /// <summary>
        /// A culture that lacks this key but whose parent has it returns the parent's text without
        /// any warning.
        /// </summary>
        public static string resource8B29084C23ABD3A0B6179800615D0D0DEB9BCB49F28338876FB90BE9DCE6AAF4 {
            get {
                return ResourceManager.GetString("resource8B29084C23ABD3A0B6179800615D0D0DEB9BCB49F28338876FB90BE9DCE6AAF4", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property type is string, so a non-string entry under this key cannot be read here
        /// without GetString throwing.
        /// </summary>
        public static string resource8B457D08FA696FBE5F36B97C651BED33DE54887CA937198DCCD897E6C05AAD9E {
            get {
                return ResourceManager.GetString("resource8B457D08FA696FBE5F36B97C651BED33DE54887CA937198DCCD897E6C05AAD9E", resourceCulture);
            }
        }
        
        /// <summary>
        /// 8B67 and 8B6E are adjacent in order; keep new keys between them sorted by their full
        /// hexadecimal value.
        /// </summary>
        public static string resource8B670ED60B337D75288910A46646E0F361764AB19EEB87905CE60F63048A7594 {
            get {
                return ResourceManager.GetString("resource8B670ED60B337D75288910A46646E0F361764AB19EEB87905CE60F63048A7594", resourceCulture);
            }
        }
        
        /// <summary>
        /// Callers get a fresh lookup on each access; storing the value in a field freezes it at
        /// the culture in effect when it was read.
        /// </summary>
        public static string resource8B6EBAFC9644C76C82E2CA28E01714444022E34FE5BABBF905A29DF40DF4D5F0 {
            get {
                return ResourceManager.GetString("resource8B6EBAFC9644C76C82E2CA28E01714444022E34FE5BABBF905A29DF40DF4D5F0", resourceCulture);
            }
        }
        
        /// <summary>
        /// No transformation is applied, so trailing spaces or punctuation in the stored text reach
        /// the caller unchanged.
        /// </summary>
        public static string resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01 {
            get {
                return ResourceManager.GetString("resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sorted position: 8BB4 follows 8B88 and precedes 8BCC.
        /// </summary>
        public static string resource8BB4FF4C0A03570615F46FBAD41AF373F3570EF9DB42C4E1D31F318CE8B4322F {
            get {
                return ResourceManager.GetString("resource8BB4FF4C0A03570615F46FBAD41AF373F3570EF9DB42C4E1D31F318CE8B4322F", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last of the 8Bxx keys; 8C78 follows.
        /// </summary>
        public static string resource8BCC029EE058874814E03A4C2D3EEC226B77FA1955067B3C62F0A6FBF38C9186 {
            get {
                return ResourceManager.GetString("resource8BCC029EE058874814E03A4C2D3EEC226B77FA1955067B3C62F0A6FBF38C9186", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter cannot report which culture the text came from; ResourceManager returns only
        /// the string.
        /// </summary>
        public static string resource8C788FC8BA138BB356FB8CA7C79B207E7642A4780BFCEE212ADD9716CA60F144 {
            get {
                return ResourceManager.GetString("resource8C788FC8BA138BB356FB8CA7C79B207E7642A4780BFCEE212ADD9716CA60F144", resourceCulture);
            }
        }
        
        /// <summary>
        /// For an unknown culture name the lookup still falls back to the default resources, so
        /// this usually returns the default text rather than null.
        /// </summary>
        public static string resource8CA344247C18317EBE13C11E1943CC39D955CE937100F53A8129768C9334819D {
            get {
                return ResourceManager.GetString("resource8CA344247C18317EBE13C11E1943CC39D955CE937100F53A8129768C9334819D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Order: 8CCC lies between 8CA3 and 8CEF.
        /// </summary>
        public static string resource8CCCA21378C0FA832AFF5BC009717900E24569E464D5B882ACDED7E24E54E9DD {
            get {
                return ResourceManager.GetString("resource8CCCA21378C0FA832AFF5BC009717900E24569E464D5B882ACDED7E24E54E9DD", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last 8Cxx entry; the 8Dxx range holds only 8D6C.
        /// </summary>
        public static string resource8CEF7A793CC0A321D43E3C426C4C98C8990F5EB747647D5D0758DB6DC4A5F38E {
            get {
                return ResourceManager.GetString("resource8CEF7A793CC0A321D43E3C426C4C98C8990F5EB747647D5D0758DB6DC4A5F38E", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sole 8Dxx key; it sits between 8CEF and 8E2F.
        /// </summary>
        public static string resource8D6C842A07DEB6A4464270B0B7DD1931B6495E8296C5B046801A49D8521C175B {
            get {
                return ResourceManager.GetString("resource8D6C842A07DEB6A4464270B0B7DD1931B6495E8296C5B046801A49D8521C175B", resourceCulture);
            }
        }
        
        /// <summary>
        /// The 8Exx group runs 8E2F, 8E75, 8E76, 8EB6; 8E75 and 8E76 are distinct keys despite
        /// sharing a prefix.
        /// </summary>
        public static string resource8E2FF87E5127AE5E037192677F41D7BEFC3598DF143109D385AE2A1D204BC912 {
            get {
                return ResourceManager.GetString("resource8E2FF87E5127AE5E037192677F41D7BEFC3598DF143109D385AE2A1D204BC912", resourceCulture);
            }
        }
        
        /// <summary>
        /// A null from here means the key is absent from every culture in the chain, not that the
        /// stored text is empty.
        /// </summary>
        public static string resource8E754A72A47F664057D3057F8EA5C31524B976EFD708BC5039CF26550242D2AC {
            get {
                return ResourceManager.GetString("resource8E754A72A47F664057D3057F8EA5C31524B976EFD708BC5039CF26550242D2AC", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keeping the literal unchanged keeps existing translations attached; changing it orphans
        /// the entries in every culture's resource data.
        /// </summary>
        public static string resource8E76A94AC8320D515375E625BEF1829238B097ECBD33611B59EEEFD4FFEFEBFB {
            get {
                return ResourceManager.GetString("resource8E76A94AC8320D515375E625BEF1829238B097ECBD33611B59EEEFD4FFEFEBFB", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last 8Exx entry; 8F38 follows.
        /// </summary>
        public static string resource8EB6911BC966B821132E161FD9BF9B19F7B6937F759485261E6764DD4DB685E3 {
            get {
                return ResourceManager.GetString("resource8EB6911BC966B821132E161FD9BF9B19F7B6937F759485261E6764DD4DB685E3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Static access means no instance state affects the result; only the key and
        /// resourceCulture matter.
        /// </summary>
        public static string resource8F38CB465E80F1EFB32D266F60E10529406AB1AF76D35EFAE0F0BFAF6F889AD7 {
            get {
                return ResourceManager.GetString("resource8F38CB465E80F1EFB32D266F60E10529406AB1AF76D35EFAE0F0BFAF6F889AD7", resourceCulture);
            }
        }
        
        /// <summary>
        /// 8FAB and 8FB6 are adjacent; new keys between them must sort by the full hexadecimal
        /// string.
        /// </summary>
        public static string resource8FABF0C840821FA124FF87F7B0456FD4EE5436D21D961F1B5CEAB33FA1FB19E4 {
            get {
                return ResourceManager.GetString("resource8FABF0C840821FA124FF87F7B0456FD4EE5436D21D961F1B5CEAB33FA1FB19E4", resourceCulture);
            }
        }
        
        /// <summary>
        /// The same text is returned for every caller reading under the same culture.
        /// </summary>
        public static string resource8FB61F06B1B982EA8880FC3DB5E565C4BAE0304F107B8847732793964EDAE349 {
            get {
                return ResourceManager.GetString("resource8FB61F06B1B982EA8880FC3DB5E565C4BAE0304F107B8847732793964EDAE349", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last key below 90xx; 901B follows.
        /// </summary>
        public static string resource8FF89D03378282CB32468E7E5FE088397EDC3BD536E564D5C93C5CE8945E1370 {
            get {
                return ResourceManager.GetString("resource8FF89D03378282CB32468E7E5FE088397EDC3BD536E564D5C93C5CE8945E1370", resourceCulture);
            }
        }
        
        /// <summary>
        /// The 90xx group starts here and runs through 90C7.
        /// </summary>
        public static string resource901B1699A942CAB806CDF61196FD58944488ED258DACC5B74C7F6030B1A0B9F6 {
            get {
                return ResourceManager.GetString("resource901B1699A942CAB806CDF61196FD58944488ED258DACC5B74C7F6030B1A0B9F6", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each getter touches only its own key, so editing this one affects no other property.
        /// </summary>
        public static string resource90406B7D6704FB3B15299101D1E291508BBEBD641939316EFFDB60974F57ADD9 {
            get {
                return ResourceManager.GetString("resource90406B7D6704FB3B15299101D1E291508BBEBD641939316EFFDB60974F57ADD9", resourceCulture);
            }
        }
        
        /// <summary>
        /// When resourceCulture names a culture with no resource set, fallback still reaches the
        /// default text if the default set contains this key.
        /// </summary>
        public static string resource90616A0A5253285D2E60A9E9F1F994E07475C46C331D79B253702F26A75282BD {
            get {
                return ResourceManager.GetString("resource90616A0A5253285D2E60A9E9F1F994E07475C46C331D79B253702F26A75282BD", resourceCulture);
            }
        }
        
        /// <summary>
        /// 90C2 and 90C7 share a prefix but are separate entries with separate text.
        /// </summary>
        public static string resource90C2096347114651981D40E306F8AF29A1D6045C64B54D3D59664F9D8411A317 {
            get {
                return ResourceManager.GetString("resource90C2096347114651981D40E306F8AF29A1D6045C64B54D3D59664F9D8411A317", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last 90xx entry; 9113 follows.
        /// </summary>
        public static string resource90C7CEE08A99CD365AAA93457B2A73754F84FA711962C53E32EC82C8982891DE {
            get {
                return ResourceManager.GetString("resource90C7CEE08A99CD365AAA93457B2A73754F84FA711962C53E32EC82C8982891DE", resourceCulture);
            }
        }
        
        /// <summary>
        /// 9113 and 9115 differ in their fourth digit and are separate keys.
        /// </summary>
        public static string resource9113796A52C0DF37C55B39646AC339D94342C2028D2382A021F1853515DEE340 {
            get {
                return ResourceManager.GetString("resource9113796A52C0DF37C55B39646AC339D94342C2028D2382A021F1853515DEE340", resourceCulture);
            }
        }
        
        /// <summary>
        /// Null is returned, not an empty string, if this key is missing everywhere in the chain.
        /// </summary>
        public static string resource9115383D5E0D760D53DC0B573AC4F5F95422808CD9AA2CC7B6437F4581F83D99 {
            get {
                return ResourceManager.GetString("resource9115383D5E0D760D53DC0B573AC4F5F95422808CD9AA2CC7B6437F4581F83D99", resourceCulture);
            }
        }
        
        /// <summary>
        /// Order: 916F falls between 9115 and 917E.
        /// </summary>
        public static string resource916F7829E600A842DEFDC94BF6C2614D95D4041DDB1B30378B0367F09A101C91 {
            get {
                return ResourceManager.GetString("resource916F7829E600A842DEFDC94BF6C2614D95D4041DDB1B30378B0367F09A101C91", resourceCulture);
            }
        }
        
        /// <summary>
        /// A getter with no matching entry still compiles and runs, so code and resource data must
        /// be changed together.
        /// </summary>
        public static string resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547 {
            get {
                return ResourceManager.GetString("resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547", resourceCulture);
            }
        }
        
        /// <summary>
        /// 9194, 91AE, 91B6 and 91E5 follow in order before 9226.
        /// </summary>
        public static string resource91947AFA4BB0B7677C4D9AAB74A08FF49470B5F3109C6CB91AF73FC3B740F7B5 {
            get {
                return ResourceManager.GetString("resource91947AFA4BB0B7677C4D9AAB74A08FF49470B5F3109C6CB91AF73FC3B740F7B5", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading under different cultures from the same thread requires setting resourceCulture
        /// in between; it is shared by all getters.
        /// </summary>
        public static string resource91AE2540E3DDD6E5D30F69B623FF98481F46297632111533E089FECA19BDFA6B {
            get {
                return ResourceManager.GetString("resource91AE2540E3DDD6E5D30F69B623FF98481F46297632111533E089FECA19BDFA6B", resourceCulture);
            }
        }
        
        /// <summary>
        /// The text reaches the caller exactly as stored, with no escaping for HTML, XML or other
        /// output formats.
        /// </summary>
        public static string resource91B67DE17E49A6636BF35F8495943788E9347A2BD3CB34CBC6B50D637935832F {
            get {
                return ResourceManager.GetString("resource91B67DE17E49A6636BF35F8495943788E9347A2BD3CB34CBC6B50D637935832F", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last 91xx entry; 9226 follows.
        /// </summary>
        public static string resource91E5FC2337DA7B5C71431121A4E2AD00DF8B935B91D1FF668051A1410288BA52 {
            get {
                return ResourceManager.GetString("resource91E5FC2337DA7B5C71431121A4E2AD00DF8B935B91D1FF668051A1410288BA52", resourceCulture);
            }
        }
        
        /// <summary>
        /// 9226 and 9232 are adjacent in order and independent in content.
        /// </summary>
        public static string resource922675A8ABEE95912BC2E683F061EA6FD16FF7ED65895C129ECC48F5E88A6E9F {
            get {
                return ResourceManager.GetString("resource922675A8ABEE95912BC2E683F061EA6FD16FF7ED65895C129ECC48F5E88A6E9F", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each access repeats the lookup; nothing in this getter memoizes the result.
        /// </summary>
        public static string resource923256BDD9E9ACD05CB1885F656F7030A1355DBC2D986EB5E1A4C7C2F3F30FED {
            get {
                return ResourceManager.GetString("resource923256BDD9E9ACD05CB1885F656F7030A1355DBC2D986EB5E1A4C7C2F3F30FED", resourceCulture);
            }
        }
        
        /// <summary>
        /// Order: 9277 falls between 9232 and 92A5.
        /// </summary>
        public static string resource9277EB5FDF4B1D59AF20ECF0E45F77636FEA85F50A993A4E829C42A5C9815D97 {
            get {
                return ResourceManager.GetString("resource9277EB5FDF4B1D59AF20ECF0E45F77636FEA85F50A993A4E829C42A5C9815D97", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last 92xx entry; 9331 follows.
        /// </summary>
        public static string resource92A5AFF0724B84EA39D2C1B25D6B2C40AD5B4B8845B9B62958B0D3C716AB3375 {
            get {
                return ResourceManager.GetString("resource92A5AFF0724B84EA39D2C1B25D6B2C40AD5B4B8845B9B62958B0D3C716AB3375", resourceCulture);
            }
        }
        
        /// <summary>
        /// The 93xx group holds three keys: 9331, 9366 and 938E.
        /// </summary>
        public static string resource93317687ADC4B0F80A52789C2A441CD25EBAFA1DA5510FD9022734C7AA80CF7C {
            get {
                return ResourceManager.GetString("resource93317687ADC4B0F80A52789C2A441CD25EBAFA1DA5510FD9022734C7AA80CF7C", resourceCulture);
            }
        }
        
        /// <summary>
        /// As with the other getters, a non-string resource under this key makes GetString throw
        /// rather than return text.
        /// </summary>
        public static string resource9366FDF1FE6A7822423289A2F088092C4D8A9CE431AD2C21C3B9C5AA8BAE366C {
            get {
                return ResourceManager.GetString("resource9366FDF1FE6A7822423289A2F088092C4D8A9CE431AD2C21C3B9C5AA8BAE366C", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last 93xx entry; 943F follows.
        /// </summary>
        public static string resource938ED3087506A9AB6BC1D575264C6FAF90BE64F9101117239CDF483456A93AE9 {
            get {
                return ResourceManager.GetString("resource938ED3087506A9AB6BC1D575264C6FAF90BE64F9101117239CDF483456A93AE9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The 94xx group runs 943F, 9448, 94AC, 94E5, 94EC.
        /// </summary>
        public static string resource943FA1A2EDE14845898B2A34D47935DB3D1B77D1AB644263A97716DB3939EA25 {
            get {
                return ResourceManager.GetString("resource943FA1A2EDE14845898B2A34D47935DB3D1B77D1AB644263A97716DB3939EA25", resourceCulture);
            }
        }
        
        /// <summary>
        /// A missing translation falls back to the parent culture, so this returns text as long as
        /// the default set holds the key.
        /// </summary>
        public static string resource94486B9EFA7EF7B397530DA62470A64B739F1F187AD7C4D89DE18493B1C549BF {
            get {
                return ResourceManager.GetString("resource94486B9EFA7EF7B397530DA62470A64B739F1F187AD7C4D89DE18493B1C549BF", resourceCulture);
            }
        }
        
        /// <summary>
        /// Order: 94AC sits between 9448 and 94E5.
        /// </summary>
        public static string resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186 {
            get {
                return ResourceManager.GetString("resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", resourceCulture);
            }
        }
        
        /// <summary>
        /// 94E5 and 94EC share a prefix but are separate keys with their own text.
        /// </summary>
        public static string resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768 {
            get {
                return ResourceManager.GetString("resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last 94xx entry; 9595 follows.
        /// </summary>
        public static string resource94EC8154CD9A7A6482564AB1D7155F78574AA3FB4ABA5C3EB0B5FAAFBA03B1A0 {
            get {
                return ResourceManager.GetString("resource94EC8154CD9A7A6482564AB1D7155F78574AA3FB4ABA5C3EB0B5FAAFBA03B1A0", resourceCulture);
            }
        }
        
        /// <summary>
        /// The 95xx group holds 9595, 95B8 and 95E2.
        /// </summary>
        public static string resource9595C25E121707B7E0DB140ECB85F6B4C379CF348DFB4971A598392A4A8ABF86 {
            get {
                return ResourceManager.GetString("resource9595C25E121707B7E0DB140ECB85F6B4C379CF348DFB4971A598392A4A8ABF86", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter has no argument, so a caller cannot choose the culture per read; it must set
        /// resourceCulture first.
        /// </summary>
        public static string resource95B83C73AAD098FC85D63CAB6E1CCFA6D4C75ECA64480EF328FF6FFA2DDD9501 {
            get {
                return ResourceManager.GetString("resource95B83C73AAD098FC85D63CAB6E1CCFA6D4C75ECA64480EF328FF6FFA2DDD9501", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last 95xx entry; 9616 follows.
        /// </summary>
        public static string resource95E29047A36C657893B4F02388DA2F62DE68499D0D55EA5A9140826BB0FAC7CA {
            get {
                return ResourceManager.GetString("resource95E29047A36C657893B4F02388DA2F62DE68499D0D55EA5A9140826BB0FAC7CA", resourceCulture);
            }
        }
        
        /// <summary>
        /// 9616, 9620 and 9625 lie close in order; each maps to its own entry.
        /// </summary>
        public static string resource9616B479A42729BFDE930361F45A3079E78340984257B54305E74264C63AA02B {
            get {
                return ResourceManager.GetString("resource9616B479A42729BFDE930361F45A3079E78340984257B54305E74264C63AA02B", resourceCulture);
            }
        }
        
        /// <summary>
        /// Changing the stored text changes what every caller of this property sees, with no code
        /// change.
        /// </summary>
        public static string resource96200785DBD7E43485772D46E265BA0FF3B1731B15AD6445BD17943CAD0B61D9 {
            get {
                return ResourceManager.GetString("resource96200785DBD7E43485772D46E265BA0FF3B1731B15AD6445BD17943CAD0B61D9", resourceCulture);
            }
        }
        
        /// <summary>
        /// Null from this getter means the key is missing in every culture consulted, and callers
        /// should handle that before using the string.
        /// </summary>
        public static string resource96256F47295A9870D0C72667A38C0FBEF65F24AEE76EF215C9302BD6D46E9F13 {
            get {
                return ResourceManager.GetString("resource96256F47295A9870D0C72667A38C0FBEF65F24AEE76EF215C9302BD6D46E9F13", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last property in key order; a new key above 9663 would be added after this one, just
        /// before the class closes.
        /// </summary>
        public static string resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680 {
            get {
                // Like every getter above, this call passes resourceCulture, so the text follows
                // whatever culture is set when it runs.
                return ResourceManager.GetString("resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680", resourceCulture);
            }
        }
    }
}
