/*
 * Exposes localized text as static read-only properties of the partial Strings class, each getter
 * passing one fixed key and resourceCulture to the class's ResourceManager. Nothing is stored
 * between calls, so every read looks the string up again and reflects the culture and resource
 * data in effect at that moment. The only link between a property and its entry in the resource
 * data is the literal key in its getter.
 */
namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties {
    
    
    public partial class Strings {
        
        /// <summary>
        /// Each getter has the same form: it passes its own name as a literal key, so the string in
        /// the call must match an entry name in the resource data exactly. Renaming the property
        /// alone keeps the lookup working, but editing the key literal makes the lookup miss.
        /// </summary>
        public static string resource9DD7222DCE6D792FB18E591A7A54148DF1925F4722F507FDFA29649B86359F5B {
            get {
                // When resourceCulture is null, ResourceManager.GetString(name, culture) uses the
                // thread's CurrentUICulture. If that culture has no entry for the key, the lookup
                // falls back to the parent culture and then to the neutral resources.
                return ResourceManager.GetString("resource9DD7222DCE6D792FB18E591A7A54148DF1925F4722F507FDFA29649B86359F5B", resourceCulture);
            }
        }
        
        public static string resource9DE8F0999C8FEB7EFF7984E66547045CF5D4A445EC25E7D3793D925B6B1472FC {
            get {
                // A missing key does not throw; GetString returns null. Callers that format or
                // concatenate the result should allow for null, which is distinct from an entry
                // whose value is an empty string.
                return ResourceManager.GetString("resource9DE8F0999C8FEB7EFF7984E66547045CF5D4A445EC25E7D3793D925B6B1472FC", resourceCulture);
            }
        }
        
        public static string resource9ECD5F102166E3EFD1A8FD2AB96E0C8C6A398B687B52E07B46B524558CEC55CC {
            get {
                // No value is cached here, so if resourceCulture or the UI culture changes, the
                // next read returns text for the new culture without any reset.
                return ResourceManager.GetString("resource9ECD5F102166E3EFD1A8FD2AB96E0C8C6A398B687B52E07B46B524558CEC55CC", resourceCulture);
            }
        }
        
        public static string resource9F2B97D0AE4D06B3BC7F4C9A1DB0B7EB4DACB9F2E4774E54B77EEA471E07F030 {
            get {
                // GetString throws InvalidOperationException when the named resource exists but is
                // not a string. Every entry read through these getters must therefore be stored as
                // text.
                return ResourceManager.GetString("resource9F2B97D0AE4D06B3BC7F4C9A1DB0B7EB4DACB9F2E4774E54B77EEA471E07F030", resourceCulture);
            }
        }
        
        public static string resource9FDDDF7E907F7FE78CD20C453F34D2E1089FE410856C83D530EDE94561591358 {
            get {
                // If no usable resource set exists for the culture or its fallbacks, including the
                // neutral one, ResourceManager throws MissingManifestResourceException rather than
                // returning null.
                return ResourceManager.GetString("resource9FDDDF7E907F7FE78CD20C453F34D2E1089FE410856C83D530EDE94561591358", resourceCulture);
            }
        }
        
        public static string resourceA033449AF85EE96BEB19ADD04719151232ED5D3B06C38A182F4D1DA4D3F26B23 {
            get {
                // Key matching is case-sensitive unless the ResourceManager's IgnoreCase flag is
                // set. A key literal that differs only in letter case from the stored entry name
                // would return null.
                return ResourceManager.GetString("resourceA033449AF85EE96BEB19ADD04719151232ED5D3B06C38A182F4D1DA4D3F26B23", resourceCulture);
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
        
        public static string resourceA1DD32EB75951B1C180621A5568F74AC68DBDDE42E59D5E5EA70CAB4BFD9E915 {
            get {
                // Because Strings is partial, a new entry can be added in any part of the class.
                // Add it as another static getter in this same form, with the key literal
                // identical to the entry name.
                return ResourceManager.GetString("resourceA1DD32EB75951B1C180621A5568F74AC68DBDDE42E59D5E5EA70CAB4BFD9E915", resourceCulture);
            }
        }
        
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
        
        public static string resourceA2CEC8C8A4FA9A22D4B0B055DED3751D55F72234A0E5F5F797454EBC978A60B5 {
            get {
                return ResourceManager.GetString("resourceA2CEC8C8A4FA9A22D4B0B055DED3751D55F72234A0E5F5F797454EBC978A60B5", resourceCulture);
            }
        }
        
        public static string resourceA2E9D2F20AD24D34FE57FA39237FB94EB6E653F9F2DE5124FD11DD30E1CFEBCD {
            get {
                return ResourceManager.GetString("resourceA2E9D2F20AD24D34FE57FA39237FB94EB6E653F9F2DE5124FD11DD30E1CFEBCD", resourceCulture);
            }
        }
        
        public static string resourceA2F54582D76893E573A5577F42C301BA9291DF262ACB8C4BA5E01DA1FDD06D63 {
            get {
                return ResourceManager.GetString("resourceA2F54582D76893E573A5577F42C301BA9291DF262ACB8C4BA5E01DA1FDD06D63", resourceCulture);
            }
        }
        
        public static string resourceA3013FAFEC5A0E3427363999446B711FDC42D7BCDBD1D4988ABEE86E39EC3E23 {
            get {
                return ResourceManager.GetString("resourceA3013FAFEC5A0E3427363999446B711FDC42D7BCDBD1D4988ABEE86E39EC3E23", resourceCulture);
            }
        }
        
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
        
        public static string resourceA3D8FBA94E7E2209A9E3D39B3F7353ABF229960C407329AFF46572338F20BFA9 {
            get {
                return ResourceManager.GetString("resourceA3D8FBA94E7E2209A9E3D39B3F7353ABF229960C407329AFF46572338F20BFA9", resourceCulture);
            }
        }
        
        public static string resourceA463FF4E9743A8FFBA76D1EBB1925A7AACE3E62962CF82A202956746EFCEB7D5 {
            get {
                return ResourceManager.GetString("resourceA463FF4E9743A8FFBA76D1EBB1925A7AACE3E62962CF82A202956746EFCEB7D5", resourceCulture);
            }
        }
        
        public static string resourceA47BAA0C183ED837BDACBC604444A4DA5C1414C10B99D20480ADEC7A9B0CE45A {
            get {
                return ResourceManager.GetString("resourceA47BAA0C183ED837BDACBC604444A4DA5C1414C10B99D20480ADEC7A9B0CE45A", resourceCulture);
            }
        }
        
        public static string resourceA484BE59B346C6822CCE9569AFC19BDAA7C511A58C5B3E58F6969E7400DC61E8 {
            get {
                // Like the other getters, this one performs a full lookup on every read. Code that
                // reads the same text many times in a loop pays the dictionary lookup each time.
                return ResourceManager.GetString("resourceA484BE59B346C6822CCE9569AFC19BDAA7C511A58C5B3E58F6969E7400DC61E8", resourceCulture);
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
        
        public static string resourceA62394BA4ACC97CD00F78B57E4FF3A1E623525529DF2981DEA2A3650BA56A77F {
            get {
                return ResourceManager.GetString("resourceA62394BA4ACC97CD00F78B57E4FF3A1E623525529DF2981DEA2A3650BA56A77F", resourceCulture);
            }
        }
        
        public static string resourceA62AEB8DAD418ABDE233C6B3F20D9A00DC087AF46977E023424C31C32892DFC7 {
            get {
                return ResourceManager.GetString("resourceA62AEB8DAD418ABDE233C6B3F20D9A00DC087AF46977E023424C31C32892DFC7", resourceCulture);
            }
        }
        
        public static string resourceA62CA07C956AAF514613AEECEC4BEE2A10409DCF431BCE06E2086DE374C54255 {
            get {
                return ResourceManager.GetString("resourceA62CA07C956AAF514613AEECEC4BEE2A10409DCF431BCE06E2086DE374C54255", resourceCulture);
            }
        }
        
        public static string resourceA681A74C14810A5D36EAA9A8AD8C5D415BAB7B4B974DDAAA2356D7D2E03D2EC7 {
            get {
                return ResourceManager.GetString("resourceA681A74C14810A5D36EAA9A8AD8C5D415BAB7B4B974DDAAA2356D7D2E03D2EC7", resourceCulture);
            }
        }
        
        public static string resourceA6BE6841D9B37193D96076BC3AD372FCA4CC0005AB5EBEFD0C0075BDA6C58A20 {
            get {
                return ResourceManager.GetString("resourceA6BE6841D9B37193D96076BC3AD372FCA4CC0005AB5EBEFD0C0075BDA6C58A20", resourceCulture);
            }
        }
        
        public static string resourceA6CA615E58FFA49669092B3708CE882BBBC3AE7B28A8762E1005331ADA383EFD {
            get {
                return ResourceManager.GetString("resourceA6CA615E58FFA49669092B3708CE882BBBC3AE7B28A8762E1005331ADA383EFD", resourceCulture);
            }
        }
        
        public static string resourceA6F5B78855059F96AC0DB70456AC1DDE364E54FFEBFAC7831F307B804971EBFF {
            get {
                return ResourceManager.GetString("resourceA6F5B78855059F96AC0DB70456AC1DDE364E54FFEBFAC7831F307B804971EBFF", resourceCulture);
            }
        }
        
        public static string resourceA7829FDBD1661728E1F246079389B60AEEE4D3BE7B6970665F925857DB7119E1 {
            get {
                return ResourceManager.GetString("resourceA7829FDBD1661728E1F246079389B60AEEE4D3BE7B6970665F925857DB7119E1", resourceCulture);
            }
        }
        
        public static string resourceA7935A9A7D9AD00B641DAA3D3CEFB137A768282329665B51EE0DC2BFA010E833 {
            get {
                return ResourceManager.GetString("resourceA7935A9A7D9AD00B641DAA3D3CEFB137A768282329665B51EE0DC2BFA010E833", resourceCulture);
            }
        }
        
        public static string resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A {
            get {
                return ResourceManager.GetString("resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", resourceCulture);
            }
        }
        
        public static string resourceA80D4E3C882602C3442EEFF57E758556C137E9990B216787C013D46586D8996A {
            get {
                return ResourceManager.GetString("resourceA80D4E3C882602C3442EEFF57E758556C137E9990B216787C013D46586D8996A", resourceCulture);
            }
        }
        
        public static string resourceA81D00A2E03D231C87F2E66172F7FBE7523D7E82AE437141EB5DFDD786C37FAC {
            get {
                // Changing the returned text requires editing the resource data, not this getter.
                // The getter only names the key, and the value comes from whichever culture's
                // resources win the fallback.
                return ResourceManager.GetString("resourceA81D00A2E03D231C87F2E66172F7FBE7523D7E82AE437141EB5DFDD786C37FAC", resourceCulture);
            }
        }
        
        public static string resourceA83691C4142B46F3AA4424E6D66AFFCF11415128BB25CFB52CCFFB045F3CADB2 {
            get {
                return ResourceManager.GetString("resourceA83691C4142B46F3AA4424E6D66AFFCF11415128BB25CFB52CCFFB045F3CADB2", resourceCulture);
            }
        }
        
        public static string resourceA85C5C7D80B17CA309EF237DA64D9CECA7ABB098570F50232529D9D0BD749F0F {
            get {
                return ResourceManager.GetString("resourceA85C5C7D80B17CA309EF237DA64D9CECA7ABB098570F50232529D9D0BD749F0F", resourceCulture);
            }
        }
        
        public static string resourceA89383F1A4302676318D7FF58FCCE2C8BF4FD46AC48AA55FCBEBB6A340CA2C60 {
            get {
                return ResourceManager.GetString("resourceA89383F1A4302676318D7FF58FCCE2C8BF4FD46AC48AA55FCBEBB6A340CA2C60", resourceCulture);
            }
        }
        
        public static string resourceA8BA724D8FA31AE5FE48D9033EF16EA98666BCDC4CCA73155140C20C05AF8527 {
            get {
                return ResourceManager.GetString("resourceA8BA724D8FA31AE5FE48D9033EF16EA98666BCDC4CCA73155140C20C05AF8527", resourceCulture);
            }
        }
        
        public static string resourceA8F93981CFEB4B3C2FBBA385F98023EA27D3BA6CAD68D3FDE94B80669E41712E {
            get {
                return ResourceManager.GetString("resourceA8F93981CFEB4B3C2FBBA385F98023EA27D3BA6CAD68D3FDE94B80669E41712E", resourceCulture);
            }
        }
        
        public static string resourceA93B11BDCA7FC6EF8E1E231F9F514A1FB0920FE060448D45FB35A4D45A793672 {
            get {
                return ResourceManager.GetString("resourceA93B11BDCA7FC6EF8E1E231F9F514A1FB0920FE060448D45FB35A4D45A793672", resourceCulture);
            }
        }
        
        public static string resourceA964808AC64AC573DC56DF4A66E9E3178D39F3179E633E59AF8B71F88BE22429 {
            get {
                return ResourceManager.GetString("resourceA964808AC64AC573DC56DF4A66E9E3178D39F3179E633E59AF8B71F88BE22429", resourceCulture);
            }
        }
        
        public static string resourceA970B4FA39EE14EE96F9BEDC049E7A7BA7899BE257567F78A8BC9A65FF144278 {
            get {
                return ResourceManager.GetString("resourceA970B4FA39EE14EE96F9BEDC049E7A7BA7899BE257567F78A8BC9A65FF144278", resourceCulture);
            }
        }
        
        public static string resourceA9EAA6A3CC6FD977B4891DE8500F8E5B3D73B2715D4A001308CF09739FF1A116 {
            get {
                return ResourceManager.GetString("resourceA9EAA6A3CC6FD977B4891DE8500F8E5B3D73B2715D4A001308CF09739FF1A116", resourceCulture);
            }
        }
        
        public static string resourceA9F7FF96CB048674B52202B4B1B9D7266740EF1037C5A4CC52914B89CF088BE0 {
            get {
                return ResourceManager.GetString("resourceA9F7FF96CB048674B52202B4B1B9D7266740EF1037C5A4CC52914B89CF088BE0", resourceCulture);
            }
        }
        
        public static string resourceAA22DB1DAE22CFB551147332B4EA0FD31066B95FB362200FA62CA84C06D250FE {
            get {
                return ResourceManager.GetString("resourceAA22DB1DAE22CFB551147332B4EA0FD31066B95FB362200FA62CA84C06D250FE", resourceCulture);
            }
        }
        
        public static string resourceAA4276C237042A236E76336DBC9F7CB44FDF957457DBE3C468A9C4AAF3C7F70A {
            get {
                return ResourceManager.GetString("resourceAA4276C237042A236E76336DBC9F7CB44FDF957457DBE3C468A9C4AAF3C7F70A", resourceCulture);
            }
        }
        
        public static string resourceAAC310D0946F312B7E873F640EDB0F872603424229A2F95D133D51E2EC38D9C7 {
            get {
                return ResourceManager.GetString("resourceAAC310D0946F312B7E873F640EDB0F872603424229A2F95D133D51E2EC38D9C7", resourceCulture);
            }
        }
        
        public static string resourceAB4D295751B5CB6328CBEF255A3E1C44A48322B9A2A96628027C9AA276A183D8 {
            get {
                return ResourceManager.GetString("resourceAB4D295751B5CB6328CBEF255A3E1C44A48322B9A2A96628027C9AA276A183D8", resourceCulture);
            }
        }
        
        public static string resourceAB65E90EB3D551B11D01902DA80736DBC876AA05FF4CA8CD105FBE33AD429367 {
            get {
                return ResourceManager.GetString("resourceAB65E90EB3D551B11D01902DA80736DBC876AA05FF4CA8CD105FBE33AD429367", resourceCulture);
            }
        }
        
        public static string resourceABA6263FDDD9BBE3C745A6021913E0EDD951EEE63D06BBA07A4BE9BC5517B0F4 {
            get {
                return ResourceManager.GetString("resourceABA6263FDDD9BBE3C745A6021913E0EDD951EEE63D06BBA07A4BE9BC5517B0F4", resourceCulture);
            }
        }
        
        public static string resourceABBB75F181D5A6FA04F8E50797A5961A6B28124B3B51140507882ED34CFB25EE {
            get {
                return ResourceManager.GetString("resourceABBB75F181D5A6FA04F8E50797A5961A6B28124B3B51140507882ED34CFB25EE", resourceCulture);
            }
        }
        
        public static string resourceABF8FEA0FD48A877305AF172299F6A3E1BCA3B2C86787FB2BB5A66B2A889909A {
            get {
                // A satellite culture only needs to define the keys it translates. This key may
                // resolve to neutral text for one culture and translated text for another.
                return ResourceManager.GetString("resourceABF8FEA0FD48A877305AF172299F6A3E1BCA3B2C86787FB2BB5A66B2A889909A", resourceCulture);
            }
        }
        
        public static string resourceAC054EFE89770C06BB7C9995A15A58589BF1C2EE55272CBC5DD7F8E67C1C5CF6 {
            get {
                return ResourceManager.GetString("resourceAC054EFE89770C06BB7C9995A15A58589BF1C2EE55272CBC5DD7F8E67C1C5CF6", resourceCulture);
            }
        }
        
        public static string resourceAC0C8C7A3C699604AD1054344E8B8DC3A98002C409ED5ECF3D1D735E0937192D {
            get {
                return ResourceManager.GetString("resourceAC0C8C7A3C699604AD1054344E8B8DC3A98002C409ED5ECF3D1D735E0937192D", resourceCulture);
            }
        }
        
        public static string resourceAC20A57BFDE0BBC40BFE70895EB1CFACC944AAFF06CA784053623C569B3E1B3D {
            get {
                return ResourceManager.GetString("resourceAC20A57BFDE0BBC40BFE70895EB1CFACC944AAFF06CA784053623C569B3E1B3D", resourceCulture);
            }
        }
        
        public static string resourceAC21B28948A788198FE88828D738D6F64193273C21372F0878129F19C46DB051 {
            get {
                return ResourceManager.GetString("resourceAC21B28948A788198FE88828D738D6F64193273C21372F0878129F19C46DB051", resourceCulture);
            }
        }
        
        public static string resourceAC291DAF76FA46FD10BCB0D14727F769D6B5DA559879807DDC4165233E06BE51 {
            get {
                return ResourceManager.GetString("resourceAC291DAF76FA46FD10BCB0D14727F769D6B5DA559879807DDC4165233E06BE51", resourceCulture);
            }
        }
        
        public static string resourceAC70E96BAC8EEB8B678BDEC499BDBD73C69BF140BAD61E671A6250D139AC0489 {
            get {
                return ResourceManager.GetString("resourceAC70E96BAC8EEB8B678BDEC499BDBD73C69BF140BAD61E671A6250D139AC0489", resourceCulture);
            }
        }
        
        public static string resourceAD3FF26D28C8A118AED0EB34CBA097B2D3B3EFE303DD105C2E09F09D25165BAA {
            get {
                return ResourceManager.GetString("resourceAD3FF26D28C8A118AED0EB34CBA097B2D3B3EFE303DD105C2E09F09D25165BAA", resourceCulture);
            }
        }
        
        public static string resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044 {
            get {
                return ResourceManager.GetString("resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", resourceCulture);
            }
        }
        
        public static string resourceAD4C41BE057BE7BAD885A96971917547C297E872CAFFAE6F3D777CCA4E8CDDEC {
            get {
                return ResourceManager.GetString("resourceAD4C41BE057BE7BAD885A96971917547C297E872CAFFAE6F3D777CCA4E8CDDEC", resourceCulture);
            }
        }
        
        public static string resourceAD56C87ECE8F24C8F805181C2302537191058902303E8A1B605E15957FF0D4EA {
            get {
                return ResourceManager.GetString("resourceAD56C87ECE8F24C8F805181C2302537191058902303E8A1B605E15957FF0D4EA", resourceCulture);
            }
        }
        
        public static string resourceAD8281E72F764EA202D5E06C2308B7EF75BB2348DA17385E6C2B4EFBFC86CDB9 {
            get {
                return ResourceManager.GetString("resourceAD8281E72F764EA202D5E06C2308B7EF75BB2348DA17385E6C2B4EFBFC86CDB9", resourceCulture);
            }
        }
        
        public static string resourceAD85632D869B1C03D437718DCEE67403BFB9A29561BA7B16AF9E43C63474C934 {
            get {
                return ResourceManager.GetString("resourceAD85632D869B1C03D437718DCEE67403BFB9A29561BA7B16AF9E43C63474C934", resourceCulture);
            }
        }
        
        public static string resourceAE055861CF9B98177906C2AA53F55885D47515AF743433CE89183B8BB0F878A7 {
            get {
                return ResourceManager.GetString("resourceAE055861CF9B98177906C2AA53F55885D47515AF743433CE89183B8BB0F878A7", resourceCulture);
            }
        }
        
        public static string resourceAE3DDE8BBEC8A1CB2F572EBE37D09D20AC046A568B51D67949AA1244D3340E9F {
            get {
                return ResourceManager.GetString("resourceAE3DDE8BBEC8A1CB2F572EBE37D09D20AC046A568B51D67949AA1244D3340E9F", resourceCulture);
            }
        }
        
        public static string resourceAE69C60AC8414CD46F3B53336A097CE18D478933831B7990AEB120E922AF76D8 {
            get {
                return ResourceManager.GetString("resourceAE69C60AC8414CD46F3B53336A097CE18D478933831B7990AEB120E922AF76D8", resourceCulture);
            }
        }
        
        public static string resourceAECE5BFE7A2A643929EAA97AA6F4648018750C5906169B765E93DF0DB4424412 {
            get {
                return ResourceManager.GetString("resourceAECE5BFE7A2A643929EAA97AA6F4648018750C5906169B765E93DF0DB4424412", resourceCulture);
            }
        }
        
        public static string resourceAF1D02B0C63A0BB73FB0DDACDF3579D761FB4C913B0FADBEB818729B8214B70C {
            get {
                // Two getters that pass the same key would return the same text. Each property
                // here uses a distinct key, so each maps to its own entry.
                return ResourceManager.GetString("resourceAF1D02B0C63A0BB73FB0DDACDF3579D761FB4C913B0FADBEB818729B8214B70C", resourceCulture);
            }
        }
        
        public static string resourceAFB83011ADDAE77D5A0F1A60F6DF0D5F216E54339E5DC1F2696DF6FB57D4A6C5 {
            get {
                return ResourceManager.GetString("resourceAFB83011ADDAE77D5A0F1A60F6DF0D5F216E54339E5DC1F2696DF6FB57D4A6C5", resourceCulture);
            }
        }
        
        public static string resourceB0076B812D8DE3F1C37BA90EC861B4D0DADC53018D77051C06F11D83B5339BA4 {
            get {
                return ResourceManager.GetString("resourceB0076B812D8DE3F1C37BA90EC861B4D0DADC53018D77051C06F11D83B5339BA4", resourceCulture);
            }
        }
        
        public static string resourceB04108D2C902C585FEB9E7400F73078DF4F7DA8E977C4921BB28CFDE7B25D458 {
            get {
                return ResourceManager.GetString("resourceB04108D2C902C585FEB9E7400F73078DF4F7DA8E977C4921BB28CFDE7B25D458", resourceCulture);
            }
        }
        
        public static string resourceB04774DE188637B0111D739FCD6B0DF5E15EDA2129D1D97B9D74631C39119ACD {
            get {
                return ResourceManager.GetString("resourceB04774DE188637B0111D739FCD6B0DF5E15EDA2129D1D97B9D74631C39119ACD", resourceCulture);
            }
        }
        
        public static string resourceB1097C2391A87D03BAFA5301525C8F2D4D2CBAE927CE2950179B7988B8AF6629 {
            get {
                return ResourceManager.GetString("resourceB1097C2391A87D03BAFA5301525C8F2D4D2CBAE927CE2950179B7988B8AF6629", resourceCulture);
            }
        }
        
        public static string resourceB11179E648F3C6EFF23013BAFEE9D2AB998446A35F2D08519E0A7C25D6A55C38 {
            get {
                return ResourceManager.GetString("resourceB11179E648F3C6EFF23013BAFEE9D2AB998446A35F2D08519E0A7C25D6A55C38", resourceCulture);
            }
        }
        
        public static string resourceB16437B1AAA5B06FB980A6ED985B0E7012732A0ADAD0C6DC7FB7DAC18EFF2E16 {
            get {
                return ResourceManager.GetString("resourceB16437B1AAA5B06FB980A6ED985B0E7012732A0ADAD0C6DC7FB7DAC18EFF2E16", resourceCulture);
            }
        }
        
        public static string resourceB1D5EDDAFF9C5DEF07E9F7F6E7BEFEF6792B84529F1027F2706589A5A40177C7 {
            get {
                return ResourceManager.GetString("resourceB1D5EDDAFF9C5DEF07E9F7F6E7BEFEF6792B84529F1027F2706589A5A40177C7", resourceCulture);
            }
        }
        
        public static string resourceB2371879C091D640F199076BB9FD4DBDAD3A1E0152F9F51B7E1E644111365313 {
            get {
                return ResourceManager.GetString("resourceB2371879C091D640F199076BB9FD4DBDAD3A1E0152F9F51B7E1E644111365313", resourceCulture);
            }
        }
        
        public static string resourceB2A3AA602762A782E47A4F8E93BB5AE1B8819D1B92B7E6CEB3EF46A3C7077EB0 {
            get {
                return ResourceManager.GetString("resourceB2A3AA602762A782E47A4F8E93BB5AE1B8819D1B92B7E6CEB3EF46A3C7077EB0", resourceCulture);
            }
        }
        
        public static string resourceB2D513E37C40807775E8FEE1C8C0D3E45E81E2D63C490E94B5FCB9D1E2B3D861 {
            get {
                return ResourceManager.GetString("resourceB2D513E37C40807775E8FEE1C8C0D3E45E81E2D63C490E94B5FCB9D1E2B3D861", resourceCulture);
            }
        }
        
        public static string resourceB2DDB2807522DACB1FCDB54BD4A864E3B73C82068B4D967D1FF28248E69DAAEE {
            get {
                return ResourceManager.GetString("resourceB2DDB2807522DACB1FCDB54BD4A864E3B73C82068B4D967D1FF28248E69DAAEE", resourceCulture);
            }
        }
        
        public static string resourceB32130362C8B32A119D215C792CB650B4F6523FC981226F68FBD5CA9CC24B944 {
            get {
                return ResourceManager.GetString("resourceB32130362C8B32A119D215C792CB650B4F6523FC981226F68FBD5CA9CC24B944", resourceCulture);
            }
        }
        
        public static string resourceB32C9969C63A989D9462F21C750399210528C27A359440C72BC879FEC2F8DE71 {
            get {
                // The return value is whatever GetString resolves at call time. For an existing
                // entry that is its text, for an absent key it is null, and a non-string value or
                // a missing resource set throws as described for the other getters.
                return ResourceManager.GetString("resourceB32C9969C63A989D9462F21C750399210528C27A359440C72BC879FEC2F8DE71", resourceCulture);
            }
        }
    }
}
