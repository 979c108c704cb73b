#pragma warning disable 1591

namespace SolreTro.ConfigurationPackage.Investigation.Dto.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {
        
        /// <summary>
        ///   Looks up a localized string similar to 191494c414385cb7fae0559e022f01a671584baab486fe68f3810cc93dc5aa6e77dc1c20ce5b35b1ffc4a8809c7a01a0.
        /// </summary>
        public static string resource30B8DC1C76F369000033C3920D37A75FDD316CFA1C6140DD8B5A1B5C63DF3151 {
            get {
                return ResourceManager.GetString("resource30B8DC1C76F369000033C3920D37A75FDD316CFA1C6140DD8B5A1B5C63DF3151", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Investigation_DataType:twin:uuid.
        /// </summary>
        public static string resource30D2862570DB7D15D4B4BBEB8C7B99D63324F629C76CFCABD3EF6C2E4DFDAC92 {
            get {
                return ResourceManager.GetString("resource30D2862570DB7D15D4B4BBEB8C7B99D63324F629C76CFCABD3EF6C2E4DFDAC92", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to c10fb7b59e7f9ddacd7bbd046fc987849782fcff393eb6b01ba024cd5c15da8ea0cb6f30b9fcc6bde7f5367df8f4f740.
        /// </summary>
        public static string resource3104D6080BCFC10383216C87D746A87C50D285EF4E3F7F0C1878FC3948514F04 {
            get {
                return ResourceManager.GetString("resource3104D6080BCFC10383216C87D746A87C50D285EF4E3F7F0C1878FC3948514F04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ea1493ca84435ace3dfdee18bb4a374a7ed3ba43dc3b0f18738b50adddd7547519db5ac97ef837c4218b7fb186c3cb25.
        /// </summary>
        public static string resource312B2126A3C06EA956E9E904ECA1F22BDC957E937060A21BBF17CDC49CED86F1 {
            get {
                return ResourceManager.GetString("resource312B2126A3C06EA956E9E904ECA1F22BDC957E937060A21BBF17CDC49CED86F1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to b61b99686ef5683ce7a88a8bf5d46d557e5a02f7fe1d3c0061d1240bd9ec30791bb0630bca3e172bf41d19b73c108c28.
        /// </summary>
        public static string resource314BF1E4823CBF28994188B73EC1DF1B82ACB019D2030005D916591508CB31ED {
            get {
                return ResourceManager.GetString("resource314BF1E4823CBF28994188B73EC1DF1B82ACB019D2030005D916591508CB31ED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 9975abcc567218d13bfeebf9e40ea15bea19f696d4a36a219f318bece7b4d5b8c2cc60e3a1b2249690a9e912a9bddb29.
        /// </summary>
        public static string resource3175060FB408057F5005A5EA0DB8FE98D40B732494F77E7298743A33E559D2C4 {
            get {
                return ResourceManager.GetString("resource3175060FB408057F5005A5EA0DB8FE98D40B732494F77E7298743A33E559D2C4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0c51713f591e8d98570066bea1a82b52e7c0829aea9ac5eee52b4a0e1a78fe1676e923fe856c82c5898ec7559047e7c2.
        /// </summary>
        public static string resource31A0DC112992EAEE0681D5E534A9220E8EA56B84008B377645A3D10872863EF9 {
            get {
                return ResourceManager.GetString("resource31A0DC112992EAEE0681D5E534A9220E8EA56B84008B377645A3D10872863EF9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to f2fc8d069e29e7385f4decc22c51db5ef4136d42ed622b6e7e79a0c15859720a808937368ec2fd465d98f902637b4ab2.
        /// </summary>
        public static string resource31CF27D6A3D1F2EBB8E579D1B2107CDB9C006BB192A1FA45B61B92BC976DC791 {
            get {
                return ResourceManager.GetString("resource31CF27D6A3D1F2EBB8E579D1B2107CDB9C006BB192A1FA45B61B92BC976DC791", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 8d195c85f649567bc582a4ed5e2982bbbeb6b3f481ba591b5f33fe1086222eefd4173781f6fd6c726a3e85b3df3bf8c1.
        /// </summary>
        public static string resource31E518A46EE30BB852E29CC3616066464CEBD55543712A529501C54C6A998176 {
            get {
                return ResourceManager.GetString("resource31E518A46EE30BB852E29CC3616066464CEBD55543712A529501C54C6A998176", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to f25b8be4373169aaba4ff00a7ff59190173109524179c2341f45c84b70e68d7ebda0949ecfd0746ca8d1329bfec62e34.
        /// </summary>
        public static string resource31F9D7589F64462541F8FEA63907E26D18BA7A879025FF79654CD63598D68172 {
            get {
                return ResourceManager.GetString("resource31F9D7589F64462541F8FEA63907E26D18BA7A879025FF79654CD63598D68172", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to d5e68f37baf509d11d3d58ef0cf500b5e39dc4aa60284253a428dd094d4cd9d28b900dbf10c933705a5cd6edf9c09aff.
        /// </summary>
        public static string resource3205867FDE8140D5E79410C55D2F37A21105FB2C8AD288BC5273548580A14826 {
            get {
                return ResourceManager.GetString("resource3205867FDE8140D5E79410C55D2F37A21105FB2C8AD288BC5273548580A14826", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 7eada48f79a493f8c5f446c3eaec0ebc4d478ca45b382b35f364fbd9e2bd079fed5c4bf930f5e0c9d2b48e913e13683e.
        /// </summary>
        public static string resource320676246A4DFB99CECB54A3FE03C2604C3F604367F3DC9EA61EF2DD7B4AAF5C {
            get {
                return ResourceManager.GetString("resource320676246A4DFB99CECB54A3FE03C2604C3F604367F3DC9EA61EF2DD7B4AAF5C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to f52e8b1049f6694c42716415dd9981f77aa6afa4b51a665559c2a42a0ec73386dfb9a027a07bdea54e7e8883a5e816dd.
        /// </summary>
        public static string resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197 {
            get {
                return ResourceManager.GetString("resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ef4b8da1b081889b58dabfae208378fac06bfad6f92337cceacc0dd07e35308c7df38fd23bd54edbf73a2e6ce9ada720.
        /// </summary>
        public static string resource324A81C2C232A5B7F2CACDBA4495A1378A3DF61947A46F85EED488CE8EF9469D {
            get {
                return ResourceManager.GetString("resource324A81C2C232A5B7F2CACDBA4495A1378A3DF61947A46F85EED488CE8EF9469D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ded4ea1a3086b09220ad2fb3a1f752455eb1f69e8f52b18325644ca0db4424a4a4b6d0a1c2712868f91063b7797c4b48.
        /// </summary>
        public static string resource3265FC9486B7ABB1B490F1085ABF6AB55A00D0651C3F263784BB0DEF68AE8893 {
            get {
                return ResourceManager.GetString("resource3265FC9486B7ABB1B490F1085ABF6AB55A00D0651C3F263784BB0DEF68AE8893", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string resource327D67F372F345B3CC84D142A70A06173A1CD0CB0208A2A3BF9ECCEC89886032 {
            get {
                return ResourceManager.GetString("resource327D67F372F345B3CC84D142A70A06173A1CD0CB0208A2A3BF9ECCEC89886032", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3b702d55e6512bbcc1e851f2ffd2abde5bbfc96da7b6469d08ba24da65059178419d0039fb3c4cadf0606bcf6ab23f56.
        /// </summary>
        public static string resource32E6B727851B9B0685AEE7428963E25D0B105A85FBCAEF684BF0A20CB5221F7B {
            get {
                return ResourceManager.GetString("resource32E6B727851B9B0685AEE7428963E25D0B105A85FBCAEF684BF0A20CB5221F7B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to b749472b2eff20277f3ec18341e4ae1854c150c55caf336d1fe785d98fe4c3e227cc32f120bfcb25f021436e5f0f0894.
        /// </summary>
        public static string resource33391975162DCF73B780F032DD46215AEBDBFA7898D53D3B7CDD41B5067CDC37 {
            get {
                return ResourceManager.GetString("resource33391975162DCF73B780F032DD46215AEBDBFA7898D53D3B7CDD41B5067CDC37", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to c2e3d037ab5f96709bc76d854202a53c3aea68c113741ac089519bb70442f1828450e1789fcb83b8c8b9a2aefbad6925.
        /// </summary>
        public static string resource3369BF1C189C27798B15882825189EA0D1348A27932078D4CAFE137EC627E411 {
            get {
                return ResourceManager.GetString("resource3369BF1C189C27798B15882825189EA0D1348A27932078D4CAFE137EC627E411", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3d76f807b0f7888db191d9122b2938acc9db3d88e3c0f14e6c337e5d52a60b7da846cf800ad98888ce6aea073454b10d.
        /// </summary>
        public static string resource3371F8C67F3454941A560D8478A87B28F5FA069FDA19879C4C5472606972A7FD {
            get {
                return ResourceManager.GetString("resource3371F8C67F3454941A560D8478A87B28F5FA069FDA19879C4C5472606972A7FD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1131a5508c02b9b31b4fc1f89227212da44d962092b3e7b1d353eeb5c767bd142e015d7f1870e6da45f83c0c9d42f70a.
        /// </summary>
        public static string resource337787371CFF779441A30E56D89D1C7B00D808E676604AB59A0C078F5FFC8A12 {
            get {
                return ResourceManager.GetString("resource337787371CFF779441A30E56D89D1C7B00D808E676604AB59A0C078F5FFC8A12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 72c0b2172f3236c150980947654eeef10e2f3f6a70dcc9e3b19fbc1e1942f292f92eaa1d2561554dab0ce1efb70fd2bb.
        /// </summary>
        public static string resource337D0C2ECF8F508A22081207666915B3E0BE9C7863FA5D341F7D15C94AFA695A {
            get {
                return ResourceManager.GetString("resource337D0C2ECF8F508A22081207666915B3E0BE9C7863FA5D341F7D15C94AFA695A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 15af4009258e0c69b30b4c9897425a62372fa4595e5c2fc2010fcee619cf12b48648152fec93f1b35aedcfd4890fab74.
        /// </summary>
        public static string resource33C89244C6B4C7A97927F54DB2D11E3FAA07F70AEEC1E666943FAEFCF186D45B {
            get {
                return ResourceManager.GetString("resource33C89244C6B4C7A97927F54DB2D11E3FAA07F70AEEC1E666943FAEFCF186D45B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to fef6371c2978f76f2007a1b0d1f3c05604f44b1d6a59a1378980ddb5be9e758493805b10209e324740d281b3a0f1df53.
        /// </summary>
        public static string resource33F2B7511EDFE2003E1A6840227DAECEE620C8DEEAF3E7174D3EEB7C0DC74019 {
            get {
                return ResourceManager.GetString("resource33F2B7511EDFE2003E1A6840227DAECEE620C8DEEAF3E7174D3EEB7C0DC74019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email.
        /// </summary>
        public static string resource340F463033E0FD5DDEABB922DF4D4F1B5747494D0F5ED9894F13B6E13CA831F5 {
            get {
                return ResourceManager.GetString("resource340F463033E0FD5DDEABB922DF4D4F1B5747494D0F5ED9894F13B6E13CA831F5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 9bfd4c7b4713d89436631c268500eef5a9c9cdc4b1dd034e7051b0c128eb5791447a51bc278b252693a1dbfffcc7cd23.
        /// </summary>
        public static string resource3417976DAEF338882AF669C76161B23398869934959D171D4F7E23F27D4198D2 {
            get {
                return ResourceManager.GetString("resource3417976DAEF338882AF669C76161B23398869934959D171D4F7E23F27D4198D2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 993e02e33f0518b34e481cde53df94a913a4eb97a1aacd44a9fd3668fe524f36013061d8cb4093dca48c3e09f2161e6e.
        /// </summary>
        public static string resource343C8BFAEE8A088D76076FC01FC64BD5A385ED83344762910E5EFF4FC450E141 {
            get {
                return ResourceManager.GetString("resource343C8BFAEE8A088D76076FC01FC64BD5A385ED83344762910E5EFF4FC450E141", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 72cefc38876e508cf5a6ec8b289c0df8aa15511d1454cb9f9d3850cc74c62eecb22d3b6f8632fbe1bd0b69f571e3d913.
        /// </summary>
        public static string resource344AB694A6D10E4EAD60D0B260D0A5131E6D499270FCB759ABF68F1661BB39A7 {
            get {
                return ResourceManager.GetString("resource344AB694A6D10E4EAD60D0B260D0A5131E6D499270FCB759ABF68F1661BB39A7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 7bedc1626b3f8c8fd063bb54c96697fe9484a212b9607450046dbee5653b6ec97e23f006715b46ee2baf458209debec5.
        /// </summary>
        public static string resource347077B2C2071A6E21CD10AA7E940B2BF1D9EB18B9D5622980399F673A43C0CC {
            get {
                return ResourceManager.GetString("resource347077B2C2071A6E21CD10AA7E940B2BF1D9EB18B9D5622980399F673A43C0CC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 36490f086ffef0779ddda8cf89565e1e53875fcae2de1464949075ff08803f8b9619cddff3db1bd13a144441fa15d4a6.
        /// </summary>
        public static string resource347D96C8E5EE5A168FFA80D90219A35F825337739C021F570BF83B2296A73964 {
            get {
                return ResourceManager.GetString("resource347D96C8E5EE5A168FFA80D90219A35F825337739C021F570BF83B2296A73964", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 5771c6e38ac2555ce281495a585db1e272bbeee021f114f53dc7e3d66627854464357c78c77be9e87faaedc5a918b948.
        /// </summary>
        public static string resource3496B2B23F103602200EAEABE7F7E28D15E78805AB5E0E6134CB6AF9B935330C {
            get {
                return ResourceManager.GetString("resource3496B2B23F103602200EAEABE7F7E28D15E78805AB5E0E6134CB6AF9B935330C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 7c08fd509ec8844265bbc45155fec7c4ecd01c844fb92d569c08794781760befcc2e34badae7cea598374d6a3e2a7f26.
        /// </summary>
        public static string resource34A309F6168928A388D4357549FFC3199FB6E6205ADB8ED989B0BF466C56BCAB {
            get {
                return ResourceManager.GetString("resource34A309F6168928A388D4357549FFC3199FB6E6205ADB8ED989B0BF466C56BCAB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timestamp.
        /// </summary>
        public static string resource34AADAB799F1FAB7C486534241EF0AA418D4915A513E790AF3B37681EE82A2B8 {
            get {
                return ResourceManager.GetString("resource34AADAB799F1FAB7C486534241EF0AA418D4915A513E790AF3B37681EE82A2B8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to e6de7b7a3a1dc419a811e4c7e6921ef0fae4287f02c7b5a10b68ddf601e8d011d3119c0d5abf5f8b4d2559300abc4626.
        /// </summary>
        public static string resource34C51A0187543BE9FA37862AE2AD61897333B788F910C0CD9A1879C91BB72A03 {
            get {
                return ResourceManager.GetString("resource34C51A0187543BE9FA37862AE2AD61897333B788F910C0CD9A1879C91BB72A03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to document.
        /// </summary>
        public static string resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468 {
            get {
                return ResourceManager.GetString("resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 577ac01a922a434e0a6d62b8c579902e9879ae4867b463fdee5aebb3e93849887c42bc5e839efb2bd17462d8839c2eba.
        /// </summary>
        public static string resource34F1F275BD32963F0FA38F08AEC69F7694E22BACA039635D775274C83634E8CF {
            get {
                return ResourceManager.GetString("resource34F1F275BD32963F0FA38F08AEC69F7694E22BACA039635D775274C83634E8CF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to eb6d5a298b689d13e238a4c495cf2155578b05d30b0d55bf9145b14c69f76a0e29e9b2d450e98062e4ef8f53f65c33f4.
        /// </summary>
        public static string resource355C31A585F2D9FF37B8CF7360AEEF4B196F373130031D460455DF4008AB3824 {
            get {
                return ResourceManager.GetString("resource355C31A585F2D9FF37B8CF7360AEEF4B196F373130031D460455DF4008AB3824", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to e569228d165bfce055fc460dd6039e9784923fb37763b0ac74f0f9509733cc75ccce8f587b09fad5d95f7ab14cdee176.
        /// </summary>
        public static string resource3567723C0FA3B8224A1DCAE26E5CE9930F22393B7AEB4243C0AA05A28F4C41CD {
            get {
                return ResourceManager.GetString("resource3567723C0FA3B8224A1DCAE26E5CE9930F22393B7AEB4243C0AA05A28F4C41CD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6a9cafdc2bac4430b6b95b81340cb8026260c8e7754c6651e5ac8c96de7fda38bb61ac54174d0ad78f037889da6f45c6.
        /// </summary>
        public static string resource3579D774A08CC2E7D4B05BF3020AB7AD2541A9184B2161ADFEE952437FD855AA {
            get {
                return ResourceManager.GetString("resource3579D774A08CC2E7D4B05BF3020AB7AD2541A9184B2161ADFEE952437FD855AA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0d94f0af50206346f2bbd9d14db4ad69528d41aa965085c301aa5fc673b33191aba52fa2ee353041bc8d576507929b2d.
        /// </summary>
        public static string resource357F0F15E4EFF5A292C31933AC3974A6E3EB1025294D9E58D13FDCC0377A633B {
            get {
                return ResourceManager.GetString("resource357F0F15E4EFF5A292C31933AC3974A6E3EB1025294D9E58D13FDCC0377A633B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Id.
        /// </summary>
        public static string resource3582D6A3EECF09C519FBC30E25F4C756F29B958D4524ACD7AF492D5D0C23923F {
            get {
                return ResourceManager.GetString("resource3582D6A3EECF09C519FBC30E25F4C756F29B958D4524ACD7AF492D5D0C23923F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to e0c6eb9a8eb058dec490ead0abe5c9b1fa6fb214cfc8935f21f1bb8106bb0b62f2f2f653421c72a564dfb44def60591a.
        /// </summary>
        public static string resource358343EDD96C12543C88F513FA98437E5CB0F472BE05E2EB7A500A1E59D6ED61 {
            get {
                return ResourceManager.GetString("resource358343EDD96C12543C88F513FA98437E5CB0F472BE05E2EB7A500A1E59D6ED61", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Amount.
        /// </summary>
        public static string resource35A62A63C80BC2D796230DD1C6A393CA58BD01BB433D95D6399D526000048F8E {
            get {
                return ResourceManager.GetString("resource35A62A63C80BC2D796230DD1C6A393CA58BD01BB433D95D6399D526000048F8E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0f458daff900b887fdccf3ffac2a71cf1658af75612b2cd2d6c6a30d3810a11596db6a384883852e909f618b1061b8b7.
        /// </summary>
        public static string resource35F7603E16A412FDCC6BDC9D260F3E959687495B1716BFC9FD7631028E8414EF {
            get {
                return ResourceManager.GetString("resource35F7603E16A412FDCC6BDC9D260F3E959687495B1716BFC9FD7631028E8414EF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 48097fe956ca375ceba2e027e01dabc75ebcc16d98a8b615ddad31c45a1ae8ff07ca6057db8512c80f2c73e0e72cf197.
        /// </summary>
        public static string resource361AE2FFEF4990FE75765A8BF0D6C2C44D44709D13FA9703B5679825FBBFE1EB {
            get {
                return ResourceManager.GetString("resource361AE2FFEF4990FE75765A8BF0D6C2C44D44709D13FA9703B5679825FBBFE1EB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cce02bacf94ba8cf24f4ade9a3c7f8c2c5c6c1212577c5fe56d4b4ddbf3747e0dc62b60622f4a8e8aee3a18101f6fbb9.
        /// </summary>
        public static string resource36562A3A0B3155AA250B2D9A1C96666B112FD2C83CA77194CBC4D8D4D6438A03 {
            get {
                return ResourceManager.GetString("resource36562A3A0B3155AA250B2D9A1C96666B112FD2C83CA77194CBC4D8D4D6438A03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 9ae6ab6afdafd58ac709894ffa18dd3bf38de654dcde74650b6e1a2048a1fa85aba4f1aab67adff68ce4ca9da41bbbd8.
        /// </summary>
        public static string resource365D452A24E91DF7D92E2DFF52A25362CE92A9B65D270932203BB9486EBC7871 {
            get {
                return ResourceManager.GetString("resource365D452A24E91DF7D92E2DFF52A25362CE92A9B65D270932203BB9486EBC7871", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to c196c444f6fda7e2ba0a862299862c0bb6e12a5876b616e9d7d30b3dd05699d20bc46d706d684630ce9b3e264582c80f.
        /// </summary>
        public static string resource3683709DABC0AD051F0E54CFCDE20CD9165D29486DAC3C166DFBB19C98CF965D {
            get {
                return ResourceManager.GetString("resource3683709DABC0AD051F0E54CFCDE20CD9165D29486DAC3C166DFBB19C98CF965D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to f59cca806aab4be53e6af737fb824adf5a3972c15e08e6f70ec04dde60b00fd52f4efb848ff8c4e69bce369e80cf8f77.
        /// </summary>
        public static string resource368A1CE999F98382A4E913FD6C6D9D728B1440A339971A414BD8750D3A2B6C70 {
            get {
                return ResourceManager.GetString("resource368A1CE999F98382A4E913FD6C6D9D728B1440A339971A414BD8750D3A2B6C70", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to f120625895130e7697cb052bfe2d1823783c3f06d64cb01ecb08e156f563f3e0e25ce2b8fa6470a68a412b06e7a087de.
        /// </summary>
        public static string resource368E0771D6A57204F714B69DE48F6194620548B8BDC9C01AD70F99977732FBF2 {
            get {
                return ResourceManager.GetString("resource368E0771D6A57204F714B69DE48F6194620548B8BDC9C01AD70F99977732FBF2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to d36381ab334cb98d22c747ca50673a3a16684eb115638e746dbe304bc92a323645dc17d82fd757cf08788d032a8a7363.
        /// </summary>
        public static string resource3696B4CBE1351F62F4E54623494E5517422FDE76A5A5DF3994E536579A63C40D {
            get {
                return ResourceManager.GetString("resource3696B4CBE1351F62F4E54623494E5517422FDE76A5A5DF3994E536579A63C40D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to bbf697bf9a3d24156b09545077899b791feab7e601c19a24635b44459477d1c7b39fc41935de0e096155ac7eb0a48d8e.
        /// </summary>
        public static string resource36CDE694000A44BB0EED8E541A752B0DA7C609BF5A115ECAC5CD187415756AAA {
            get {
                return ResourceManager.GetString("resource36CDE694000A44BB0EED8E541A752B0DA7C609BF5A115ECAC5CD187415756AAA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 8a335f4f8ff1697d1765edb5f9a78c537accc1a32856154cdfae68d3d0f1f0d45401920aa9584d4236e25268a79786ef.
        /// </summary>
        public static string resource37097782C6173D7A07DE566E8F2650D91570C57C237C9D8B89A79D1DD3A170A7 {
            get {
                return ResourceManager.GetString("resource37097782C6173D7A07DE566E8F2650D91570C57C237C9D8B89A79D1DD3A170A7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 9e81fb20410ecb7a59abb53d93bc200cbcafdafb51fa0c2d4141f15b4b82a385fcd6c89ef4264e615d61fd2b76e0d2a0.
        /// </summary>
        public static string resource374FCD53BD3E4CD361ADD6F07A5FAD77BC6736251D7D7E8A4064191914E15B3B {
            get {
                return ResourceManager.GetString("resource374FCD53BD3E4CD361ADD6F07A5FAD77BC6736251D7D7E8A4064191914E15B3B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to e599cd2ec67a53b4f4b49e5f4467e238e41c47e6a22f28d22f79c9a7550c200b33a591132ec4c41069f0f5e0c306d5c5.
        /// </summary>
        public static string resource3753DC0E24BF7AAFFD1719F19A72E646E582321D0D49FA218084AB578B9BDB1F {
            get {
                return ResourceManager.GetString("resource3753DC0E24BF7AAFFD1719F19A72E646E582321D0D49FA218084AB578B9BDB1F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to fc2df850bea207b1b905fe3bb71db3c747684e8f9cdf100672d38a4480e05e17ef1a98411300f9fe7e8e3befb77d58c2.
        /// </summary>
        public static string resource37BAC4952BECF21AC5838D3C9BA82811BC421C857571E89634DCBE346681D54C {
            get {
                return ResourceManager.GetString("resource37BAC4952BECF21AC5838D3C9BA82811BC421C857571E89634DCBE346681D54C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to bdc060ae0ec10ce05a82dcdd7df0df22ab9add4a36a379aa3b482f4bc6829744ff5c06214ceaae83a4db709010fa5c5c.
        /// </summary>
        public static string resource37BF407734D400BA1A03078C989B776749EA83B0340323B625F0BB851BC5814E {
            get {
                return ResourceManager.GetString("resource37BF407734D400BA1A03078C989B776749EA83B0340323B625F0BB851BC5814E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 366adb203e1f34517ac10ea6b6730d90bdf9a60b86beea2300e2473b9b68a6972640db0a0e4492356e7c3f14df4ad60f.
        /// </summary>
        public static string resource37E66A8ED7C3549370EBC70750510BFF0A86018DF32C066A1A535FA1E0C439BE {
            get {
                return ResourceManager.GetString("resource37E66A8ED7C3549370EBC70750510BFF0A86018DF32C066A1A535FA1E0C439BE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 089968fa55a76d8c929f120683dfc1000c1c38d7ccf3a474cd4da34ce38c2ded017e7a459fe82b650f391220d36c1c34.
        /// </summary>
        public static string resource37FA6B08EA352AF0E810B8895D766AE297446103C85F35200A3CB4D9CCD30A44 {
            get {
                return ResourceManager.GetString("resource37FA6B08EA352AF0E810B8895D766AE297446103C85F35200A3CB4D9CCD30A44", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 85283d14d26aab3931e322a5dc98a05dcf353674657d494ec2395bc1b34c969abevidence0b210f288ff71c3139f530fb18e51a9c56062930672e048d23d0aec556bb36751]4RP9Y5w2kS686412reliabilityfAperturelHIGH_QUALITYdTimeoroducerolviewType investigation_points_initialispecified either time range or bbox_coordinates.
        /// </summary>
        public static string resource381E9AA97CCF58571726F459467A85650B0869B84DE2F8092C07D66A90721D07 {
            get {
                return ResourceManager.GetString("resource381E9AA97CCF58571726F459467A85650B0869B84DE2F8092C07D66A90721D07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to c090f6a48a335905398b2c3b731f761ac79a40f0a2ad065cea732e883e2f1453cdc1ada8053a85e58dd97e63bf783617.
        /// </summary>
        public static string resource383D6CE35EAB6FF07F5A27FA57C00193B2DB14308D88DF7924A37DA96C34C40A {
            get {
                return ResourceManager.GetString("resource383D6CE35EAB6FF07F5A27FA57C00193B2DB14308D88DF7924A37DA96C34C40A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0.
        /// </summary>
        public static string resource383F347AB9CEC41F2AF4AA3EC2D2EE5D7F2AC792D39EB5F06A6E4E75D3578E4F {
            get {
                return ResourceManager.GetString("resource383F347AB9CEC41F2AF4AA3EC2D2EE5D7F2AC792D39EB5F06A6E4E75D3578E4F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Investigation:id.
        /// </summary>
        public static string resource38466F71FA16182E5D046454680C30B89F9B65949681BF4F19A8B5FD388001EB {
            get {
                return ResourceManager.GetString("resource38466F71FA16182E5D046454680C30B89F9B65949681BF4F19A8B5FD388001EB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cde8be9a2011e0866d5657b0cc318350638ac4b9ca18a2043784858c9a954b0a2cd2a2df96cc95508c0161bec2d62156.
        /// </summary>
        public static string resource384CB2BBE21A70B28229C76C4E7207B4377C4EC5D2C67A6213CF9A35A016364F {
            get {
                return ResourceManager.GetString("resource384CB2BBE21A70B28229C76C4E7207B4377C4EC5D2C67A6213CF9A35A016364F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3c4fc8f04077606a11a009711f972d2495ca599568035269f09780a75e2517bd9bd80d00bad684164b7205764ae56e70.
        /// </summary>
        public static string resource38B9BC345837151BDEB97F43974ACCF66C0DA0E6226378BC1EDA6EB1DFF3C60F {
            get {
                return ResourceManager.GetString("resource38B9BC345837151BDEB97F43974ACCF66C0DA0E6226378BC1EDA6EB1DFF3C60F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Label.
        /// </summary>
        public static string resource38DA7FCCFB6DDE5656B80D04C79D29F15FE660F54A260639E2A523A04C7BF7E4 {
            get {
                return ResourceManager.GetString("resource38DA7FCCFB6DDE5656B80D04C79D29F15FE660F54A260639E2A523A04C7BF7E4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to c6cfd2b89878951ddedae0299a75e8b15adc0ec96b73d15200e911fc2f8ee25f126f7df93f4bd02c997152f7213170f4.
        /// </summary>
        public static string resource38E594096E9620A90C8961CD1DE9256B449AB6C7F73BFDE331A732D90A917A05 {
            get {
                return ResourceManager.GetString("resource38E594096E9620A90C8961CD1DE9256B449AB6C7F73BFDE331A732D90A917A05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to a26ae8db05d6cc22eb4fdcff963816dc93cc05b7fa03ad72910e01a574dca4695fef952b6b25e663dfa0c44dce3367b1.
        /// </summary>
        public static string resource38EA0D42396CFFA42C07A5D84F82D6707D6E05827416F784D2DD35819721265C {
            get {
                return ResourceManager.GetString("resource38EA0D42396CFFA42C07A5D84F82D6707D6E05827416F784D2DD35819721265C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string resource38F45D68AD83CE45B01AC560BEAA4CE0ED85841A7AC4907AC70E161C3A4EC770 {
            get {
                return ResourceManager.GetString("resource38F45D68AD83CE45B01AC560BEAA4CE0ED85841A7AC4907AC70E161C3A4EC770", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 06b08f5658f6ac2b101157ba24a14701d64a1430e21a3a62a86816b1200cb2930c3a9491348b4b39bae5822b50d54d0b.
        /// </summary>
        public static string resource38FC2670991D1F4D31BF99878D6E06C1804A777417CC89C6F9EE63359D9FA486 {
            get {
                return ResourceManager.GetString("resource38FC2670991D1F4D31BF99878D6E06C1804A777417CC89C6F9EE63359D9FA486", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0f2e96c0a3b532bb9325d9ee9cc28e3bddbf99927d51343aee6dc38054d39259673f7a7be02bb18cfaef30fa608f1100.
        /// </summary>
        public static string resource3940CB1C0E10CA3F7A5BFF39FA777BBDB872A459C44ECCB60F63FFF7327C0765 {
            get {
                return ResourceManager.GetString("resource3940CB1C0E10CA3F7A5BFF39FA777BBDB872A459C44ECCB60F63FFF7327C0765", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to aa65c55cab3921216f2636e02ec49bfcf4b47f27bff15e7372277b629e320024ad1bacfad6697b65c58643b6253481d9.
        /// </summary>
        public static string resource394616AD48238E425B22D0B091655F4A55FC8317C18708F77E3398DCB6594B41 {
            get {
                return ResourceManager.GetString("resource394616AD48238E425B22D0B091655F4A55FC8317C18708F77E3398DCB6594B41", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 9bfa5c84859dca19f81462052865d012c074e7d677b206ebad128d52b305895fdbecb8a070e05e42e7a1bb9233bc88c0.
        /// </summary>
        public static string resource395AEB955E2ED7FC62945184DB5CF50E6E20525AC86A7BC668C476E1CBE8B030 {
            get {
                return ResourceManager.GetString("resource395AEB955E2ED7FC62945184DB5CF50E6E20525AC86A7BC668C476E1CBE8B030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 8afab905752d9ff8098f5e546a878f1694b9fc406fe6590acb09b5e8b1918fc1f0c63519c6292b7e5bf137c833ff8500.
        /// </summary>
        public static string resource39E55B310877C1D952A95856BC9BBFEAF11C57912DAC34B4830095B81B139C7C {
            get {
                return ResourceManager.GetString("resource39E55B310877C1D952A95856BC9BBFEAF11C57912DAC34B4830095B81B139C7C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6d0e523c5914f22c265940eb214bcb29de62c7f2b04191745769658d5364ba720f4276d721272fa010b2d2166900129a.
        /// </summary>
        public static string resource39F35093C1A516E61D995E9D054479F5B8F2934704AEEC9FADEC9256F2ECFF45 {
            get {
                return ResourceManager.GetString("resource39F35093C1A516E61D995E9D054479F5B8F2934704AEEC9FADEC9256F2ECFF45", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 4f4c7184c1238c8771255b3b3874afc6f5a07b53b86c0effbaec92831fa2012c57172f3236e1ae7e4ad7ea7c3a6b9400.
        /// </summary>
        public static string resource3A23227FCEBB66117E79F47B14E9646B32C25DE15A3CAF1FC13E8E61081ECA36 {
            get {
                return ResourceManager.GetString("resource3A23227FCEBB66117E79F47B14E9646B32C25DE15A3CAF1FC13E8E61081ECA36", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dc582a98694d6e26ecaef4eb08116e101ed5c7c23e3a9a3ea55e069a4deb13f520a09e4f5f8db4e11a8c57512474951a.
        /// </summary>
        public static string resource3A72C033659430AF5A2696FF2D8EF935CB39DE407002FA17CF345CDAA9A1560E {
            get {
                return ResourceManager.GetString("resource3A72C033659430AF5A2696FF2D8EF935CB39DE407002FA17CF345CDAA9A1560E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 288af96bc217ef145e2b8e6bb82a86ff2d24879ed9e199a9c7c1b081736743e706d4c532dc413ccd084c97452dacd190.
        /// </summary>
        public static string resource3AC1A9EC4FA7A9FA612A30803F3D88FA479A45431F644190EBCC18D3EAAFDB3A {
            get {
                return ResourceManager.GetString("resource3AC1A9EC4FA7A9FA612A30803F3D88FA479A45431F644190EBCC18D3EAAFDB3A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cf84e291fbf3c7f8e531f7e92e92d595ae930c21b5dfa2d4ad18d7bbd3ba58a4b1d6f5fad70c5d28091e9c78f89325a2.
        /// </summary>
        public static string resource3AD9A029EC1F1EC15250D3F4B15478F9E39D95154F4FDA3E11BBE0FFB92AD73C {
            get {
                return ResourceManager.GetString("resource3AD9A029EC1F1EC15250D3F4B15478F9E39D95154F4FDA3E11BBE0FFB92AD73C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cdd91e42bd5f618eeb93e317220275b2c95214968b24cfcb4c948a29bbe97ea34cd8586f69fff83a0c9412b33baaf34c.
        /// </summary>
        public static string resource3B20ADC3B2CE1C15EA6880C3151BAABEA06F5BA9132C18A9B969FC5299A7D655 {
            get {
                return ResourceManager.GetString("resource3B20ADC3B2CE1C15EA6880C3151BAABEA06F5BA9132C18A9B969FC5299A7D655", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Point Candidate.
        /// </summary>
        public static string resource3BCCA28CC6439A861A8AF0A2FC2DD2630EF14B7AE3C2EE8593E1306475D2411A {
            get {
                return ResourceManager.GetString("resource3BCCA28CC6439A861A8AF0A2FC2DD2630EF14B7AE3C2EE8593E1306475D2411A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 615e3e2449b427c0191533fabf7d07eed71e834299d5013a4b0f30aafc961b59e3f20b74dd1317ce0fb856cf9786c58b.
        /// </summary>
        public static string resource3BDD877EB2A63D834D968134F7A84DCADFCAA34812182059C8C0FF84CCF25278 {
            get {
                return ResourceManager.GetString("resource3BDD877EB2A63D834D968134F7A84DCADFCAA34812182059C8C0FF84CCF25278", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 440912f8f114a53bad3b31866281b596e1e2d8bc95ae75c2c70fd12598445f12b04f9a129957e5e3a179d136fcbbe264.
        /// </summary>
        public static string resource3BF3A7470CAD72B1B5DAEDABD11F6E023F40625ED361A560247EF5311DCA549F {
            get {
                return ResourceManager.GetString("resource3BF3A7470CAD72B1B5DAEDABD11F6E023F40625ED361A560247EF5311DCA549F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to a_ties, b_ties, c_ties, d_ties, e_ties, a_ties, a_points, b_points
        /// c_points, d_points, e_points, a_total_points,
        /// b_total_points
        /// .
        /// </summary>
        public static string resource3C1EB1E813129C6ABD8AAD06ABB40D3D51FC19E0C9B93E800AFA6A3B82EB5A7B {
            get {
                return ResourceManager.GetString("resource3C1EB1E813129C6ABD8AAD06ABB40D3D51FC19E0C9B93E800AFA6A3B82EB5A7B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Investigation_DataType:twin:uuid.
        /// </summary>
        public static string resource3C3275AB38A3742E7ED9283E02C3F7C2251D3728EC9AF7AFF39CC230FCFB2B2A {
            get {
                return ResourceManager.GetString("resource3C3275AB38A3742E7ED9283E02C3F7C2251D3728EC9AF7AFF39CC230FCFB2B2A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ce4f4f53d7edbe1208ce7dd163ee5254b550b012ecc6f753acbe73473efa7eadba3f7f0c98cc47abb0aec2e9cc6fbd74.
        /// </summary>
        public static string resource3C3DE0C91C5FD542AF4F81C7806E68162DE2E8773883C8D4A7182450B8203C56 {
            get {
                return ResourceManager.GetString("resource3C3DE0C91C5FD542AF4F81C7806E68162DE2E8773883C8D4A7182450B8203C56", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3c7ebb4d9d81b2a1ff428cc5a65484c54c2a7a91b2b32b5c362b3c0c27d6f39c82a13fa72ab461ed21764ba4406ed2c5.
        /// </summary>
        public static string resource3C543A413BE90C18933592C27E872360E62D1CEDEDA995DC53668B9CC74F3417 {
            get {
                return ResourceManager.GetString("resource3C543A413BE90C18933592C27E872360E62D1CEDEDA995DC53668B9CC74F3417", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3aefe6b2e54b7e2f8f5a4235667ac83cc72f23f1b825950178700911b0f9fa12d003ef16f4ff7b616db1201d15916bf6.
        /// </summary>
        public static string resource3C5FC3F1B9638D7E3B637925977664A0C30AAC790596B26B09F4237A1E38C080 {
            get {
                return ResourceManager.GetString("resource3C5FC3F1B9638D7E3B637925977664A0C30AAC790596B26B09F4237A1E38C080", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestigationEventType..
        /// </summary>
        public static string resource3C83D6F21D5A3BACCC32423AC531337AFBAFC911DBFE1C5D0C679BAC124483A8 {
            get {
                return ResourceManager.GetString("resource3C83D6F21D5A3BACCC32423AC531337AFBAFC911DBFE1C5D0C679BAC124483A8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 201901d02d2fa7608b549f956157e9453750a5bf4803445b86ed0bc05cfce0bb30940305cd4246bd3a4eee0cb56b3531.
        /// </summary>
        public static string resource3CACEF9D47D9C120C0136B139CCC18147C519AC7655541B0DC95133173731481 {
            get {
                return ResourceManager.GetString("resource3CACEF9D47D9C120C0136B139CCC18147C519AC7655541B0DC95133173731481", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to d5e4bf0a08c3313082bbf84a3e84a3c5430ddb3dee85e841265fb78deda88651f07308f3e5fe88c45eba38d068e1c25e.
        /// </summary>
        public static string resource3CB56269263407A63207893D8D6F70D0BF83D3E4024F05C231C07E8A0F9C1E60 {
            get {
                return ResourceManager.GetString("resource3CB56269263407A63207893D8D6F70D0BF83D3E4024F05C231C07E8A0F9C1E60", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0638f37ef940f42fdcd06aed616f00c54bad4cfd2a69de0794881435362bf3846d86f91cf2075eb57eb3574bdbc30a0a.
        /// </summary>
        public static string resource3CD39AA6E0F64E8A4ACC4562CFE1689FC69F857305846A575B857BB5FD71FB50 {
            get {
                return ResourceManager.GetString("resource3CD39AA6E0F64E8A4ACC4562CFE1689FC69F857305846A575B857BB5FD71FB50", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Party candidate and tie point.
        /// </summary>
        public static string resource3CD8120F72CE3D80EF3BE693CB63D64AC62DEF95C7FEEABCC10ADEE91D816D52 {
            get {
                return ResourceManager.GetString("resource3CD8120F72CE3D80EF3BE693CB63D64AC62DEF95C7FEEABCC10ADEE91D816D52", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 219295adad94f1c622d8cdb18b192bdddcbe91d5c7358ee1e269c129589dc362aa892c10e5ff007c4b9a954b7a7a29a7.
        /// </summary>
        public static string resource3D9D8554E5821E52B49ABDC63FFD01979D1123CBF0219EE9BE5FAEB822AAA7A4 {
            get {
                return ResourceManager.GetString("resource3D9D8554E5821E52B49ABDC63FFD01979D1123CBF0219EE9BE5FAEB822AAA7A4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to e87e620bf28005ce1d9b4c63c89a31b5e245ab1209f7bb592b2804f26025b4a4edefe58ccc6b1bc6f125f8ec22e0d583.
        /// </summary>
        public static string resource3DBB5230CCEDE3233641CD125FB6F623F81392EF79FA7831868117CCF3063F7C {
            get {
                return ResourceManager.GetString("resource3DBB5230CCEDE3233641CD125FB6F623F81392EF79FA7831868117CCF3063F7C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 5f4b409ff97f41cde552942e78adc4c72178f99e40ae99462c6cc0b027c892dcb414342c77ded7dde627a40a12958a75.
        /// </summary>
        public static string resource3DCA64B867E82CE2C2F87EFE1FB1C2609D67CE5056E8F5FC0C90113C0BA30FD9 {
            get {
                return ResourceManager.GetString("resource3DCA64B867E82CE2C2F87EFE1FB1C2609D67CE5056E8F5FC0C90113C0BA30FD9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1b59fa37713adb9cb059733b789628df69a072587b31e83c17b8031ade0c1b41f8a7ffac39624174c11f1ce7a562d48a.
        /// </summary>
        public static string resource3DDF575F19C76D6F576B67ABF86A2E21CCCCBA27FE6F5D4E488CE07B87C3BFDB {
            get {
                return ResourceManager.GetString("resource3DDF575F19C76D6F576B67ABF86A2E21CCCCBA27FE6F5D4E488CE07B87C3BFDB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 9fc242d9414f87e77dca8c458807414a4b48af563dc8f49d2ab78128978fe106f04c6a2a0c5185469b39776597e0230c.
        /// </summary>
        public static string resource3E8ED505D34F03B5272B4FF5C301C2C325F1B8CDAA57298864A5CB9DFF3CBCF2 {
            get {
                return ResourceManager.GetString("resource3E8ED505D34F03B5272B4FF5C301C2C325F1B8CDAA57298864A5CB9DFF3CBCF2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ff1f9a9de68c9a3d53c237e8261baf4ce06a3e85f7e71fd20ff4434b28733d4e7342e93a3f99734430a8ac9d8de4415d.
        /// </summary>
        public static string resource3E9D52B79347FF9F57434A0E629CFFE855F60542AB7F588EB569A3ACEB407BE8 {
            get {
                return ResourceManager.GetString("resource3E9D52B79347FF9F57434A0E629CFFE855F60542AB7F588EB569A3ACEB407BE8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ddc08f43961b1c7bdb040c8aea11e00dc94f8074f1944e0d1e0ce1be7e18a6993e45fba69b756a730f54299fc536fb41.
        /// </summary>
        public static string resource3EB34B8410739FF9D328524543FF25D66DFD8DB856C7ABBD896E8AC55CA72EE5 {
            get {
                return ResourceManager.GetString("resource3EB34B8410739FF9D328524543FF25D66DFD8DB856C7ABBD896E8AC55CA72EE5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string resource3ECE58D68EF83296ACD8BEAE3E7649FF57D058051229272796B20AFD3C195A2D {
            get {
                return ResourceManager.GetString("resource3ECE58D68EF83296ACD8BEAE3E7649FF57D058051229272796B20AFD3C195A2D", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
