namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {
        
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
        
        public static string resourceB5B9E4E437BE2FDF1AFFFE4718CAA3754C4A7CC6C35606E45256E9C053057FF9 {
            get {
                return ResourceManager.GetString("resourceB5B9E4E437BE2FDF1AFFFE4718CAA3754C4A7CC6C35606E45256E9C053057FF9", resourceCulture);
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
        
        public static string resourceB6438B1B17A5D1C499C01D24CFFB2A39DB98602A5857262285D1B2A2CC2DDA84 {
            get {
                return ResourceManager.GetString("resourceB6438B1B17A5D1C499C01D24CFFB2A39DB98602A5857262285D1B2A2CC2DDA84", resourceCulture);
            }
        }
        
        public static string resourceB6734682BB8BEE3990985B908866323FBE57D7A981CB59CD98B9DF52C9A89D5B {
            get {
                return ResourceManager.GetString("resourceB6734682BB8BEE3990985B908866323FBE57D7A981CB59CD98B9DF52C9A89D5B", resourceCulture);
            }
        }
        
        public static string resourceB68651B7BC92CFB9885829E4E2E96830589999B44A9D01B4FE157211EB5D1A0A {
            get {
                return ResourceManager.GetString("resourceB68651B7BC92CFB9885829E4E2E96830589999B44A9D01B4FE157211EB5D1A0A", resourceCulture);
            }
        }
        
        public static string resourceB6CE788D9786917C9D19ADAA0D904213365607C7F683D7277F508DCF142B4CC2 {
            get {
                return ResourceManager.GetString("resourceB6CE788D9786917C9D19ADAA0D904213365607C7F683D7277F508DCF142B4CC2", resourceCulture);
            }
        }
        
        public static string resourceB7261C13C4E495914FCBAFCE3C19F5B5F0B08A36C750AEE19544105542F61F3C {
            get {
                return ResourceManager.GetString("resourceB7261C13C4E495914FCBAFCE3C19F5B5F0B08A36C750AEE19544105542F61F3C", resourceCulture);
            }
        }
        
        public static string resourceB767055613D7507D3C423746A3EA242F3C7935A681C8EF44320493D6180B1F46 {
            get {
                return ResourceManager.GetString("resourceB767055613D7507D3C423746A3EA242F3C7935A681C8EF44320493D6180B1F46", resourceCulture);
            }
        }
        
        public static string resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010 {
            get {
                return ResourceManager.GetString("resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", resourceCulture);
            }
        }
        
        public static string resourceB7BAB37B16C6DCB07FC47605A0ECE3ED1FFDF81D11D4B48283BA8C38D43E7112 {
            get {
                return ResourceManager.GetString("resourceB7BAB37B16C6DCB07FC47605A0ECE3ED1FFDF81D11D4B48283BA8C38D43E7112", resourceCulture);
            }
        }
        
        public static string resourceB80355750958F901B4DDF92D95E005A4D0AC812F369DE3A9A1602CE4C57C6524 {
            get {
                return ResourceManager.GetString("resourceB80355750958F901B4DDF92D95E005A4D0AC812F369DE3A9A1602CE4C57C6524", resourceCulture);
            }
        }
        
        public static string resourceB809495BA6B735AFA197E347E1CAB1AABAE57E5918CCDF11062FC28833ACEEC1 {
            get {
                return ResourceManager.GetString("resourceB809495BA6B735AFA197E347E1CAB1AABAE57E5918CCDF11062FC28833ACEEC1", resourceCulture);
            }
        }
        
        public static string resourceB81397385312D7FA14A1714BD9BEEB15C212F1AE005B5910E91267878FAF9F74 {
            get {
                return ResourceManager.GetString("resourceB81397385312D7FA14A1714BD9BEEB15C212F1AE005B5910E91267878FAF9F74", resourceCulture);
            }
        }
        
        public static string resourceB832002DA297545FF2C6CC36303A5F9B9779A2D7E47BA81C07EF86ACA92181C0 {
            get {
                return ResourceManager.GetString("resourceB832002DA297545FF2C6CC36303A5F9B9779A2D7E47BA81C07EF86ACA92181C0", resourceCulture);
            }
        }
        
        public static string resourceB8A38B39DA93BDB08B030923CD60125D2D610545A30C105C798E684937392242 {
            get {
                return ResourceManager.GetString("resourceB8A38B39DA93BDB08B030923CD60125D2D610545A30C105C798E684937392242", resourceCulture);
            }
        }
        
        public static string resourceBA07FB612751118D8166D691A14E787D2A60FC972A6E03ABA0E1024A5E9EB367 {
            get {
                return ResourceManager.GetString("resourceBA07FB612751118D8166D691A14E787D2A60FC972A6E03ABA0E1024A5E9EB367", resourceCulture);
            }
        }
        
        public static string resourceBA523F509A688809D6B890CD8A720F388B7903DF0045B33DC3DB1B019ACD349F {
            get {
                return ResourceManager.GetString("resourceBA523F509A688809D6B890CD8A720F388B7903DF0045B33DC3DB1B019ACD349F", resourceCulture);
            }
        }
        
        public static string resourceBA6B7B45E37AC455B7C0FC1259110700B21D1A9672487141A352C941E6111BBF {
            get {
                return ResourceManager.GetString("resourceBA6B7B45E37AC455B7C0FC1259110700B21D1A9672487141A352C941E6111BBF", resourceCulture);
            }
        }
        
        public static string resourceBA91C0A3350FE69C52D60CC5AE6F43C30067F10617F05E50865B4B4324F2540F {
            get {
                return ResourceManager.GetString("resourceBA91C0A3350FE69C52D60CC5AE6F43C30067F10617F05E50865B4B4324F2540F", resourceCulture);
            }
        }
        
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
        
        public static string resourceBB38333F46F505C3F46AF3D2531F06367396BF8EFF41DAAB8FCD151219B74BF3 {
            get {
                return ResourceManager.GetString("resourceBB38333F46F505C3F46AF3D2531F06367396BF8EFF41DAAB8FCD151219B74BF3", resourceCulture);
            }
        }
        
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
        
        public static string resourceBBD4AE545AFAD7F9E5D1131077D60E9F57F5359E57761456749DBA66FE641934 {
            get {
                return ResourceManager.GetString("resourceBBD4AE545AFAD7F9E5D1131077D60E9F57F5359E57761456749DBA66FE641934", resourceCulture);
            }
        }
        
        public static string resourceBC53FEE1BE20BEB3FF77DA35C783E6389ED950072D6C223C9071A22995B0FC59 {
            get {
                return ResourceManager.GetString("resourceBC53FEE1BE20BEB3FF77DA35C783E6389ED950072D6C223C9071A22995B0FC59", resourceCulture);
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
        
        public static string resourceBF14FCF7DB3FD4CD5457DE1325D5E445F28BBC1DBEBFE8F75E006319B43CCA93 {
            get {
                return ResourceManager.GetString("resourceBF14FCF7DB3FD4CD5457DE1325D5E445F28BBC1DBEBFE8F75E006319B43CCA93", resourceCulture);
            }
        }
        
        public static string resourceBF58E46F3099A3E8D8ACA911EE40C28A11DB014D9CEA1DB4D73DFDF50E5A330E {
            get {
                return ResourceManager.GetString("resourceBF58E46F3099A3E8D8ACA911EE40C28A11DB014D9CEA1DB4D73DFDF50E5A330E", resourceCulture);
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
        
        public static string resourceC08BA4F4E3BD7CDAB62CFFEC67D2844E65DA8D48C20F1EA4AAECF846C999146C {
            get {
                return ResourceManager.GetString("resourceC08BA4F4E3BD7CDAB62CFFEC67D2844E65DA8D48C20F1EA4AAECF846C999146C", resourceCulture);
            }
        }
        
        public static string resourceC0AEDD2C95FB3AE2F443E8C7D01439A5AD338DC46D11FE8B08685CF25BF083AF {
            get {
                return ResourceManager.GetString("resourceC0AEDD2C95FB3AE2F443E8C7D01439A5AD338DC46D11FE8B08685CF25BF083AF", resourceCulture);
            }
        }
        
        public static string resourceC12F357991889FADDEA0D5532C7A3E8B9CD1B00BDD78FE92771E6190BC441CEA {
            get {
                return ResourceManager.GetString("resourceC12F357991889FADDEA0D5532C7A3E8B9CD1B00BDD78FE92771E6190BC441CEA", resourceCulture);
            }
        }
        
        public static string resourceC13C2CC4FE3F1708725BD4455CD8DCD9A4FB9754F7CA41DBC8DCA5EFF435ED37 {
            get {
                return ResourceManager.GetString("resourceC13C2CC4FE3F1708725BD4455CD8DCD9A4FB9754F7CA41DBC8DCA5EFF435ED37", resourceCulture);
            }
        }
        
        public static string resourceC144CE5E5A011B3334A54EFC0CBCDD8DBFE1D7DCB95A5860F9DA04EEFD316327 {
            get {
                return ResourceManager.GetString("resourceC144CE5E5A011B3334A54EFC0CBCDD8DBFE1D7DCB95A5860F9DA04EEFD316327", resourceCulture);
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
        
        public static string resourceC1F48DC51850F3A3BAFFDBE0DD1A20FF3122BBFD211465B66604DBE3FE9D63A4 {
            get {
                return ResourceManager.GetString("resourceC1F48DC51850F3A3BAFFDBE0DD1A20FF3122BBFD211465B66604DBE3FE9D63A4", resourceCulture);
            }
        }
        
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
        
        public static string resourceC4C585C7ADF559F68676E371687E7E6D88DB70C14C599AC0C69B659731F9AD52 {
            get {
                return ResourceManager.GetString("resourceC4C585C7ADF559F68676E371687E7E6D88DB70C14C599AC0C69B659731F9AD52", resourceCulture);
            }
        }
        
        public static string resourceC4E02C5214343DB536AF912740AB042B2987827A579FB127FA086993BBADD02F {
            get {
                return ResourceManager.GetString("resourceC4E02C5214343DB536AF912740AB042B2987827A579FB127FA086993BBADD02F", resourceCulture);
            }
        }
        
        public static string resourceC50A816EB780784CAB8ABEC24C07C00447608F6A2C1090E268B328F1618FA517 {
            get {
                return ResourceManager.GetString("resourceC50A816EB780784CAB8ABEC24C07C00447608F6A2C1090E268B328F1618FA517", resourceCulture);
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
        
        public static string resourceC66908C1431F4AC5AA603E3937B8D29CD395A1E7226DA4B6CE87CFDDFE9070CA {
            get {
                return ResourceManager.GetString("resourceC66908C1431F4AC5AA603E3937B8D29CD395A1E7226DA4B6CE87CFDDFE9070CA", resourceCulture);
            }
        }
        
        public static string resourceC6B9E369E00E64E89BABF590CC9DBA7FC19D1130245A99EB92FDD1C3660C8D97 {
            get {
                return ResourceManager.GetString("resourceC6B9E369E00E64E89BABF590CC9DBA7FC19D1130245A99EB92FDD1C3660C8D97", resourceCulture);
            }
        }
        
        public static string resourceC722ED63F0FE23621275F30E6472E80C0A6563C5A428B84B1F06CAFFD1DA8E9A {
            get {
                return ResourceManager.GetString("resourceC722ED63F0FE23621275F30E6472E80C0A6563C5A428B84B1F06CAFFD1DA8E9A", resourceCulture);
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
        
        public static string resourceC94B18E7ED286DC4B5850526526A7750BFF9168C83C767462FC0560839211D9A {
            get {
                return ResourceManager.GetString("resourceC94B18E7ED286DC4B5850526526A7750BFF9168C83C767462FC0560839211D9A", resourceCulture);
            }
        }
        
        public static string resourceC98FC94CF1B2BC358F667A3CFE4BDF5EFC048689533EA20132521722711B1560 {
            get {
                return ResourceManager.GetString("resourceC98FC94CF1B2BC358F667A3CFE4BDF5EFC048689533EA20132521722711B1560", resourceCulture);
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
        
        public static string resourceCB0CCB7ED5789C54579AAB7BAE1057D789D6C52227E4D9E6940BCF1BE01BAB74 {
            get {
                return ResourceManager.GetString("resourceCB0CCB7ED5789C54579AAB7BAE1057D789D6C52227E4D9E6940BCF1BE01BAB74", resourceCulture);
            }
        }
        
        public static string resourceCB3DA761F4EF1580669E13ECC346DA5CE825378B94466AD7FB80209ECE7D379E {
            get {
                return ResourceManager.GetString("resourceCB3DA761F4EF1580669E13ECC346DA5CE825378B94466AD7FB80209ECE7D379E", resourceCulture);
            }
        }
    }
}
