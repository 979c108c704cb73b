namespace SolreTro.ConfigurationPackage.Investigation.Dto.Properties {
    public partial class Strings {
        
        public static string resourceA5F7D487650C0809F00B0063548D1B8BEBC071A06C24998EF2FAD1872F2298D3 {
            get {
                return ResourceManager.GetString("resourceA5F7D487650C0809F00B0063548D1B8BEBC071A06C24998EF2FAD1872F2298D3", resourceCulture);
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
        
        public static string resourceA631136B8BBA000C229404488B3383361B9E99213B8D9EC241764059D36BCA84 {
            get {
                return ResourceManager.GetString("resourceA631136B8BBA000C229404488B3383361B9E99213B8D9EC241764059D36BCA84", resourceCulture);
            }
        }
        
        public static string resourceA6599BB1F92592A1D4F5A7BBD5C1D62A57E8F416A29806C82054CCD41D7E7BF4 {
            get {
                return ResourceManager.GetString("resourceA6599BB1F92592A1D4F5A7BBD5C1D62A57E8F416A29806C82054CCD41D7E7BF4", resourceCulture);
            }
        }
        
        public static string resourceA673DF4AEE4C2D8B6783128FAFEFC1B941BC8837C772D2D9EA4253CFB8F33198 {
            get {
                return ResourceManager.GetString("resourceA673DF4AEE4C2D8B6783128FAFEFC1B941BC8837C772D2D9EA4253CFB8F33198", resourceCulture);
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
        
        public static string resourceA76D4BB20EB82DB50B5455018CD789748DA537A05BB7288D667850EECB664B63 {
            get {
                return ResourceManager.GetString("resourceA76D4BB20EB82DB50B5455018CD789748DA537A05BB7288D667850EECB664B63", resourceCulture);
            }
        }
        
        public static string resourceA778963FBA663A048F43DADBBB0FCDC0B116918CADCA7F1106B9B5D8BBD66693 {
            get {
                return ResourceManager.GetString("resourceA778963FBA663A048F43DADBBB0FCDC0B116918CADCA7F1106B9B5D8BBD66693", resourceCulture);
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
        
        public static string resourceA83691C4142B46F3AA4424E6D66AFFCF11415128BB25CFB52CCFFB045F3CADB2 {
            get {
                return ResourceManager.GetString("resourceA83691C4142B46F3AA4424E6D66AFFCF11415128BB25CFB52CCFFB045F3CADB2", resourceCulture);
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
        
        public static string resourceA8D13789FF5905FC43FC0BD31BEC48751F02BC43DF2533F21760A2992F0311FC {
            get {
                return ResourceManager.GetString("resourceA8D13789FF5905FC43FC0BD31BEC48751F02BC43DF2533F21760A2992F0311FC", resourceCulture);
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
        
        public static string resourceA9818829C3D64C7B52C8F6A15DA28C6AB5ADFA7D3A5EAAB03CC8A9008389E335 {
            get {
                return ResourceManager.GetString("resourceA9818829C3D64C7B52C8F6A15DA28C6AB5ADFA7D3A5EAAB03CC8A9008389E335", resourceCulture);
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
        
        public static string resourceAA7F49DF2617222D51AF61B0202D0FB444186FC94E80FA6B5E184F3370F137E8 {
            get {
                return ResourceManager.GetString("resourceAA7F49DF2617222D51AF61B0202D0FB444186FC94E80FA6B5E184F3370F137E8", resourceCulture);
            }
        }
        
        public static string resourceAAB96B78BFB0DD7C61E9347B4D7F987892CF58BF3140C5F31E8D6960EDF52C24 {
            get {
                return ResourceManager.GetString("resourceAAB96B78BFB0DD7C61E9347B4D7F987892CF58BF3140C5F31E8D6960EDF52C24", resourceCulture);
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
        
        public static string resourceAB9DB1EB54C022B689AD72AEF3708A1BCB1E875CDEFA930D0A94ACF140948A89 {
            get {
                return ResourceManager.GetString("resourceAB9DB1EB54C022B689AD72AEF3708A1BCB1E875CDEFA930D0A94ACF140948A89", resourceCulture);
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
        
        public static string resourceAC89D0E94C6C182536385769A051BE4BD0FA185A0C78A7030ACB93458B22DA9F {
            get {
                return ResourceManager.GetString("resourceAC89D0E94C6C182536385769A051BE4BD0FA185A0C78A7030ACB93458B22DA9F", resourceCulture);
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
        
        public static string resourceAE053713962AEFF676E0F0DBED569013C0E8443BA0306BEC136004A89F2D2AA9 {
            get {
                return ResourceManager.GetString("resourceAE053713962AEFF676E0F0DBED569013C0E8443BA0306BEC136004A89F2D2AA9", resourceCulture);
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
        
        public static string resourceAE6F425CB7E46E546DC923BD4801697F9C342CF05F8A029608D3A6E526A7CAAE {
            get {
                return ResourceManager.GetString("resourceAE6F425CB7E46E546DC923BD4801697F9C342CF05F8A029608D3A6E526A7CAAE", resourceCulture);
            }
        }
        
        public static string resourceAEA6EE6C9B168024E3A7AD3356D850E9527C411BB26618A586548A7A9287B698 {
            get {
                return ResourceManager.GetString("resourceAEA6EE6C9B168024E3A7AD3356D850E9527C411BB26618A586548A7A9287B698", resourceCulture);
            }
        }
        
        public static string resourceAECE5BFE7A2A643929EAA97AA6F4648018750C5906169B765E93DF0DB4424412 {
            get {
                return ResourceManager.GetString("resourceAECE5BFE7A2A643929EAA97AA6F4648018750C5906169B765E93DF0DB4424412", resourceCulture);
            }
        }
        
        public static string resourceAF1D02B0C63A0BB73FB0DDACDF3579D761FB4C913B0FADBEB818729B8214B70C {
            get {
                return ResourceManager.GetString("resourceAF1D02B0C63A0BB73FB0DDACDF3579D761FB4C913B0FADBEB818729B8214B70C", resourceCulture);
            }
        }
        
        public static string resourceAF23F75F78761553DEA0F98FB9F6E84C51EECBE3F9BE4848E223D0C6450333D9 {
            get {
                return ResourceManager.GetString("resourceAF23F75F78761553DEA0F98FB9F6E84C51EECBE3F9BE4848E223D0C6450333D9", resourceCulture);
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
        
        public static string resourceB01F1B0A7F83069CDD54E8CE026E51E650C5752E0962CB75B969B9D45F16DBE8 {
            get {
                return ResourceManager.GetString("resourceB01F1B0A7F83069CDD54E8CE026E51E650C5752E0962CB75B969B9D45F16DBE8", resourceCulture);
            }
        }
        
        public static string resourceB04108D2C902C585FEB9E7400F73078DF4F7DA8E977C4921BB28CFDE7B25D458 {
            get {
                return ResourceManager.GetString("resourceB04108D2C902C585FEB9E7400F73078DF4F7DA8E977C4921BB28CFDE7B25D458", resourceCulture);
            }
        }
        
        public static string resourceB08E60BD5A3AD623BAB87A267B5A91318C05CB07672A48D4446621D13175E4E6 {
            get {
                return ResourceManager.GetString("resourceB08E60BD5A3AD623BAB87A267B5A91318C05CB07672A48D4446621D13175E4E6", resourceCulture);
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
        
        public static string resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30 {
            get {
                return ResourceManager.GetString("resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", resourceCulture);
            }
        }
        
        public static string resourceB16437B1AAA5B06FB980A6ED985B0E7012732A0ADAD0C6DC7FB7DAC18EFF2E16 {
            get {
                return ResourceManager.GetString("resourceB16437B1AAA5B06FB980A6ED985B0E7012732A0ADAD0C6DC7FB7DAC18EFF2E16", resourceCulture);
            }
        }
        
        public static string resourceB18211B94969517B4F1E07C35A80EE5F3A60F2C1CB504C78FB4F0669DA7F8D06 {
            get {
                return ResourceManager.GetString("resourceB18211B94969517B4F1E07C35A80EE5F3A60F2C1CB504C78FB4F0669DA7F8D06", resourceCulture);
            }
        }
        
        public static string resourceB1D5EDDAFF9C5DEF07E9F7F6E7BEFEF6792B84529F1027F2706589A5A40177C7 {
            get {
                return ResourceManager.GetString("resourceB1D5EDDAFF9C5DEF07E9F7F6E7BEFEF6792B84529F1027F2706589A5A40177C7", resourceCulture);
            }
        }
        
        public static string resourceB1E113E8C820FD0FC6AF4422B605022580BE3A467BC1A44104E1798A6F8723AC {
            get {
                return ResourceManager.GetString("resourceB1E113E8C820FD0FC6AF4422B605022580BE3A467BC1A44104E1798A6F8723AC", resourceCulture);
            }
        }
        
        public static string resourceB1EFFFDB3D7D7E3EE8DA1395A65FD9FEFC05CA3DE0D30509525BF2330B910558 {
            get {
                return ResourceManager.GetString("resourceB1EFFFDB3D7D7E3EE8DA1395A65FD9FEFC05CA3DE0D30509525BF2330B910558", resourceCulture);
            }
        }
        
        public static string resourceB2371879C091D640F199076BB9FD4DBDAD3A1E0152F9F51B7E1E644111365313 {
            get {
                return ResourceManager.GetString("resourceB2371879C091D640F199076BB9FD4DBDAD3A1E0152F9F51B7E1E644111365313", resourceCulture);
            }
        }
        
        public static string resourceB278A4A6F7037C90947946BF9ED79FB5DE361FEF4070C837E5FB09C1073F5170 {
            get {
                return ResourceManager.GetString("resourceB278A4A6F7037C90947946BF9ED79FB5DE361FEF4070C837E5FB09C1073F5170", resourceCulture);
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
                return ResourceManager.GetString("resourceB32C9969C63A989D9462F21C750399210528C27A359440C72BC879FEC2F8DE71", resourceCulture);
            }
        }
        
        public static string resourceB339DB4778ECA171B794439AB344551C4CE6743B7AD9881EBDC8DFA29D80C94C {
            get {
                return ResourceManager.GetString("resourceB339DB4778ECA171B794439AB344551C4CE6743B7AD9881EBDC8DFA29D80C94C", resourceCulture);
            }
        }
        
        public static string resourceB35D0184797502BB0E779A998E83773347797F7D3B4A512795F381EC469DFF05 {
            get {
                return ResourceManager.GetString("resourceB35D0184797502BB0E779A998E83773347797F7D3B4A512795F381EC469DFF05", resourceCulture);
            }
        }
        
        public static string resourceB37358D4F3BC90FB756F16AADFEEC0E39E5A18875CC0CC2A5B1FF763983DC12D {
            get {
                return ResourceManager.GetString("resourceB37358D4F3BC90FB756F16AADFEEC0E39E5A18875CC0CC2A5B1FF763983DC12D", resourceCulture);
            }
        }
        
        public static string resourceB3E057F29C4488BB611238E5352BDF53C84BBE165DF183B548E28979CF171270 {
            get {
                return ResourceManager.GetString("resourceB3E057F29C4488BB611238E5352BDF53C84BBE165DF183B548E28979CF171270", resourceCulture);
            }
        }
        
        public static string resourceB423B1622E61E4811AB321608CD00156AE0A0E4699658CF73C862982AF518F3F {
            get {
                return ResourceManager.GetString("resourceB423B1622E61E4811AB321608CD00156AE0A0E4699658CF73C862982AF518F3F", resourceCulture);
            }
        }
        
        public static string resourceB46C960804B2D5368218FFFABB9C0973FB6BA54CB858D6566EA97BDF61F55354 {
            get {
                return ResourceManager.GetString("resourceB46C960804B2D5368218FFFABB9C0973FB6BA54CB858D6566EA97BDF61F55354", resourceCulture);
            }
        }
        
        public static string resourceB47D196BC2F6EC56739C59583688B57DC4DF7C1D3EEC6D022392B18063E9193C {
            get {
                return ResourceManager.GetString("resourceB47D196BC2F6EC56739C59583688B57DC4DF7C1D3EEC6D022392B18063E9193C", resourceCulture);
            }
        }
        
        public static string resourceB4AEA21A4DA37E1F61794BE3BDD3EBF62A027B7F39C10050FFB5B277E6909A30 {
            get {
                return ResourceManager.GetString("resourceB4AEA21A4DA37E1F61794BE3BDD3EBF62A027B7F39C10050FFB5B277E6909A30", resourceCulture);
            }
        }
        
        public static string resourceB4BB292D7A3C3AC8D974B2AC95263E98F6D6955F789115AEAE154A24DFAB8424 {
            get {
                return ResourceManager.GetString("resourceB4BB292D7A3C3AC8D974B2AC95263E98F6D6955F789115AEAE154A24DFAB8424", resourceCulture);
            }
        }
        
        public static string resourceB4E929D8BCFE04189801A8ED61496D177D9E30D1B2826F4C9C4D00B3E705FA8B {
            get {
                return ResourceManager.GetString("resourceB4E929D8BCFE04189801A8ED61496D177D9E30D1B2826F4C9C4D00B3E705FA8B", resourceCulture);
            }
        }
        
        public static string resourceB4F233745579393B67AA5CFB6CB22BB0F03989A18E2A808A017512C7A003278D {
            get {
                return ResourceManager.GetString("resourceB4F233745579393B67AA5CFB6CB22BB0F03989A18E2A808A017512C7A003278D", resourceCulture);
            }
        }
        
        public static string resourceB4FB239C09133DF8C33B4111B8B69554A3502D3769543984DB50950C3A09A0F3 {
            get {
                return ResourceManager.GetString("resourceB4FB239C09133DF8C33B4111B8B69554A3502D3769543984DB50950C3A09A0F3", resourceCulture);
            }
        }
        
        public static string resourceB501A99B71FCF1BA37E45C20F026B1BA22BFDDA2A479474C37913DF117860637 {
            get {
                return ResourceManager.GetString("resourceB501A99B71FCF1BA37E45C20F026B1BA22BFDDA2A479474C37913DF117860637", resourceCulture);
            }
        }
        
        public static string resourceB570D99956E4436B0A1B75DB302938EDD21357522DDA3830FBDDAE697C8BD3AE {
            get {
                return ResourceManager.GetString("resourceB570D99956E4436B0A1B75DB302938EDD21357522DDA3830FBDDAE697C8BD3AE", resourceCulture);
            }
        }
        
        public static string resourceB581D947D441D7E7837B48E6D0FF47321C106FCA656F72D8D63D9ABA9D73BF0C {
            get {
                return ResourceManager.GetString("resourceB581D947D441D7E7837B48E6D0FF47321C106FCA656F72D8D63D9ABA9D73BF0C", resourceCulture);
            }
        }
        
        public static string resourceB5C3990F9E1BA307F8610E239B4FB7BACF117B88C06C3033268C3181C08DDF6C {
            get {
                return ResourceManager.GetString("resourceB5C3990F9E1BA307F8610E239B4FB7BACF117B88C06C3033268C3181C08DDF6C", resourceCulture);
            }
        }
        
        public static string resourceB5E5AEF8C35500648AE10FD3CC4BD013C71C87E0EE996A756786B5A1E6C27343 {
            get {
                return ResourceManager.GetString("resourceB5E5AEF8C35500648AE10FD3CC4BD013C71C87E0EE996A756786B5A1E6C27343", resourceCulture);
            }
        }
        
        public static string resourceB6400B9979EE654701BFBC5E66E6B887EF878EBA6469CBDED4D74908942E7BF4 {
            get {
                return ResourceManager.GetString("resourceB6400B9979EE654701BFBC5E66E6B887EF878EBA6469CBDED4D74908942E7BF4", resourceCulture);
            }
        }
        
        public static string resourceB6438B1B17A5D1C499C01D24CFFB2A39DB98602A5857262285D1B2A2CC2DDA84 {
            get {
                return ResourceManager.GetString("resourceB6438B1B17A5D1C499C01D24CFFB2A39DB98602A5857262285D1B2A2CC2DDA84", resourceCulture);
            }
        }
    }
}
