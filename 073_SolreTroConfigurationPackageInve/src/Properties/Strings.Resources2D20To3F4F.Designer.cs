namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties {
    public partial class Strings {
        
        public static string resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C {
            get {
                return ResourceManager.GetString("resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C", resourceCulture);
            }
        }
        
        public static string resource2D359E34C9624694F8889B88C8CD7C79163551905191B2F0DC75E599BC3C6321 {
            get {
                return ResourceManager.GetString("resource2D359E34C9624694F8889B88C8CD7C79163551905191B2F0DC75E599BC3C6321", resourceCulture);
            }
        }
        
        public static string resource2DC0AF00F520FDF8EDE1B3661817D9098ACE5547918B045A0E18D019685879BD {
            get {
                return ResourceManager.GetString("resource2DC0AF00F520FDF8EDE1B3661817D9098ACE5547918B045A0E18D019685879BD", resourceCulture);
            }
        }
        
        public static string resource2DC18D5A8844A1E45BD046069C3A31FD8A2868C7B0AB5142AB5245BBFF61BA96 {
            get {
                return ResourceManager.GetString("resource2DC18D5A8844A1E45BD046069C3A31FD8A2868C7B0AB5142AB5245BBFF61BA96", resourceCulture);
            }
        }
        
        public static string resource2DCDF1B4FCB11C85A4FE8673665E3C1489E3B069C4CE373148C8213EE398E504 {
            get {
                return ResourceManager.GetString("resource2DCDF1B4FCB11C85A4FE8673665E3C1489E3B069C4CE373148C8213EE398E504", resourceCulture);
            }
        }
        
        public static string resource2DCE14DC0F065BD2436EBB71BA0ED09D01B49FBB995DC0FDE97580B218B20849 {
            get {
                return ResourceManager.GetString("resource2DCE14DC0F065BD2436EBB71BA0ED09D01B49FBB995DC0FDE97580B218B20849", resourceCulture);
            }
        }
        
        public static string resource2DD1F7F1B51436C882B7D1DAAC4996273D68441782907AC99F0EA506349A87E5 {
            get {
                return ResourceManager.GetString("resource2DD1F7F1B51436C882B7D1DAAC4996273D68441782907AC99F0EA506349A87E5", resourceCulture);
            }
        }
        
        public static string resource2DDB2AC7831DF72F4479CBCE506D6CB4125A95C057024945F23940AC809C2628 {
            get {
                return ResourceManager.GetString("resource2DDB2AC7831DF72F4479CBCE506D6CB4125A95C057024945F23940AC809C2628", resourceCulture);
            }
        }
        
        public static string resource2E0E960AB3204127B1DCE399C9984C81F52A79F4D85CB0C3AFDDCFCFE8A2B48C {
            get {
                return ResourceManager.GetString("resource2E0E960AB3204127B1DCE399C9984C81F52A79F4D85CB0C3AFDDCFCFE8A2B48C", resourceCulture);
            }
        }
        
        public static string resource2E28EEC2E43BD52D599AB2A0BD3CDF76B47F0B8BC876C8619DF232E905BCF94A {
            get {
                return ResourceManager.GetString("resource2E28EEC2E43BD52D599AB2A0BD3CDF76B47F0B8BC876C8619DF232E905BCF94A", resourceCulture);
            }
        }
        
        public static string resource2E4E3D873265B76A7698E06638CBB5FEB30E3BA1D557D0E6AA08570BCAEA8B30 {
            get {
                return ResourceManager.GetString("resource2E4E3D873265B76A7698E06638CBB5FEB30E3BA1D557D0E6AA08570BCAEA8B30", resourceCulture);
            }
        }
        
        public static string resource2EB4413A34C5F1FE96A4515F8AFAE653C07813E0BFC7A146A48BBCAA2C5CDB4E {
            get {
                return ResourceManager.GetString("resource2EB4413A34C5F1FE96A4515F8AFAE653C07813E0BFC7A146A48BBCAA2C5CDB4E", resourceCulture);
            }
        }
        
        public static string resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794 {
            get {
                return ResourceManager.GetString("resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", resourceCulture);
            }
        }
        
        public static string resource2F34D179021BA80EBE6753F677F72FD459AE04ED7AC10A11D4C0D1B8F6C8A679 {
            get {
                return ResourceManager.GetString("resource2F34D179021BA80EBE6753F677F72FD459AE04ED7AC10A11D4C0D1B8F6C8A679", resourceCulture);
            }
        }
        
        public static string resource2F70929162C0519DCB8F7BBFDD059C7F868B1E2A9B1E1C56387750CA6F11C664 {
            get {
                return ResourceManager.GetString("resource2F70929162C0519DCB8F7BBFDD059C7F868B1E2A9B1E1C56387750CA6F11C664", resourceCulture);
            }
        }
        
        public static string resource2F962DCBA6590CFDC95E2CD8AA66654AB252D3A3FC87EDE93BB8B42E2E259D89 {
            get {
                return ResourceManager.GetString("resource2F962DCBA6590CFDC95E2CD8AA66654AB252D3A3FC87EDE93BB8B42E2E259D89", resourceCulture);
            }
        }
        
        public static string resource2FE9E6875B12137E43CCFD4F8AC5813ADCE32B049D29100E89F143A2FD87EB52 {
            get {
                return ResourceManager.GetString("resource2FE9E6875B12137E43CCFD4F8AC5813ADCE32B049D29100E89F143A2FD87EB52", resourceCulture);
            }
        }
        
        public static string resource3001084FF86FE54101B4AA6872A51510AA435E925810017B924AB5FC36C2F3A3 {
            get {
                return ResourceManager.GetString("resource3001084FF86FE54101B4AA6872A51510AA435E925810017B924AB5FC36C2F3A3", resourceCulture);
            }
        }
        
        public static string resource3019FE82D970645B46E33C3B37FCCEC3DF5EF9BD44A842BF86148AECEB31EEC9 {
            get {
                return ResourceManager.GetString("resource3019FE82D970645B46E33C3B37FCCEC3DF5EF9BD44A842BF86148AECEB31EEC9", resourceCulture);
            }
        }
        
        public static string resource303ADF7C3B708B212FE54B3DED187A96D68FEDABABFF90073C20494D51474EB7 {
            get {
                return ResourceManager.GetString("resource303ADF7C3B708B212FE54B3DED187A96D68FEDABABFF90073C20494D51474EB7", resourceCulture);
            }
        }
        
        public static string resource30B8DC1C76F369000033C3920D37A75FDD316CFA1C6140DD8B5A1B5C63DF3151 {
            get {
                return ResourceManager.GetString("resource30B8DC1C76F369000033C3920D37A75FDD316CFA1C6140DD8B5A1B5C63DF3151", resourceCulture);
            }
        }
        
        public static string resource30D2862570DB7D15D4B4BBEB8C7B99D63324F629C76CFCABD3EF6C2E4DFDAC92 {
            get {
                return ResourceManager.GetString("resource30D2862570DB7D15D4B4BBEB8C7B99D63324F629C76CFCABD3EF6C2E4DFDAC92", resourceCulture);
            }
        }
        
        public static string resource3104D6080BCFC10383216C87D746A87C50D285EF4E3F7F0C1878FC3948514F04 {
            get {
                return ResourceManager.GetString("resource3104D6080BCFC10383216C87D746A87C50D285EF4E3F7F0C1878FC3948514F04", resourceCulture);
            }
        }
        
        public static string resource312B2126A3C06EA956E9E904ECA1F22BDC957E937060A21BBF17CDC49CED86F1 {
            get {
                return ResourceManager.GetString("resource312B2126A3C06EA956E9E904ECA1F22BDC957E937060A21BBF17CDC49CED86F1", resourceCulture);
            }
        }
        
        public static string resource314BF1E4823CBF28994188B73EC1DF1B82ACB019D2030005D916591508CB31ED {
            get {
                return ResourceManager.GetString("resource314BF1E4823CBF28994188B73EC1DF1B82ACB019D2030005D916591508CB31ED", resourceCulture);
            }
        }
        
        public static string resource3175060FB408057F5005A5EA0DB8FE98D40B732494F77E7298743A33E559D2C4 {
            get {
                return ResourceManager.GetString("resource3175060FB408057F5005A5EA0DB8FE98D40B732494F77E7298743A33E559D2C4", resourceCulture);
            }
        }
        
        public static string resource31A0DC112992EAEE0681D5E534A9220E8EA56B84008B377645A3D10872863EF9 {
            get {
                return ResourceManager.GetString("resource31A0DC112992EAEE0681D5E534A9220E8EA56B84008B377645A3D10872863EF9", resourceCulture);
            }
        }
        
        public static string resource31CF27D6A3D1F2EBB8E579D1B2107CDB9C006BB192A1FA45B61B92BC976DC791 {
            get {
                return ResourceManager.GetString("resource31CF27D6A3D1F2EBB8E579D1B2107CDB9C006BB192A1FA45B61B92BC976DC791", resourceCulture);
            }
        }
        
        public static string resource31F9D7589F64462541F8FEA63907E26D18BA7A879025FF79654CD63598D68172 {
            get {
                return ResourceManager.GetString("resource31F9D7589F64462541F8FEA63907E26D18BA7A879025FF79654CD63598D68172", resourceCulture);
            }
        }
        
        public static string resource3205867FDE8140D5E79410C55D2F37A21105FB2C8AD288BC5273548580A14826 {
            get {
                return ResourceManager.GetString("resource3205867FDE8140D5E79410C55D2F37A21105FB2C8AD288BC5273548580A14826", resourceCulture);
            }
        }
        
        public static string resource3265FC9486B7ABB1B490F1085ABF6AB55A00D0651C3F263784BB0DEF68AE8893 {
            get {
                return ResourceManager.GetString("resource3265FC9486B7ABB1B490F1085ABF6AB55A00D0651C3F263784BB0DEF68AE8893", resourceCulture);
            }
        }
        
        public static string resource33391975162DCF73B780F032DD46215AEBDBFA7898D53D3B7CDD41B5067CDC37 {
            get {
                return ResourceManager.GetString("resource33391975162DCF73B780F032DD46215AEBDBFA7898D53D3B7CDD41B5067CDC37", resourceCulture);
            }
        }
        
        public static string resource3369BF1C189C27798B15882825189EA0D1348A27932078D4CAFE137EC627E411 {
            get {
                return ResourceManager.GetString("resource3369BF1C189C27798B15882825189EA0D1348A27932078D4CAFE137EC627E411", resourceCulture);
            }
        }
        
        public static string resource337787371CFF779441A30E56D89D1C7B00D808E676604AB59A0C078F5FFC8A12 {
            get {
                return ResourceManager.GetString("resource337787371CFF779441A30E56D89D1C7B00D808E676604AB59A0C078F5FFC8A12", resourceCulture);
            }
        }
        
        public static string resource337D0C2ECF8F508A22081207666915B3E0BE9C7863FA5D341F7D15C94AFA695A {
            get {
                return ResourceManager.GetString("resource337D0C2ECF8F508A22081207666915B3E0BE9C7863FA5D341F7D15C94AFA695A", resourceCulture);
            }
        }
        
        public static string resource33F2B7511EDFE2003E1A6840227DAECEE620C8DEEAF3E7174D3EEB7C0DC74019 {
            get {
                return ResourceManager.GetString("resource33F2B7511EDFE2003E1A6840227DAECEE620C8DEEAF3E7174D3EEB7C0DC74019", resourceCulture);
            }
        }
        
        public static string resource340F463033E0FD5DDEABB922DF4D4F1B5747494D0F5ED9894F13B6E13CA831F5 {
            get {
                return ResourceManager.GetString("resource340F463033E0FD5DDEABB922DF4D4F1B5747494D0F5ED9894F13B6E13CA831F5", resourceCulture);
            }
        }
        
        public static string resource3417976DAEF338882AF669C76161B23398869934959D171D4F7E23F27D4198D2 {
            get {
                return ResourceManager.GetString("resource3417976DAEF338882AF669C76161B23398869934959D171D4F7E23F27D4198D2", resourceCulture);
            }
        }
        
        public static string resource343C8BFAEE8A088D76076FC01FC64BD5A385ED83344762910E5EFF4FC450E141 {
            get {
                return ResourceManager.GetString("resource343C8BFAEE8A088D76076FC01FC64BD5A385ED83344762910E5EFF4FC450E141", resourceCulture);
            }
        }
        
        public static string resource344AB694A6D10E4EAD60D0B260D0A5131E6D499270FCB759ABF68F1661BB39A7 {
            get {
                return ResourceManager.GetString("resource344AB694A6D10E4EAD60D0B260D0A5131E6D499270FCB759ABF68F1661BB39A7", resourceCulture);
            }
        }
        
        public static string resource347077B2C2071A6E21CD10AA7E940B2BF1D9EB18B9D5622980399F673A43C0CC {
            get {
                return ResourceManager.GetString("resource347077B2C2071A6E21CD10AA7E940B2BF1D9EB18B9D5622980399F673A43C0CC", resourceCulture);
            }
        }
        
        public static string resource347D96C8E5EE5A168FFA80D90219A35F825337739C021F570BF83B2296A73964 {
            get {
                return ResourceManager.GetString("resource347D96C8E5EE5A168FFA80D90219A35F825337739C021F570BF83B2296A73964", resourceCulture);
            }
        }
        
        public static string resource3496B2B23F103602200EAEABE7F7E28D15E78805AB5E0E6134CB6AF9B935330C {
            get {
                return ResourceManager.GetString("resource3496B2B23F103602200EAEABE7F7E28D15E78805AB5E0E6134CB6AF9B935330C", resourceCulture);
            }
        }
        
        public static string resource34A309F6168928A388D4357549FFC3199FB6E6205ADB8ED989B0BF466C56BCAB {
            get {
                return ResourceManager.GetString("resource34A309F6168928A388D4357549FFC3199FB6E6205ADB8ED989B0BF466C56BCAB", resourceCulture);
            }
        }
        
        public static string resource34AADAB799F1FAB7C486534241EF0AA418D4915A513E790AF3B37681EE82A2B8 {
            get {
                return ResourceManager.GetString("resource34AADAB799F1FAB7C486534241EF0AA418D4915A513E790AF3B37681EE82A2B8", resourceCulture);
            }
        }
        
        public static string resource34C51A0187543BE9FA37862AE2AD61897333B788F910C0CD9A1879C91BB72A03 {
            get {
                return ResourceManager.GetString("resource34C51A0187543BE9FA37862AE2AD61897333B788F910C0CD9A1879C91BB72A03", resourceCulture);
            }
        }
        
        public static string resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468 {
            get {
                return ResourceManager.GetString("resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", resourceCulture);
            }
        }
        
        public static string resource34F1F275BD32963F0FA38F08AEC69F7694E22BACA039635D775274C83634E8CF {
            get {
                return ResourceManager.GetString("resource34F1F275BD32963F0FA38F08AEC69F7694E22BACA039635D775274C83634E8CF", resourceCulture);
            }
        }
        
        public static string resource357F0F15E4EFF5A292C31933AC3974A6E3EB1025294D9E58D13FDCC0377A633B {
            get {
                return ResourceManager.GetString("resource357F0F15E4EFF5A292C31933AC3974A6E3EB1025294D9E58D13FDCC0377A633B", resourceCulture);
            }
        }
        
        public static string resource3582D6A3EECF09C519FBC30E25F4C756F29B958D4524ACD7AF492D5D0C23923F {
            get {
                return ResourceManager.GetString("resource3582D6A3EECF09C519FBC30E25F4C756F29B958D4524ACD7AF492D5D0C23923F", resourceCulture);
            }
        }
        
        public static string resource358343EDD96C12543C88F513FA98437E5CB0F472BE05E2EB7A500A1E59D6ED61 {
            get {
                return ResourceManager.GetString("resource358343EDD96C12543C88F513FA98437E5CB0F472BE05E2EB7A500A1E59D6ED61", resourceCulture);
            }
        }
        
        public static string resource35A62A63C80BC2D796230DD1C6A393CA58BD01BB433D95D6399D526000048F8E {
            get {
                return ResourceManager.GetString("resource35A62A63C80BC2D796230DD1C6A393CA58BD01BB433D95D6399D526000048F8E", resourceCulture);
            }
        }
        
        public static string resource35F7603E16A412FDCC6BDC9D260F3E959687495B1716BFC9FD7631028E8414EF {
            get {
                return ResourceManager.GetString("resource35F7603E16A412FDCC6BDC9D260F3E959687495B1716BFC9FD7631028E8414EF", resourceCulture);
            }
        }
        
        public static string resource36562A3A0B3155AA250B2D9A1C96666B112FD2C83CA77194CBC4D8D4D6438A03 {
            get {
                return ResourceManager.GetString("resource36562A3A0B3155AA250B2D9A1C96666B112FD2C83CA77194CBC4D8D4D6438A03", resourceCulture);
            }
        }
        
        public static string resource3683709DABC0AD051F0E54CFCDE20CD9165D29486DAC3C166DFBB19C98CF965D {
            get {
                return ResourceManager.GetString("resource3683709DABC0AD051F0E54CFCDE20CD9165D29486DAC3C166DFBB19C98CF965D", resourceCulture);
            }
        }
        
        public static string resource368E0771D6A57204F714B69DE48F6194620548B8BDC9C01AD70F99977732FBF2 {
            get {
                return ResourceManager.GetString("resource368E0771D6A57204F714B69DE48F6194620548B8BDC9C01AD70F99977732FBF2", resourceCulture);
            }
        }
        
        public static string resource3696B4CBE1351F62F4E54623494E5517422FDE76A5A5DF3994E536579A63C40D {
            get {
                return ResourceManager.GetString("resource3696B4CBE1351F62F4E54623494E5517422FDE76A5A5DF3994E536579A63C40D", resourceCulture);
            }
        }
        
        public static string resource36CDE694000A44BB0EED8E541A752B0DA7C609BF5A115ECAC5CD187415756AAA {
            get {
                return ResourceManager.GetString("resource36CDE694000A44BB0EED8E541A752B0DA7C609BF5A115ECAC5CD187415756AAA", resourceCulture);
            }
        }
        
        public static string resource374FCD53BD3E4CD361ADD6F07A5FAD77BC6736251D7D7E8A4064191914E15B3B {
            get {
                return ResourceManager.GetString("resource374FCD53BD3E4CD361ADD6F07A5FAD77BC6736251D7D7E8A4064191914E15B3B", resourceCulture);
            }
        }
        
        public static string resource37BAC4952BECF21AC5838D3C9BA82811BC421C857571E89634DCBE346681D54C {
            get {
                return ResourceManager.GetString("resource37BAC4952BECF21AC5838D3C9BA82811BC421C857571E89634DCBE346681D54C", resourceCulture);
            }
        }
        
        public static string resource37BF407734D400BA1A03078C989B776749EA83B0340323B625F0BB851BC5814E {
            get {
                return ResourceManager.GetString("resource37BF407734D400BA1A03078C989B776749EA83B0340323B625F0BB851BC5814E", resourceCulture);
            }
        }
        
        public static string resource37FA6B08EA352AF0E810B8895D766AE297446103C85F35200A3CB4D9CCD30A44 {
            get {
                return ResourceManager.GetString("resource37FA6B08EA352AF0E810B8895D766AE297446103C85F35200A3CB4D9CCD30A44", resourceCulture);
            }
        }
        
        public static string resource381E9AA97CCF58571726F459467A85650B0869B84DE2F8092C07D66A90721D07 {
            get {
                return ResourceManager.GetString("resource381E9AA97CCF58571726F459467A85650B0869B84DE2F8092C07D66A90721D07", resourceCulture);
            }
        }
        
        public static string resource383D6CE35EAB6FF07F5A27FA57C00193B2DB14308D88DF7924A37DA96C34C40A {
            get {
                return ResourceManager.GetString("resource383D6CE35EAB6FF07F5A27FA57C00193B2DB14308D88DF7924A37DA96C34C40A", resourceCulture);
            }
        }
        
        public static string resource384CB2BBE21A70B28229C76C4E7207B4377C4EC5D2C67A6213CF9A35A016364F {
            get {
                return ResourceManager.GetString("resource384CB2BBE21A70B28229C76C4E7207B4377C4EC5D2C67A6213CF9A35A016364F", resourceCulture);
            }
        }
        
        public static string resource38B9BC345837151BDEB97F43974ACCF66C0DA0E6226378BC1EDA6EB1DFF3C60F {
            get {
                return ResourceManager.GetString("resource38B9BC345837151BDEB97F43974ACCF66C0DA0E6226378BC1EDA6EB1DFF3C60F", resourceCulture);
            }
        }
        
        public static string resource38DA7FCCFB6DDE5656B80D04C79D29F15FE660F54A260639E2A523A04C7BF7E4 {
            get {
                return ResourceManager.GetString("resource38DA7FCCFB6DDE5656B80D04C79D29F15FE660F54A260639E2A523A04C7BF7E4", resourceCulture);
            }
        }
        
        public static string resource38E594096E9620A90C8961CD1DE9256B449AB6C7F73BFDE331A732D90A917A05 {
            get {
                return ResourceManager.GetString("resource38E594096E9620A90C8961CD1DE9256B449AB6C7F73BFDE331A732D90A917A05", resourceCulture);
            }
        }
        
        public static string resource38FC2670991D1F4D31BF99878D6E06C1804A777417CC89C6F9EE63359D9FA486 {
            get {
                return ResourceManager.GetString("resource38FC2670991D1F4D31BF99878D6E06C1804A777417CC89C6F9EE63359D9FA486", resourceCulture);
            }
        }
        
        public static string resource3940CB1C0E10CA3F7A5BFF39FA777BBDB872A459C44ECCB60F63FFF7327C0765 {
            get {
                return ResourceManager.GetString("resource3940CB1C0E10CA3F7A5BFF39FA777BBDB872A459C44ECCB60F63FFF7327C0765", resourceCulture);
            }
        }
        
        public static string resource394616AD48238E425B22D0B091655F4A55FC8317C18708F77E3398DCB6594B41 {
            get {
                return ResourceManager.GetString("resource394616AD48238E425B22D0B091655F4A55FC8317C18708F77E3398DCB6594B41", resourceCulture);
            }
        }
        
        public static string resource39E55B310877C1D952A95856BC9BBFEAF11C57912DAC34B4830095B81B139C7C {
            get {
                return ResourceManager.GetString("resource39E55B310877C1D952A95856BC9BBFEAF11C57912DAC34B4830095B81B139C7C", resourceCulture);
            }
        }
        
        public static string resource39F35093C1A516E61D995E9D054479F5B8F2934704AEEC9FADEC9256F2ECFF45 {
            get {
                return ResourceManager.GetString("resource39F35093C1A516E61D995E9D054479F5B8F2934704AEEC9FADEC9256F2ECFF45", resourceCulture);
            }
        }
        
        public static string resource3A23227FCEBB66117E79F47B14E9646B32C25DE15A3CAF1FC13E8E61081ECA36 {
            get {
                return ResourceManager.GetString("resource3A23227FCEBB66117E79F47B14E9646B32C25DE15A3CAF1FC13E8E61081ECA36", resourceCulture);
            }
        }
        
        public static string resource3A72C033659430AF5A2696FF2D8EF935CB39DE407002FA17CF345CDAA9A1560E {
            get {
                return ResourceManager.GetString("resource3A72C033659430AF5A2696FF2D8EF935CB39DE407002FA17CF345CDAA9A1560E", resourceCulture);
            }
        }
        
        public static string resource3B20ADC3B2CE1C15EA6880C3151BAABEA06F5BA9132C18A9B969FC5299A7D655 {
            get {
                return ResourceManager.GetString("resource3B20ADC3B2CE1C15EA6880C3151BAABEA06F5BA9132C18A9B969FC5299A7D655", resourceCulture);
            }
        }
        
        public static string resource3BCCA28CC6439A861A8AF0A2FC2DD2630EF14B7AE3C2EE8593E1306475D2411A {
            get {
                return ResourceManager.GetString("resource3BCCA28CC6439A861A8AF0A2FC2DD2630EF14B7AE3C2EE8593E1306475D2411A", resourceCulture);
            }
        }
        
        public static string resource3BDD877EB2A63D834D968134F7A84DCADFCAA34812182059C8C0FF84CCF25278 {
            get {
                return ResourceManager.GetString("resource3BDD877EB2A63D834D968134F7A84DCADFCAA34812182059C8C0FF84CCF25278", resourceCulture);
            }
        }
        
        public static string resource3BF3A7470CAD72B1B5DAEDABD11F6E023F40625ED361A560247EF5311DCA549F {
            get {
                return ResourceManager.GetString("resource3BF3A7470CAD72B1B5DAEDABD11F6E023F40625ED361A560247EF5311DCA549F", resourceCulture);
            }
        }
        
        public static string resource3C1EB1E813129C6ABD8AAD06ABB40D3D51FC19E0C9B93E800AFA6A3B82EB5A7B {
            get {
                return ResourceManager.GetString("resource3C1EB1E813129C6ABD8AAD06ABB40D3D51FC19E0C9B93E800AFA6A3B82EB5A7B", resourceCulture);
            }
        }
        
        public static string resource3C3275AB38A3742E7ED9283E02C3F7C2251D3728EC9AF7AFF39CC230FCFB2B2A {
            get {
                return ResourceManager.GetString("resource3C3275AB38A3742E7ED9283E02C3F7C2251D3728EC9AF7AFF39CC230FCFB2B2A", resourceCulture);
            }
        }
        
        public static string resource3C3DE0C91C5FD542AF4F81C7806E68162DE2E8773883C8D4A7182450B8203C56 {
            get {
                return ResourceManager.GetString("resource3C3DE0C91C5FD542AF4F81C7806E68162DE2E8773883C8D4A7182450B8203C56", resourceCulture);
            }
        }
        
        public static string resource3C543A413BE90C18933592C27E872360E62D1CEDEDA995DC53668B9CC74F3417 {
            get {
                return ResourceManager.GetString("resource3C543A413BE90C18933592C27E872360E62D1CEDEDA995DC53668B9CC74F3417", resourceCulture);
            }
        }
        
        public static string resource3C5FC3F1B9638D7E3B637925977664A0C30AAC790596B26B09F4237A1E38C080 {
            get {
                return ResourceManager.GetString("resource3C5FC3F1B9638D7E3B637925977664A0C30AAC790596B26B09F4237A1E38C080", resourceCulture);
            }
        }
        
        public static string resource3CACEF9D47D9C120C0136B139CCC18147C519AC7655541B0DC95133173731481 {
            get {
                return ResourceManager.GetString("resource3CACEF9D47D9C120C0136B139CCC18147C519AC7655541B0DC95133173731481", resourceCulture);
            }
        }
        
        public static string resource3CB56269263407A63207893D8D6F70D0BF83D3E4024F05C231C07E8A0F9C1E60 {
            get {
                return ResourceManager.GetString("resource3CB56269263407A63207893D8D6F70D0BF83D3E4024F05C231C07E8A0F9C1E60", resourceCulture);
            }
        }
        
        public static string resource3CD39AA6E0F64E8A4ACC4562CFE1689FC69F857305846A575B857BB5FD71FB50 {
            get {
                return ResourceManager.GetString("resource3CD39AA6E0F64E8A4ACC4562CFE1689FC69F857305846A575B857BB5FD71FB50", resourceCulture);
            }
        }
        
        public static string resource3CD8120F72CE3D80EF3BE693CB63D64AC62DEF95C7FEEABCC10ADEE91D816D52 {
            get {
                return ResourceManager.GetString("resource3CD8120F72CE3D80EF3BE693CB63D64AC62DEF95C7FEEABCC10ADEE91D816D52", resourceCulture);
            }
        }
        
        public static string resource3CEA3FA8E887EAF02A63450AA111166C7037FCE4EDC4D5B6E3BD5061C81F939C {
            get {
                return ResourceManager.GetString("resource3CEA3FA8E887EAF02A63450AA111166C7037FCE4EDC4D5B6E3BD5061C81F939C", resourceCulture);
            }
        }
        
        public static string resource3D9D8554E5821E52B49ABDC63FFD01979D1123CBF0219EE9BE5FAEB822AAA7A4 {
            get {
                return ResourceManager.GetString("resource3D9D8554E5821E52B49ABDC63FFD01979D1123CBF0219EE9BE5FAEB822AAA7A4", resourceCulture);
            }
        }
        
        public static string resource3DBB5230CCEDE3233641CD125FB6F623F81392EF79FA7831868117CCF3063F7C {
            get {
                return ResourceManager.GetString("resource3DBB5230CCEDE3233641CD125FB6F623F81392EF79FA7831868117CCF3063F7C", resourceCulture);
            }
        }
        
        public static string resource3DCA64B867E82CE2C2F87EFE1FB1C2609D67CE5056E8F5FC0C90113C0BA30FD9 {
            get {
                return ResourceManager.GetString("resource3DCA64B867E82CE2C2F87EFE1FB1C2609D67CE5056E8F5FC0C90113C0BA30FD9", resourceCulture);
            }
        }
        
        public static string resource3DDF575F19C76D6F576B67ABF86A2E21CCCCBA27FE6F5D4E488CE07B87C3BFDB {
            get {
                return ResourceManager.GetString("resource3DDF575F19C76D6F576B67ABF86A2E21CCCCBA27FE6F5D4E488CE07B87C3BFDB", resourceCulture);
            }
        }
        
        public static string resource3E8ED505D34F03B5272B4FF5C301C2C325F1B8CDAA57298864A5CB9DFF3CBCF2 {
            get {
                return ResourceManager.GetString("resource3E8ED505D34F03B5272B4FF5C301C2C325F1B8CDAA57298864A5CB9DFF3CBCF2", resourceCulture);
            }
        }
        
        public static string resource3E9D52B79347FF9F57434A0E629CFFE855F60542AB7F588EB569A3ACEB407BE8 {
            get {
                return ResourceManager.GetString("resource3E9D52B79347FF9F57434A0E629CFFE855F60542AB7F588EB569A3ACEB407BE8", resourceCulture);
            }
        }
        
        public static string resource3EB34B8410739FF9D328524543FF25D66DFD8DB856C7ABBD896E8AC55CA72EE5 {
            get {
                return ResourceManager.GetString("resource3EB34B8410739FF9D328524543FF25D66DFD8DB856C7ABBD896E8AC55CA72EE5", resourceCulture);
            }
        }
        
        public static string resource3ED847041C87A770A955AAAB3C779B7836D86BCCD55227BA5C19880A09CF4BB8 {
            get {
                return ResourceManager.GetString("resource3ED847041C87A770A955AAAB3C779B7836D86BCCD55227BA5C19880A09CF4BB8", resourceCulture);
            }
        }
        
        public static string resource3EFDE0FCA3A56C932EB40ADF0E0C4A053D9A9EDB96299378934FBCAF78391ECE {
            get {
                return ResourceManager.GetString("resource3EFDE0FCA3A56C932EB40ADF0E0C4A053D9A9EDB96299378934FBCAF78391ECE", resourceCulture);
            }
        }
        
        public static string resource3F0D05339AA34F6CB084F2A9F2CEFC599EE06C9BE07154ED092292ED19EE5465 {
            get {
                return ResourceManager.GetString("resource3F0D05339AA34F6CB084F2A9F2CEFC599EE06C9BE07154ED092292ED19EE5465", resourceCulture);
            }
        }
        
        public static string resource3F40799CE0C17A99C4F07C860BD653019C9423A48AC935781C04A689A8D9690C {
            get {
                return ResourceManager.GetString("resource3F40799CE0C17A99C4F07C860BD653019C9423A48AC935781C04A689A8D9690C", resourceCulture);
            }
        }
        
        public static string resource3F4F6673465A3D5AADC5124AE4C363F832C38A64799A03D5DC0E907132963A8C {
            get {
                return ResourceManager.GetString("resource3F4F6673465A3D5AADC5124AE4C363F832C38A64799A03D5DC0E907132963A8C", resourceCulture);
            }
        }
    }
}
