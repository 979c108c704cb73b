/*
 * Exposes one hundred localized text entries as static read-only string properties on the partial
 * class Strings. Each property is a thin wrapper that hands a fixed key to
 * ResourceManager.GetString together with resourceCulture. No property stores a value: every read
 * asks ResourceManager again, so the text returned depends on what ResourceManager and
 * resourceCulture hold at that moment. The properties share only those two members and need no
 * particular call order. Each key literal repeats its property name exactly, and the entries run
 * in ascending order of their hexadecimal suffix, from 969C to A5EE.
 */
namespace SolreTro.ConfigurationPackage.Investigation.Dto.Properties {
    public partial class Strings {
        
        /// <summary>
        /// The property is read-only and static, so callers read it through Strings with no
        /// instance. Since it has no setter, its text can change only through ResourceManager or
        /// resourceCulture.
        /// </summary>
        public static string resource969CCBD3CF6300ECD5C880459D81AE9027DF7517563184A1B8B15282DB230621 {
            get {
                // The key literal is identical to the property name. If the two drift apart, the
                // code still compiles, but the lookup asks for a different entry than the name
                // suggests.
                return ResourceManager.GetString("resource969CCBD3CF6300ECD5C880459D81AE9027DF7517563184A1B8B15282DB230621", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property has no backing field, so each read repeats the lookup rather than returning
        /// a value saved from an earlier call.
        /// </summary>
        public static string resource96B23723A20392403C27559B160E130B23DF7978A6ACE27850C6C8DAC91F5C7F {
            get {
                // resourceCulture is read at the moment of the call, so giving it a different
                // culture changes what the next read of this property returns, with no reset
                // needed here.
                return ResourceManager.GetString("resource96B23723A20392403C27559B160E130B23DF7978A6ACE27850C6C8DAC91F5C7F", resourceCulture);
            }
        }
        
        /// <summary>
        /// Whatever GetString returns is passed back as is. This getter adds no null check, default
        /// text or trimming, so callers see the raw lookup result.
        /// </summary>
        public static string resource97469D7E5E008394C07924EFDCF2E08ACFABC914ADD82BBE228DC7E5E144E020 {
            get {
                // The key is a plain string literal. A rename done through refactoring tools
                // updates the property name but leaves this literal, and so the looked-up entry,
                // unchanged.
                return ResourceManager.GetString("resource97469D7E5E008394C07924EFDCF2E08ACFABC914ADD82BBE228DC7E5E144E020", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter has no side effects of its own. The only members it touches are
        /// ResourceManager and resourceCulture, and every property in this class shares both.
        /// </summary>
        public static string resource974D4C677EBA486E7319586C55CB7E380713F152D6B7AB42C5EA6F61D0BEC43F {
            get {
                return ResourceManager.GetString("resource974D4C677EBA486E7319586C55CB7E380713F152D6B7AB42C5EA6F61D0BEC43F", resourceCulture);
            }
        }
        
        /// <summary>
        /// Properties are ordered by the hexadecimal part of their names, so 975F sorts after 974D
        /// above. The order makes the block easier to search but has no effect at run time.
        /// </summary>
        public static string resource975FBFA0EFB1934C912670ECDBB515C4BEED269D60F7184828468F008D86162A {
            get {
                return ResourceManager.GetString("resource975FBFA0EFB1934C912670ECDBB515C4BEED269D60F7184828468F008D86162A", resourceCulture);
            }
        }
        
        /// <summary>
        /// Because Strings is declared partial, a second property with this exact name anywhere in
        /// the class makes the build fail, so a name cannot be reused for a different key.
        /// </summary>
        public static string resource978549E07A8E4F23DCBCC20F85E04BC1B070B4F1800C92C19F9EE741679EB82B {
            get {
                return ResourceManager.GetString("resource978549E07A8E4F23DCBCC20F85E04BC1B070B4F1800C92C19F9EE741679EB82B", resourceCulture);
            }
        }
        
        /// <summary>
        /// The suffix is an opaque label. Nothing in the getter parses or checks it, so any key
        /// string would be passed to GetString the same way.
        /// </summary>
        public static string resource9798EC410EE5518FB16AEBD8BAF917BB40531668C3D79A99600287FE566CE06B {
            get {
                // Letters in the key are uppercase hexadecimal. In C# a copy typed in lowercase is
                // a different string, so the key must be written exactly as it stands here.
                return ResourceManager.GetString("resource9798EC410EE5518FB16AEBD8BAF917BB40531668C3D79A99600287FE566CE06B", resourceCulture);
            }
        }
        
        /// <summary>
        /// Code outside this namespace reaches the property only with
        /// SolreTro.ConfigurationPackage.Investigation.Dto.Properties imported, or written in full
        /// before Strings.
        /// </summary>
        public static string resource979A80C0DE5207859CB863173DC9E5146ED92160080AD74F7CF15A1196EC0E86 {
            get {
                return ResourceManager.GetString("resource979A80C0DE5207859CB863173DC9E5146ED92160080AD74F7CF15A1196EC0E86", resourceCulture);
            }
        }
        
        public static string resource97A21B24A7643AE4A699D50F63D8990ABF2E1F303561B54CE270B91DE6567D1D {
            get {
                return ResourceManager.GetString("resource97A21B24A7643AE4A699D50F63D8990ABF2E1F303561B54CE270B91DE6567D1D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Suffix 980E follows 97A2, the entry before it. A new entry with a suffix in this range
        /// would go between the neighbours whose suffixes bracket it.
        /// </summary>
        public static string resource980ECFECE60DE257CD2F45B366DC91991AEB359993C4342F102A01F1F120A3A9 {
            get {
                return ResourceManager.GetString("resource980ECFECE60DE257CD2F45B366DC91991AEB359993C4342F102A01F1F120A3A9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property is public, so any assembly that references this one can read the text.
        /// Removing or renaming the property breaks those callers at compile time.
        /// </summary>
        public static string resource98130C6F487BC501FADC73337F46BAF510E9FDE24444B2EEF251B155FF3389F7 {
            get {
                return ResourceManager.GetString("resource98130C6F487BC501FADC73337F46BAF510E9FDE24444B2EEF251B155FF3389F7", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter body is a single return statement, so each read costs one call to GetString
        /// and nothing more in this class.
        /// </summary>
        public static string resource98152EEE15D3AF472CCFE85FC640C78F1B64D9DB4386A77D610B69CBB1D1ABAA {
            get {
                return ResourceManager.GetString("resource98152EEE15D3AF472CCFE85FC640C78F1B64D9DB4386A77D610B69CBB1D1ABAA", resourceCulture);
            }
        }
        
        /// <summary>
        /// Deleting the entry behind this key does not stop this code compiling. The property still
        /// exists and yields whatever GetString gives for a key it cannot match.
        /// </summary>
        public static string resource981D12130E02F2DFFD8063F808942C638B34DE1F9739DBE4787057A9001633DE {
            get {
                return ResourceManager.GetString("resource981D12130E02F2DFFD8063F808942C638B34DE1F9739DBE4787057A9001633DE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only the key argument differs between this getter and its neighbours. The culture
        /// argument is the same shared resourceCulture member in all of them.
        /// </summary>
        public static string resource98442FA4249F5EB0F53C8BB1BB4BB2257421BD36EA1EB9339859B2D4682B7D99 {
            get {
                return ResourceManager.GetString("resource98442FA4249F5EB0F53C8BB1BB4BB2257421BD36EA1EB9339859B2D4682B7D99", resourceCulture);
            }
        }
        
        /// <summary>
        /// A caller that keeps the returned string keeps the text of the culture in force when it
        /// was read. A later culture change reaches that caller only if it reads the property
        /// again.
        /// </summary>
        public static string resource98736CCC84C60514351F119BCE36D1D8F515694345C7D2004A69FBE6C48673FD {
            get {
                return ResourceManager.GetString("resource98736CCC84C60514351F119BCE36D1D8F515694345C7D2004A69FBE6C48673FD", resourceCulture);
            }
        }
        
        /// <summary>
        /// No exception handling surrounds the call, so anything GetString throws passes straight
        /// out of this property to the caller.
        /// </summary>
        public static string resource989B44E2A7379E142909559AEFB6BF11F11D7531EBCCB323C25D01A913C7AF1C {
            get {
                return ResourceManager.GetString("resource989B44E2A7379E142909559AEFB6BF11F11D7531EBCCB323C25D01A913C7AF1C", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property type is string, so GetString's result flows out with no conversion, and
        /// callers that need other types must parse the text themselves.
        /// </summary>
        public static string resource98A66E9745C9CB5E5FDD92F61D20D803EEE090F81FCE7DA85E5F2B55EF0DA147 {
            get {
                return ResourceManager.GetString("resource98A66E9745C9CB5E5FDD92F61D20D803EEE090F81FCE7DA85E5F2B55EF0DA147", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read evaluates ResourceManager afresh, so whatever that member returns at the time
        /// of the read is the object asked for the text.
        /// </summary>
        public static string resource98ED727E8BBCB190CB45474A3FD15909C3E1B639E9C93414BBB5771D99587A2B {
            get {
                return ResourceManager.GetString("resource98ED727E8BBCB190CB45474A3FD15909C3E1B639E9C93414BBB5771D99587A2B", resourceCulture);
            }
        }
        
        /// <summary>
        /// Suffix 9900 opens the names beginning with 99, after the 98 group ends at 98ED, which
        /// keeps the ascending order.
        /// </summary>
        public static string resource99008B850BD77684F3914D08D40EF467DA7C66094DA785DE4D2548A63AA0EEF4 {
            get {
                return ResourceManager.GetString("resource99008B850BD77684F3914D08D40EF467DA7C66094DA785DE4D2548A63AA0EEF4", resourceCulture);
            }
        }
        
        /// <summary>
        /// Because the property is static, it belongs to the type rather than to an instance, so
        /// every caller in the process shares the same ResourceManager and resourceCulture.
        /// </summary>
        public static string resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E {
            get {
                return ResourceManager.GetString("resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E", resourceCulture);
            }
        }
        
        /// <summary>
        /// 9936 comes right after 9935 above, and the two names are identical up to the fourth
        /// suffix digit. Copying a name between them needs care to keep each key paired with its
        /// own property.
        /// </summary>
        public static string resource9936BDA16991CDC7BEA3B1FF80D5DF39193FB1FCEB507942197F3CC84FED2FE1 {
            get {
                return ResourceManager.GetString("resource9936BDA16991CDC7BEA3B1FF80D5DF39193FB1FCEB507942197F3CC84FED2FE1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter in this block, it passes its key first and resourceCulture second,
        /// matching the two-argument GetString overload used throughout.
        /// </summary>
        public static string resource996249911032C8F73878540A09EC8368A374E4A5D7A2BB9109651CBD2374792D {
            get {
                return ResourceManager.GetString("resource996249911032C8F73878540A09EC8368A374E4A5D7A2BB9109651CBD2374792D", resourceCulture);
            }
        }
        
        /// <summary>
        /// The returned text is not checked here, so an empty string from GetString is passed on
        /// just as a non-empty one would be.
        /// </summary>
        public static string resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E {
            get {
                return ResourceManager.GetString("resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", resourceCulture);
            }
        }
        
        /// <summary>
        /// The 9A group starts here, after 99C4, and keeping this order lets a reader find a key in
        /// the block by its leading digits.
        /// </summary>
        public static string resource9A2E386EAEDECC34ADF88C552557A09E987A9F9ED4C6A0D198D98F54DECFB6C7 {
            get {
                return ResourceManager.GetString("resource9A2E386EAEDECC34ADF88C552557A09E987A9F9ED4C6A0D198D98F54DECFB6C7", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this property in a loop repeats the lookup on each pass. A caller that needs the
        /// text many times can store it once, but will then miss later culture changes.
        /// </summary>
        public static string resource9A52B9DFC62AD168CF5EDC82A8FCA23F28D9BF615D135AE70777685661C433ED {
            get {
                return ResourceManager.GetString("resource9A52B9DFC62AD168CF5EDC82A8FCA23F28D9BF615D135AE70777685661C433ED", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key literal appears only once, inside this getter, so this is the single place to
        /// change if the entry behind it is renamed.
        /// </summary>
        public static string resource9A70718456CCA4554CAE531DEE24536025A0F75F936E7074640BAA5B8A5E3102 {
            get {
                return ResourceManager.GetString("resource9A70718456CCA4554CAE531DEE24536025A0F75F936E7074640BAA5B8A5E3102", resourceCulture);
            }
        }
        
        /// <summary>
        /// The resource prefix is part of the key string passed to GetString, not just part of the
        /// C# name, so the literal must keep it.
        /// </summary>
        public static string resource9A8B7E9004ADBCF6EB1EC878871908F8C756BCE7AED116E3CF1AC3C812C7C558 {
            get {
                return ResourceManager.GetString("resource9A8B7E9004ADBCF6EB1EC878871908F8C756BCE7AED116E3CF1AC3C812C7C558", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nothing in this getter depends on any other property, so it can be moved within the
        /// block without affecting the rest.
        /// </summary>
        public static string resource9A934CB14F9691F495D11519395F85954D913246A0D343F746E9D6D3FE33D49E {
            get {
                return ResourceManager.GetString("resource9A934CB14F9691F495D11519395F85954D913246A0D343F746E9D6D3FE33D49E", resourceCulture);
            }
        }
        
        /// <summary>
        /// 9AE7 closes the 9A group, and the 9B names follow. The order is for readers only, since
        /// C# members need no particular order.
        /// </summary>
        public static string resource9AE719E2059C4BE9FD886E33FC9ECFF93FB17A4A119C2159A97E4D996A9A8818 {
            get {
                return ResourceManager.GetString("resource9AE719E2059C4BE9FD886E33FC9ECFF93FB17A4A119C2159A97E4D996A9A8818", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter is the whole property. No initializer, backing field or static constructor in
        /// this block affects what it returns.
        /// </summary>
        public static string resource9B1245CB41B206C5387DC82FAF59103CD38186A40BE5AB5434CC9501AEE4D2F5 {
            get {
                return ResourceManager.GetString("resource9B1245CB41B206C5387DC82FAF59103CD38186A40BE5AB5434CC9501AEE4D2F5", resourceCulture);
            }
        }
        
        /// <summary>
        /// Its name shares its first four suffix digits with the next property, 9B453841 against
        /// 9B45E87E. Check the full name when wiring a caller to the intended key.
        /// </summary>
        public static string resource9B453841DE7D07C89FC77259F963B7596F67047C311F46735CF0D966594A18E7 {
            get {
                return ResourceManager.GetString("resource9B453841DE7D07C89FC77259F963B7596F67047C311F46735CF0D966594A18E7", resourceCulture);
            }
        }
        
        public static string resource9B45E87E2D11BFFD0B555F3DA489F84AFAFBBD1DE5E733F89D53F44367ABB65D {
            get {
                return ResourceManager.GetString("resource9B45E87E2D11BFFD0B555F3DA489F84AFAFBBD1DE5E733F89D53F44367ABB65D", resourceCulture);
            }
        }
        
        public static string resource9B5F2E30411153060E5AA7AECBAF1DB083548ACD4332966382427817A745BA23 {
            get {
                return ResourceManager.GetString("resource9B5F2E30411153060E5AA7AECBAF1DB083548ACD4332966382427817A745BA23", resourceCulture);
            }
        }
        
        public static string resource9B83F88B651A4C3230E0158A0036BF26BAB4749B0C271E408980B9E3DD316F80 {
            get {
                return ResourceManager.GetString("resource9B83F88B651A4C3230E0158A0036BF26BAB4749B0C271E408980B9E3DD316F80", resourceCulture);
            }
        }
        
        /// <summary>
        /// The value is fetched on every read, so code that swaps resourceCulture can read this
        /// property's text for several cultures in one run.
        /// </summary>
        public static string resource9C100BE3D62A837E2615B4813AC27E2683D675036AC8808ACC2D01BABB149FEE {
            get {
                return ResourceManager.GetString("resource9C100BE3D62A837E2615B4813AC27E2683D675036AC8808ACC2D01BABB149FEE", resourceCulture);
            }
        }
        
        public static string resource9C3B579F762216D4FC569406BCC2FBE7C491A2A80121EBBFB99E806884B4FC67 {
            get {
                return ResourceManager.GetString("resource9C3B579F762216D4FC569406BCC2FBE7C491A2A80121EBBFB99E806884B4FC67", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property name is the public name that callers compile against, while only the
        /// literal controls which entry is fetched.
        /// </summary>
        public static string resource9C933D7C77230847B62F33CD94FAAD603B616B14B9B8F21D383BBF67B2F5FEDE {
            get {
                return ResourceManager.GetString("resource9C933D7C77230847B62F33CD94FAAD603B616B14B9B8F21D383BBF67B2F5FEDE", resourceCulture);
            }
        }
        
        /// <summary>
        /// 9D2F begins the largest group in this block, fourteen names from 9D2F to 9DFC, all read
        /// the same way through ResourceManager.
        /// </summary>
        public static string resource9D2FE6B4F4EF4D8D287D02CA7180E79C676D51080DCE2E8D5372FC9FA59C8363 {
            get {
                return ResourceManager.GetString("resource9D2FE6B4F4EF4D8D287D02CA7180E79C676D51080DCE2E8D5372FC9FA59C8363", resourceCulture);
            }
        }
        
        public static string resource9D30FAE43C45FE59C2960C450DC0C21013A1EBFC625F85992ACF2544D5572122 {
            get {
                return ResourceManager.GetString("resource9D30FAE43C45FE59C2960C450DC0C21013A1EBFC625F85992ACF2544D5572122", resourceCulture);
            }
        }
        
        /// <summary>
        /// If resourceCulture is null, null is passed on unchanged, because this getter does not
        /// substitute a culture of its own.
        /// </summary>
        public static string resource9D3E674E1C363B5F13A043437F4049D6C13FCE7ACDB39A81DF7116A8D3AD78D7 {
            get {
                return ResourceManager.GetString("resource9D3E674E1C363B5F13A043437F4049D6C13FCE7ACDB39A81DF7116A8D3AD78D7", resourceCulture);
            }
        }
        
        public static string resource9D5FD2E3C3E3B2CC99D2EDB3AC80078EFCF1A835502217186756378424FBB6C4 {
            get {
                return ResourceManager.GetString("resource9D5FD2E3C3E3B2CC99D2EDB3AC80078EFCF1A835502217186756378424FBB6C4", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads from several threads all go through the same ResourceManager member, and this
        /// getter adds no locking of its own.
        /// </summary>
        public static string resource9D60841E0A7891DF0FD55B24D5C883A5D92AE544808675C2EC84537C12589C49 {
            get {
                return ResourceManager.GetString("resource9D60841E0A7891DF0FD55B24D5C883A5D92AE544808675C2EC84537C12589C49", resourceCulture);
            }
        }
        
        public static string resource9D6CD4EC38454A4D9DF5765B8274DFB38D1E7E19BEC526D9AE58004F3BDEB4DD {
            get {
                return ResourceManager.GetString("resource9D6CD4EC38454A4D9DF5765B8274DFB38D1E7E19BEC526D9AE58004F3BDEB4DD", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each getter here uses a distinct literal equal to its own distinct name, so every
        /// property maps to its own entry and no two share a key.
        /// </summary>
        public static string resource9D786F7FDDDA45C68DAE3B674BA68841D1749C6CEB2C1C5BE96E6AEBDF3D7E59 {
            get {
                return ResourceManager.GetString("resource9D786F7FDDDA45C68DAE3B674BA68841D1749C6CEB2C1C5BE96E6AEBDF3D7E59", resourceCulture);
            }
        }
        
        public static string resource9D98AE93C6E9DCDF0D081E6284EC6CBF22B8CA40B38CBDD1465FDC59B6877101 {
            get {
                return ResourceManager.GetString("resource9D98AE93C6E9DCDF0D081E6284EC6CBF22B8CA40B38CBDD1465FDC59B6877101", resourceCulture);
            }
        }
        
        /// <summary>
        /// 9DA4 here and 9DA6 next differ only in their fourth suffix digit, so a misplaced edit
        /// between these adjacent getters would silently swap their keys.
        /// </summary>
        public static string resource9DA40887A5E04D9B59877514912BD8F6A886A93A428EDF5D5A7C152CF20A5E44 {
            get {
                return ResourceManager.GetString("resource9DA40887A5E04D9B59877514912BD8F6A886A93A428EDF5D5A7C152CF20A5E44", resourceCulture);
            }
        }
        
        public static string resource9DA6C9A66BCFA8551E1D1D5FBC6BCD27DF5C85B19DCE632FB30C480F7D9767CF {
            get {
                return ResourceManager.GetString("resource9DA6C9A66BCFA8551E1D1D5FBC6BCD27DF5C85B19DCE632FB30C480F7D9767CF", resourceCulture);
            }
        }
        
        public static string resource9DC28665A43E86B158727486F7C18F4EDE9114AE630827CFE2C23B0A8C41800B {
            get {
                return ResourceManager.GetString("resource9DC28665A43E86B158727486F7C18F4EDE9114AE630827CFE2C23B0A8C41800B", resourceCulture);
            }
        }
        
        /// <summary>
        /// The returned text is whatever the culture-specific lookup finds. This class applies no
        /// formatting, so any placeholders in the text are left for the caller to fill.
        /// </summary>
        public static string resource9DD7222DCE6D792FB18E591A7A54148DF1925F4722F507FDFA29649B86359F5B {
            get {
                return ResourceManager.GetString("resource9DD7222DCE6D792FB18E591A7A54148DF1925F4722F507FDFA29649B86359F5B", resourceCulture);
            }
        }
        
        public static string resource9DE8F0999C8FEB7EFF7984E66547045CF5D4A445EC25E7D3793D925B6B1472FC {
            get {
                return ResourceManager.GetString("resource9DE8F0999C8FEB7EFF7984E66547045CF5D4A445EC25E7D3793D925B6B1472FC", resourceCulture);
            }
        }
        
        /// <summary>
        /// 9DFC is the last of the fourteen 9D names, and the 9E group follows.
        /// </summary>
        public static string resource9DFCA42C09DEFB2C7C027D4379A684660F279248E6293434386120152DC06BDC {
            get {
                return ResourceManager.GetString("resource9DFCA42C09DEFB2C7C027D4379A684660F279248E6293434386120152DC06BDC", resourceCulture);
            }
        }
        
        public static string resource9E252336D77BCFCF550089AD4C6E22AF58C0BAB3F93AA720DD589023DF024710 {
            get {
                return ResourceManager.GetString("resource9E252336D77BCFCF550089AD4C6E22AF58C0BAB3F93AA720DD589023DF024710", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nothing is looked up until the property is first read, and the lookup runs again on each
        /// later read.
        /// </summary>
        public static string resource9E803ACD72FFF7D0FAEBC02910986A9540DEDB8EAA01384FBC664B13E728E2D6 {
            get {
                return ResourceManager.GetString("resource9E803ACD72FFF7D0FAEBC02910986A9540DEDB8EAA01384FBC664B13E728E2D6", resourceCulture);
            }
        }
        
        public static string resource9ECD5F102166E3EFD1A8FD2AB96E0C8C6A398B687B52E07B46B524558CEC55CC {
            get {
                return ResourceManager.GetString("resource9ECD5F102166E3EFD1A8FD2AB96E0C8C6A398B687B52E07B46B524558CEC55CC", resourceCulture);
            }
        }
        
        /// <summary>
        /// Every getter calls GetString the same way, so replacing ResourceManager or
        /// resourceCulture changes the behaviour of this property and all the others at once.
        /// </summary>
        public static string resource9EDDF573CB509F1F62DF633E25C052AC1B2A0FF9241E70223C77C73E834C0045 {
            get {
                return ResourceManager.GetString("resource9EDDF573CB509F1F62DF633E25C052AC1B2A0FF9241E70223C77C73E834C0045", resourceCulture);
            }
        }
        
        public static string resource9EF3599AA1B81649D67484AE21BD47752B14EE63B72F06C7E9467D0F16D26155 {
            get {
                return ResourceManager.GetString("resource9EF3599AA1B81649D67484AE21BD47752B14EE63B72F06C7E9467D0F16D26155", resourceCulture);
            }
        }
        
        /// <summary>
        /// 9F1B opens the 9F names. Suffixes are compared character by character from the left, so
        /// 9F1B comes before 9F2B and 9F3B.
        /// </summary>
        public static string resource9F1B07C80DCD18C83062CAF8CCDC01C4CF7FC5444E316C6AF5C4D4CE1771C2F9 {
            get {
                return ResourceManager.GetString("resource9F1B07C80DCD18C83062CAF8CCDC01C4CF7FC5444E316C6AF5C4D4CE1771C2F9", resourceCulture);
            }
        }
        
        public static string resource9F2B97D0AE4D06B3BC7F4C9A1DB0B7EB4DACB9F2E4774E54B77EEA471E07F030 {
            get {
                return ResourceManager.GetString("resource9F2B97D0AE4D06B3BC7F4C9A1DB0B7EB4DACB9F2E4774E54B77EEA471E07F030", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is fixed at compile time and no part of it is built from input, so every read of
        /// this property asks for the same entry.
        /// </summary>
        public static string resource9F3B54B5950320D2B95074E7D577A5F290561ECBF1CD0E63E2B066A6A5D59324 {
            get {
                return ResourceManager.GetString("resource9F3B54B5950320D2B95074E7D577A5F290561ECBF1CD0E63E2B066A6A5D59324", resourceCulture);
            }
        }
        
        public static string resource9FAAE5C6C2673C3C096282ADA76CC8614EAACC9466B2B6293DAE590DEF3B1556 {
            get {
                return ResourceManager.GetString("resource9FAAE5C6C2673C3C096282ADA76CC8614EAACC9466B2B6293DAE590DEF3B1556", resourceCulture);
            }
        }
        
        /// <summary>
        /// Removing this property affects only code that names it, since no other getter in the
        /// block calls it or reads its value.
        /// </summary>
        public static string resource9FCF4F243F2FA2C30EFE9B44DF6DFE7918F20F791D80B13EB8F3F8B43BE0A7DC {
            get {
                return ResourceManager.GetString("resource9FCF4F243F2FA2C30EFE9B44DF6DFE7918F20F791D80B13EB8F3F8B43BE0A7DC", resourceCulture);
            }
        }
        
        public static string resource9FDDDF7E907F7FE78CD20C453F34D2E1089FE410856C83D530EDE94561591358 {
            get {
                return ResourceManager.GetString("resource9FDDDF7E907F7FE78CD20C453F34D2E1089FE410856C83D530EDE94561591358", resourceCulture);
            }
        }
        
        /// <summary>
        /// A033 is the first name whose suffix starts with a letter. In this ordering the digits 0
        /// to 9 come before A to F, so it follows 9FDD.
        /// </summary>
        public static string resourceA033449AF85EE96BEB19ADD04719151232ED5D3B06C38A182F4D1DA4D3F26B23 {
            get {
                return ResourceManager.GetString("resourceA033449AF85EE96BEB19ADD04719151232ED5D3B06C38A182F4D1DA4D3F26B23", resourceCulture);
            }
        }
        
        public static string resourceA05CD041D93CDD3D61921BD29F9EC143535A126612E981BC4D65B44A09A4A608 {
            get {
                return ResourceManager.GetString("resourceA05CD041D93CDD3D61921BD29F9EC143535A126612E981BC4D65B44A09A4A608", resourceCulture);
            }
        }
        
        /// <summary>
        /// The same property read under two cultures may return different text, so code comparing
        /// its value with a stored string should read both under the same culture.
        /// </summary>
        public static string resourceA0A7287C105743D8748424D8BB49D026F149824CFC7E51D5BA1A5C8ABECEAD1E {
            get {
                return ResourceManager.GetString("resourceA0A7287C105743D8748424D8BB49D026F149824CFC7E51D5BA1A5C8ABECEAD1E", resourceCulture);
            }
        }
        
        public static string resourceA0B7B67096E0482A3C8049E304A2FAD76790033646F7FE516C153D173BC7F135 {
            get {
                return ResourceManager.GetString("resourceA0B7B67096E0482A3C8049E304A2FAD76790033646F7FE516C153D173BC7F135", resourceCulture);
            }
        }
        
        public static string resourceA0E3AA1B78F256721798623FAA598A7F1EB8008EACCA9BB4B6C37F8312A565D5 {
            get {
                return ResourceManager.GetString("resourceA0E3AA1B78F256721798623FAA598A7F1EB8008EACCA9BB4B6C37F8312A565D5", resourceCulture);
            }
        }
        
        public static string resourceA0F74130112D0242B80CFF0BA33775E66A9EBFCE477DCD859803579E87FD6D23 {
            get {
                return ResourceManager.GetString("resourceA0F74130112D0242B80CFF0BA33775E66A9EBFCE477DCD859803579E87FD6D23", resourceCulture);
            }
        }
        
        /// <summary>
        /// A0FB follows A0F7 and ends the seven-name A0 group, and the A1 names begin with A11A.
        /// </summary>
        public static string resourceA0FB8136D41EB7D8C9A69B4F90AE3A1E1F25AD1BB1F4E70C77A26D783885DD29 {
            get {
                return ResourceManager.GetString("resourceA0FB8136D41EB7D8C9A69B4F90AE3A1E1F25AD1BB1F4E70C77A26D783885DD29", resourceCulture);
            }
        }
        
        public static string resourceA11AD8BB3DB197055164F7CE4F87078D40D04A3A6062A16386246E8D48A26385 {
            get {
                return ResourceManager.GetString("resourceA11AD8BB3DB197055164F7CE4F87078D40D04A3A6062A16386246E8D48A26385", resourceCulture);
            }
        }
        
        public static string resourceA12611A5865D7E4C821377C62517292B26388BFA7084BBC947A82EFAAF7B0753 {
            get {
                return ResourceManager.GetString("resourceA12611A5865D7E4C821377C62517292B26388BFA7084BBC947A82EFAAF7B0753", resourceCulture);
            }
        }
        
        public static string resourceA13D5AF8C344DA390E875360825FCE42A575E1F2BFD65DAA5094B274A86638D8 {
            get {
                return ResourceManager.GetString("resourceA13D5AF8C344DA390E875360825FCE42A575E1F2BFD65DAA5094B274A86638D8", resourceCulture);
            }
        }
        
        /// <summary>
        /// A13D above and A13F here differ in one suffix digit, so each literal must stay paired
        /// with its own property name.
        /// </summary>
        public static string resourceA13FCD4996FE31619FCADD81046643C5BC94E81CE64DACCF4438B8289C58D481 {
            get {
                return ResourceManager.GetString("resourceA13FCD4996FE31619FCADD81046643C5BC94E81CE64DACCF4438B8289C58D481", resourceCulture);
            }
        }
        
        public static string resourceA177B2D4239F11F0B98501B619318C62585FD55D7D4D79C03AD1D6CB05219DB4 {
            get {
                return ResourceManager.GetString("resourceA177B2D4239F11F0B98501B619318C62585FD55D7D4D79C03AD1D6CB05219DB4", resourceCulture);
            }
        }
        
        /// <summary>
        /// GetString receives resourceCulture, not a culture read here from the current thread, so
        /// any dependence on the thread's culture comes from how resourceCulture and
        /// ResourceManager are set.
        /// </summary>
        public static string resourceA184AFCCF7D400067C76618AA36CB4463BD27182EF10CC0D25FA13273B15F285 {
            get {
                return ResourceManager.GetString("resourceA184AFCCF7D400067C76618AA36CB4463BD27182EF10CC0D25FA13273B15F285", resourceCulture);
            }
        }
        
        public static string resourceA1DD32EB75951B1C180621A5568F74AC68DBDDE42E59D5E5EA70CAB4BFD9E915 {
            get {
                return ResourceManager.GetString("resourceA1DD32EB75951B1C180621A5568F74AC68DBDDE42E59D5E5EA70CAB4BFD9E915", resourceCulture);
            }
        }
        
        /// <summary>
        /// As a static member, this property is bound to Strings itself and cannot be overridden
        /// per instance.
        /// </summary>
        public static string resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C {
            get {
                return ResourceManager.GetString("resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C", resourceCulture);
            }
        }
        
        public static string resourceA21CD0F2C2AE3ED201EA13B76EF4EC8F166F5957DD0371A4C0451F4FBAFB3D06 {
            get {
                return ResourceManager.GetString("resourceA21CD0F2C2AE3ED201EA13B76EF4EC8F166F5957DD0371A4C0451F4FBAFB3D06", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter is independent of every other property, so properties can be read in any
        /// order and any number of times.
        /// </summary>
        public static string resourceA2434AC25ECED95B673F690308B7D196BC47DFB4FF781FC88BF286FAA3CB8487 {
            get {
                return ResourceManager.GetString("resourceA2434AC25ECED95B673F690308B7D196BC47DFB4FF781FC88BF286FAA3CB8487", resourceCulture);
            }
        }
        
        public static string resourceA27D4D6C51685F87FC3C587737531425373F77B5452C49343231E8CC55065239 {
            get {
                return ResourceManager.GetString("resourceA27D4D6C51685F87FC3C587737531425373F77B5452C49343231E8CC55065239", resourceCulture);
            }
        }
        
        /// <summary>
        /// A2E9 closes the four-name A2 group, and the A3 names follow in the same ascending order.
        /// </summary>
        public static string resourceA2E9D2F20AD24D34FE57FA39237FB94EB6E653F9F2DE5124FD11DD30E1CFEBCD {
            get {
                return ResourceManager.GetString("resourceA2E9D2F20AD24D34FE57FA39237FB94EB6E653F9F2DE5124FD11DD30E1CFEBCD", resourceCulture);
            }
        }
        
        public static string resourceA3013FAFEC5A0E3427363999446B711FDC42D7BCDBD1D4988ABEE86E39EC3E23 {
            get {
                return ResourceManager.GetString("resourceA3013FAFEC5A0E3427363999446B711FDC42D7BCDBD1D4988ABEE86E39EC3E23", resourceCulture);
            }
        }
        
        /// <summary>
        /// A caller that needs to know whether the entry exists must check the returned value
        /// itself, since this getter reports nothing beyond GetString's result.
        /// </summary>
        public static string resourceA36ACFDF4AFAE21BB5A642014CEA737CD1436B567819D9584C19D258979EFB83 {
            get {
                return ResourceManager.GetString("resourceA36ACFDF4AFAE21BB5A642014CEA737CD1436B567819D9584C19D258979EFB83", resourceCulture);
            }
        }
        
        public static string resourceA39F5787B592C3C75633293CE5741EC1956A3AE1903558AF5F5141C7D0E2CA6B {
            get {
                return ResourceManager.GetString("resourceA39F5787B592C3C75633293CE5741EC1956A3AE1903558AF5F5141C7D0E2CA6B", resourceCulture);
            }
        }
        
        public static string resourceA3B50C476732C7409D297C3D7D0E23569FEE5E08318553AE76041AB5FE60582E {
            get {
                return ResourceManager.GetString("resourceA3B50C476732C7409D297C3D7D0E23569FEE5E08318553AE76041AB5FE60582E", resourceCulture);
            }
        }
        
        public static string resourceA3C4D0C7C23FD1C06CC26C5420DEC8AA4362302893D2054FB4443974C2652B69 {
            get {
                return ResourceManager.GetString("resourceA3C4D0C7C23FD1C06CC26C5420DEC8AA4362302893D2054FB4443974C2652B69", resourceCulture);
            }
        }
        
        /// <summary>
        /// A3D8 is the last of the six A3 names, so a reader looking for an A4 key can start just
        /// below.
        /// </summary>
        public static string resourceA3D8FBA94E7E2209A9E3D39B3F7353ABF229960C407329AFF46572338F20BFA9 {
            get {
                return ResourceManager.GetString("resourceA3D8FBA94E7E2209A9E3D39B3F7353ABF229960C407329AFF46572338F20BFA9", resourceCulture);
            }
        }
        
        /// <summary>
        /// A424 begins the ten A4 names, the second-largest group in this block after the 9D names.
        /// </summary>
        public static string resourceA4241625836E09B46D6AD987EDDC91239169328229D1F8706630A6985B79CCF8 {
            get {
                return ResourceManager.GetString("resourceA4241625836E09B46D6AD987EDDC91239169328229D1F8706630A6985B79CCF8", resourceCulture);
            }
        }
        
        public static string resourceA463FF4E9743A8FFBA76D1EBB1925A7AACE3E62962CF82A202956746EFCEB7D5 {
            get {
                return ResourceManager.GetString("resourceA463FF4E9743A8FFBA76D1EBB1925A7AACE3E62962CF82A202956746EFCEB7D5", resourceCulture);
            }
        }
        
        public static string resourceA4783E73A66EEBA767ACFC16D93DD6560DE9D635B1A3237A581F18CF7A8D66F4 {
            get {
                return ResourceManager.GetString("resourceA4783E73A66EEBA767ACFC16D93DD6560DE9D635B1A3237A581F18CF7A8D66F4", resourceCulture);
            }
        }
        
        /// <summary>
        /// A47B differs from A478 above only in the fourth suffix digit, so an edit to one key must
        /// not touch the other.
        /// </summary>
        public static string resourceA47BAA0C183ED837BDACBC604444A4DA5C1414C10B99D20480ADEC7A9B0CE45A {
            get {
                return ResourceManager.GetString("resourceA47BAA0C183ED837BDACBC604444A4DA5C1414C10B99D20480ADEC7A9B0CE45A", resourceCulture);
            }
        }
        
        public static string resourceA484BE59B346C6822CCE9569AFC19BDAA7C511A58C5B3E58F6969E7400DC61E8 {
            get {
                return ResourceManager.GetString("resourceA484BE59B346C6822CCE9569AFC19BDAA7C511A58C5B3E58F6969E7400DC61E8", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each property in the A4 group passes its own literal, and none shares text with another
        /// through this code.
        /// </summary>
        public static string resourceA4C6AA7408E393738280F7B742497FAF7D1D08B66175B8344388626AC78B5CCF {
            get {
                return ResourceManager.GetString("resourceA4C6AA7408E393738280F7B742497FAF7D1D08B66175B8344388626AC78B5CCF", resourceCulture);
            }
        }
        
        public static string resourceA4CE1B17425792AE1A6E8D57FCCDE8326C11ACFF9812CFC8E82B65F1E67F834B {
            get {
                return ResourceManager.GetString("resourceA4CE1B17425792AE1A6E8D57FCCDE8326C11ACFF9812CFC8E82B65F1E67F834B", resourceCulture);
            }
        }
        
        public static string resourceA4DBE3BE0D9EA57958A7B81F9233D287E223244BA56BD353B66EA814D17A279F {
            get {
                return ResourceManager.GetString("resourceA4DBE3BE0D9EA57958A7B81F9233D287E223244BA56BD353B66EA814D17A279F", resourceCulture);
            }
        }
        
        /// <summary>
        /// A4E680B6 here and A4E7A82D next are the nearest pair by prefix near the end of the
        /// block, so check the whole literal when matching a caller to this entry.
        /// </summary>
        public static string resourceA4E680B6C5A7C45CF7B135AC58897EE7C43275F185D20949ADEE23555DA501A6 {
            get {
                return ResourceManager.GetString("resourceA4E680B6C5A7C45CF7B135AC58897EE7C43275F185D20949ADEE23555DA501A6", resourceCulture);
            }
        }
        
        public static string resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8 {
            get {
                return ResourceManager.GetString("resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", resourceCulture);
            }
        }
        
        /// <summary>
        /// A5D5 opens the final three names, which end at A5EE, the upper end of the range named in
        /// the file name.
        /// </summary>
        public static string resourceA5D506C9809B16FF726C6C37067BE754DF34605F195A8182995AE2AFE4221859 {
            get {
                return ResourceManager.GetString("resourceA5D506C9809B16FF726C6C37067BE754DF34605F195A8182995AE2AFE4221859", resourceCulture);
            }
        }
        
        public static string resourceA5D7EDFE4B622C80C4CF2DF84B203EE5A014B12B823E87EDB2090EEA12AD93B8 {
            get {
                return ResourceManager.GetString("resourceA5D7EDFE4B622C80C4CF2DF84B203EE5A014B12B823E87EDB2090EEA12AD93B8", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last property in the block, and A5EEEA1D is its highest suffix, so any name
        /// sorting after it falls outside this block's 969C to A5EE range.
        /// </summary>
        public static string resourceA5EEEA1DC03A519C944FD9DB298417BE03800293F27E2CD2ECC298CD12AEAA34 {
            get {
                // The key and the shared resourceCulture are this getter's only inputs, so its
                // text changes only when resourceCulture or ResourceManager changes.
                return ResourceManager.GetString("resourceA5EEEA1DC03A519C944FD9DB298417BE03800293F27E2CD2ECC298CD12AEAA34", resourceCulture);
            }
        }
    }
}
