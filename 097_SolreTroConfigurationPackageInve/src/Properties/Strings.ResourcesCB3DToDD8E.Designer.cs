namespace SolreTro.ConfigurationPackage.Investigation.Dto.Properties {
    public partial class Strings {
        
        public static string resourceCB3DA761F4EF1580669E13ECC346DA5CE825378B94466AD7FB80209ECE7D379E {
            get {
                return ResourceManager.GetString("resourceCB3DA761F4EF1580669E13ECC346DA5CE825378B94466AD7FB80209ECE7D379E", resourceCulture);
            }
        }
        
        public static string resourceCB5CEA6D3B4B6CF40A5BD7AB9A406C49E7052F3A919646060737F82437F09903 {
            get {
                return ResourceManager.GetString("resourceCB5CEA6D3B4B6CF40A5BD7AB9A406C49E7052F3A919646060737F82437F09903", resourceCulture);
            }
        }
        
        public static string resourceCBA64B07E0700E347F03A904013D66645BBF145BE8939EBBDC45A5F91A59EB50 {
            get {
                return ResourceManager.GetString("resourceCBA64B07E0700E347F03A904013D66645BBF145BE8939EBBDC45A5F91A59EB50", resourceCulture);
            }
        }
        
        public static string resourceCBBCE6311DB7020FFC7CA047F3751441F40F36C2A590F0A5B84E47358AF40ECC {
            get {
                return ResourceManager.GetString("resourceCBBCE6311DB7020FFC7CA047F3751441F40F36C2A590F0A5B84E47358AF40ECC", resourceCulture);
            }
        }
        
        public static string resourceCBCB3B52E3667A275981C2DC9C1DB584D2546873527459468621F274FE8937C1 {
            get {
                return ResourceManager.GetString("resourceCBCB3B52E3667A275981C2DC9C1DB584D2546873527459468621F274FE8937C1", resourceCulture);
            }
        }
        
        public static string resourceCC91F40ADBAC61D8EAA6B795832094B3027A298A1A26B5A99064B5DB6CC317B8 {
            get {
                return ResourceManager.GetString("resourceCC91F40ADBAC61D8EAA6B795832094B3027A298A1A26B5A99064B5DB6CC317B8", resourceCulture);
            }
        }
        
        public static string resourceCD3E4FD5980F1C2448154337A123C5C38BB908FA450C202F31B2601ABA965ACD {
            get {
                return ResourceManager.GetString("resourceCD3E4FD5980F1C2448154337A123C5C38BB908FA450C202F31B2601ABA965ACD", resourceCulture);
            }
        }
        
        public static string resourceCD4814962E012C06FEA8CBC38DDF12D9334844A5311CCD0EADAE392036B45492 {
            get {
                return ResourceManager.GetString("resourceCD4814962E012C06FEA8CBC38DDF12D9334844A5311CCD0EADAE392036B45492", resourceCulture);
            }
        }
        
        public static string resourceCD7DDA49449C851B428B3B8BF1029A8B5CF069188290B3BC25C23DD74AE1E7E9 {
            get {
                return ResourceManager.GetString("resourceCD7DDA49449C851B428B3B8BF1029A8B5CF069188290B3BC25C23DD74AE1E7E9", resourceCulture);
            }
        }
        
        public static string resourceCD827A0FEA97C229C1C7B4C8DBE7C6BA0F0161698D44176943061C97CE3DCA49 {
            get {
                return ResourceManager.GetString("resourceCD827A0FEA97C229C1C7B4C8DBE7C6BA0F0161698D44176943061C97CE3DCA49", resourceCulture);
            }
        }
        
        public static string resourceCDBF082540D40DAFD1E530896C9803F89C7ED349C9C413EDDAC3AB344BE5FB0C {
            get {
                return ResourceManager.GetString("resourceCDBF082540D40DAFD1E530896C9803F89C7ED349C9C413EDDAC3AB344BE5FB0C", resourceCulture);
            }
        }
        
        public static string resourceCDF8DEBB0347643DD70EEFB484E8D5440EC204198ECD5AA432762709324547C6 {
            get {
                return ResourceManager.GetString("resourceCDF8DEBB0347643DD70EEFB484E8D5440EC204198ECD5AA432762709324547C6", resourceCulture);
            }
        }
        
        public static string resourceCE2694C0B6702EE508BAD7DEC5CD97C6DD4627329EE92759B17866E233A3A245 {
            get {
                return ResourceManager.GetString("resourceCE2694C0B6702EE508BAD7DEC5CD97C6DD4627329EE92759B17866E233A3A245", resourceCulture);
            }
        }
        
        public static string resourceCE3E806353CE6AC3DA55F70062309910CEEF9892CBF1E8EE3561DA09EE621255 {
            get {
                return ResourceManager.GetString("resourceCE3E806353CE6AC3DA55F70062309910CEEF9892CBF1E8EE3561DA09EE621255", resourceCulture);
            }
        }
        
        public static string resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698 {
            get {
                return ResourceManager.GetString("resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698", resourceCulture);
            }
        }
        
        public static string resourceCE5A79FBB58F423924F24E81E85A4C79979C1CF0F2C4BFD705F77D5D42B2A519 {
            get {
                return ResourceManager.GetString("resourceCE5A79FBB58F423924F24E81E85A4C79979C1CF0F2C4BFD705F77D5D42B2A519", resourceCulture);
            }
        }
        
        public static string resourceCEA22CD115AB01BF66D93AAA6E7A612CC0CB9F984A8E40D42B5537946FE29C46 {
            get {
                return ResourceManager.GetString("resourceCEA22CD115AB01BF66D93AAA6E7A612CC0CB9F984A8E40D42B5537946FE29C46", resourceCulture);
            }
        }
        
        public static string resourceCEC0E5605474BC176E1AC3F44A8341833D425A08CF8EF0027C6519C35FA4170A {
            get {
                return ResourceManager.GetString("resourceCEC0E5605474BC176E1AC3F44A8341833D425A08CF8EF0027C6519C35FA4170A", resourceCulture);
            }
        }
        
        public static string resourceCEF799E6512D5DA8136BC147D19954D375786B9F75F989262BF31DD92807D0F4 {
            get {
                return ResourceManager.GetString("resourceCEF799E6512D5DA8136BC147D19954D375786B9F75F989262BF31DD92807D0F4", resourceCulture);
            }
        }
        
        public static string resourceCF18D7D7B624CFDE1A2B3163D142488D158A0044925017B8A5A2FE8EDE14BE34 {
            get {
                return ResourceManager.GetString("resourceCF18D7D7B624CFDE1A2B3163D142488D158A0044925017B8A5A2FE8EDE14BE34", resourceCulture);
            }
        }
        
        public static string resourceCF881D0584A8239BF3D6FC31A958F5EC63B91994B8AA6F7D2037A640AE51D3CD {
            get {
                return ResourceManager.GetString("resourceCF881D0584A8239BF3D6FC31A958F5EC63B91994B8AA6F7D2037A640AE51D3CD", resourceCulture);
            }
        }
        
        public static string resourceCFA157F5FBA16103244E10C75F0AE0E3DE1D3051EA51087AC24C21AC23D7E0BA {
            get {
                return ResourceManager.GetString("resourceCFA157F5FBA16103244E10C75F0AE0E3DE1D3051EA51087AC24C21AC23D7E0BA", resourceCulture);
            }
        }
        
        public static string resourceCFAD08D26C5A675F6D1F9F73EEBF71ED656AD5CC39A246622F74D4FD933B1E33 {
            get {
                return ResourceManager.GetString("resourceCFAD08D26C5A675F6D1F9F73EEBF71ED656AD5CC39A246622F74D4FD933B1E33", resourceCulture);
            }
        }
        
        public static string resourceCFBC4BFB234144BC61C7E33B7FB2DAFB685C31E43149C60F751F18DBDF8E753D {
            get {
                return ResourceManager.GetString("resourceCFBC4BFB234144BC61C7E33B7FB2DAFB685C31E43149C60F751F18DBDF8E753D", resourceCulture);
            }
        }
        
        public static string resourceCFC702DB6F415014F3B0481FE62EC24EFC3C1621D0597BBBE96B823F39C431B6 {
            get {
                return ResourceManager.GetString("resourceCFC702DB6F415014F3B0481FE62EC24EFC3C1621D0597BBBE96B823F39C431B6", resourceCulture);
            }
        }
        
        public static string resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B {
            get {
                return ResourceManager.GetString("resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B", resourceCulture);
            }
        }
        
        public static string resourceCFE6A73FD4B211FC52AD1719439B0630AA5C96B311CBA4BC811727E01012A253 {
            get {
                return ResourceManager.GetString("resourceCFE6A73FD4B211FC52AD1719439B0630AA5C96B311CBA4BC811727E01012A253", resourceCulture);
            }
        }
        
        public static string resourceD007357C6060AF717B69AF129D8032570D8053EE54F5AA3C190CB15FB7FC3CD2 {
            get {
                return ResourceManager.GetString("resourceD007357C6060AF717B69AF129D8032570D8053EE54F5AA3C190CB15FB7FC3CD2", resourceCulture);
            }
        }
        
        public static string resourceD00AD0FA5A6D459433113EB67462E9835822258CC6AFF5E85431E7C90C0B9545 {
            get {
                return ResourceManager.GetString("resourceD00AD0FA5A6D459433113EB67462E9835822258CC6AFF5E85431E7C90C0B9545", resourceCulture);
            }
        }
        
        public static string resourceD05AEE4652C09B07AA60DBB9D5FA65C1F25A1552DEFFDA7A17DC881B8D6DB3A9 {
            get {
                return ResourceManager.GetString("resourceD05AEE4652C09B07AA60DBB9D5FA65C1F25A1552DEFFDA7A17DC881B8D6DB3A9", resourceCulture);
            }
        }
        
        public static string resourceD12CA1E94DC3B7B6F446A6CE38199B1966FD17BA28383DD86856C301E31E3948 {
            get {
                return ResourceManager.GetString("resourceD12CA1E94DC3B7B6F446A6CE38199B1966FD17BA28383DD86856C301E31E3948", resourceCulture);
            }
        }
        
        public static string resourceD173A89507C0700AA9D0164DF80ECFA256495FF66DB9278E9582FA0A1F06F7FA {
            get {
                return ResourceManager.GetString("resourceD173A89507C0700AA9D0164DF80ECFA256495FF66DB9278E9582FA0A1F06F7FA", resourceCulture);
            }
        }
        
        public static string resourceD187BAFE43E67D4921D65B0C7E1128C81459D85AF917B1586CF785F4CD7A52B8 {
            get {
                return ResourceManager.GetString("resourceD187BAFE43E67D4921D65B0C7E1128C81459D85AF917B1586CF785F4CD7A52B8", resourceCulture);
            }
        }
        
        public static string resourceD1A804984D0DBD3B3B7F4585E45A46D8C9A84C272C227B93D77BB72BE1E8444C {
            get {
                return ResourceManager.GetString("resourceD1A804984D0DBD3B3B7F4585E45A46D8C9A84C272C227B93D77BB72BE1E8444C", resourceCulture);
            }
        }
        
        public static string resourceD21219A59A46196FE334103A7493A320FCCF3DD176F372DE68976F999F7852DF {
            get {
                return ResourceManager.GetString("resourceD21219A59A46196FE334103A7493A320FCCF3DD176F372DE68976F999F7852DF", resourceCulture);
            }
        }
        
        public static string resourceD23893191BCB4D2E2E9ED2CE2FCE2700268454DD18BC328A50C6C9644857DD75 {
            get {
                return ResourceManager.GetString("resourceD23893191BCB4D2E2E9ED2CE2FCE2700268454DD18BC328A50C6C9644857DD75", resourceCulture);
            }
        }
        
        public static string resourceD28AEBBE49633D66DF12EF58442B46362DF0D039756652895ED4CD2142CD55A8 {
            get {
                return ResourceManager.GetString("resourceD28AEBBE49633D66DF12EF58442B46362DF0D039756652895ED4CD2142CD55A8", resourceCulture);
            }
        }
        
        public static string resourceD2D31A58AAF2DC0905CF836802AA53602BC0ADBB16140E47BD69533749398BF0 {
            get {
                return ResourceManager.GetString("resourceD2D31A58AAF2DC0905CF836802AA53602BC0ADBB16140E47BD69533749398BF0", resourceCulture);
            }
        }
        
        public static string resourceD31FB0EBE715D440562BE86BF11EF9239FACA00FA29871C55DB9A21BC27DEFD8 {
            get {
                return ResourceManager.GetString("resourceD31FB0EBE715D440562BE86BF11EF9239FACA00FA29871C55DB9A21BC27DEFD8", resourceCulture);
            }
        }
        
        public static string resourceD349A81DBE9930E9F70425C23D78DFB471004186B6A6FB10D856B5710D75FD53 {
            get {
                return ResourceManager.GetString("resourceD349A81DBE9930E9F70425C23D78DFB471004186B6A6FB10D856B5710D75FD53", resourceCulture);
            }
        }
        
        public static string resourceD39E36738BD4DC2F5F873B923DAB3C6B80D5E68D2CA9EBBD454A6255AEE19CDA {
            get {
                return ResourceManager.GetString("resourceD39E36738BD4DC2F5F873B923DAB3C6B80D5E68D2CA9EBBD454A6255AEE19CDA", resourceCulture);
            }
        }
        
        public static string resourceD43E8CC0D66FADA8CB2BDB5A13F20A22F10BBBB56070935FD4EF9CDE6B8C5FA1 {
            get {
                return ResourceManager.GetString("resourceD43E8CC0D66FADA8CB2BDB5A13F20A22F10BBBB56070935FD4EF9CDE6B8C5FA1", resourceCulture);
            }
        }
        
        public static string resourceD4520C3019F339E113DADFFEC69889311BCB600332F7DB0ED41C1BFB0E576160 {
            get {
                return ResourceManager.GetString("resourceD4520C3019F339E113DADFFEC69889311BCB600332F7DB0ED41C1BFB0E576160", resourceCulture);
            }
        }
        
        public static string resourceD4748F84A2657E471DF4FED031E47291A254B211E9B0FE0CE04660B905C344FC {
            get {
                return ResourceManager.GetString("resourceD4748F84A2657E471DF4FED031E47291A254B211E9B0FE0CE04660B905C344FC", resourceCulture);
            }
        }
        
        public static string resourceD48081A233622456A87E4A158CCBFAAF67C92C4AC59C823CA00867866D8D4986 {
            get {
                return ResourceManager.GetString("resourceD48081A233622456A87E4A158CCBFAAF67C92C4AC59C823CA00867866D8D4986", resourceCulture);
            }
        }
        
        public static string resourceD4F3AA1766A12AD23F601A1B251DB0D15FE0FFBA7F3B053C09987F410DA999AC {
            get {
                return ResourceManager.GetString("resourceD4F3AA1766A12AD23F601A1B251DB0D15FE0FFBA7F3B053C09987F410DA999AC", resourceCulture);
            }
        }
        
        public static string resourceD545E1F901FBAA29DB492925175115472328D39769F09E1A64042F428E1225FA {
            get {
                return ResourceManager.GetString("resourceD545E1F901FBAA29DB492925175115472328D39769F09E1A64042F428E1225FA", resourceCulture);
            }
        }
        
        public static string resourceD553F1F1EC9C31753453F9DA55887A4CE4E6B3DF75B8A0A7C4E6C947C8E1974E {
            get {
                return ResourceManager.GetString("resourceD553F1F1EC9C31753453F9DA55887A4CE4E6B3DF75B8A0A7C4E6C947C8E1974E", resourceCulture);
            }
        }
        
        public static string resourceD5579D115431E5D3BE9D64B7CE174FDCCBB3EA879F051B9F5F1B3EF56208386A {
            get {
                return ResourceManager.GetString("resourceD5579D115431E5D3BE9D64B7CE174FDCCBB3EA879F051B9F5F1B3EF56208386A", resourceCulture);
            }
        }
        
        public static string resourceD57037C47AFCFB3B3E49881A794E8CBACE2BDB01C20441BA61A8ACB171BDDE0D {
            get {
                return ResourceManager.GetString("resourceD57037C47AFCFB3B3E49881A794E8CBACE2BDB01C20441BA61A8ACB171BDDE0D", resourceCulture);
            }
        }
        
        public static string resourceD59903FF732FA8B2BE53D7BE6CB60BB17F455CC437F15E830AF1FACDAEF200EE {
            get {
                return ResourceManager.GetString("resourceD59903FF732FA8B2BE53D7BE6CB60BB17F455CC437F15E830AF1FACDAEF200EE", resourceCulture);
            }
        }
        
        public static string resourceD5CDFCF7FF75338FA974145A13378EE35F7EA04CFABD74B8F5FB6DF350CFBCCA {
            get {
                return ResourceManager.GetString("resourceD5CDFCF7FF75338FA974145A13378EE35F7EA04CFABD74B8F5FB6DF350CFBCCA", resourceCulture);
            }
        }
        
        public static string resourceD5DA306C80577F93C1774A32B9651D45D09B892D4E54C712A967F46686122023 {
            get {
                return ResourceManager.GetString("resourceD5DA306C80577F93C1774A32B9651D45D09B892D4E54C712A967F46686122023", resourceCulture);
            }
        }
        
        public static string resourceD60DBBA079223254D4C49C230A515BC107A997E69F811365DA2387F8557B9CEC {
            get {
                return ResourceManager.GetString("resourceD60DBBA079223254D4C49C230A515BC107A997E69F811365DA2387F8557B9CEC", resourceCulture);
            }
        }
        
        public static string resourceD68D01416DD29BC97A308E857B9E615ABD8F0E18AD38BBB2CACE129EF8D34CA5 {
            get {
                return ResourceManager.GetString("resourceD68D01416DD29BC97A308E857B9E615ABD8F0E18AD38BBB2CACE129EF8D34CA5", resourceCulture);
            }
        }
        
        public static string resourceD6A495ACE8AE7975801B42FF155996B95DB814040E0DD1C1708768E5D157CD80 {
            get {
                return ResourceManager.GetString("resourceD6A495ACE8AE7975801B42FF155996B95DB814040E0DD1C1708768E5D157CD80", resourceCulture);
            }
        }
        
        public static string resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36 {
            get {
                return ResourceManager.GetString("resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36", resourceCulture);
            }
        }
        
        public static string resourceD6D1FD87012CA2930A7B8D2AEDE8B0A27AEE930BA38C3CE4228864F833658FFE {
            get {
                return ResourceManager.GetString("resourceD6D1FD87012CA2930A7B8D2AEDE8B0A27AEE930BA38C3CE4228864F833658FFE", resourceCulture);
            }
        }
        
        public static string resourceD6DB1EC3799E87285169070A432ACFFAE19E848A37A74A1ACAC6E8C974088958 {
            get {
                return ResourceManager.GetString("resourceD6DB1EC3799E87285169070A432ACFFAE19E848A37A74A1ACAC6E8C974088958", resourceCulture);
            }
        }
        
        public static string resourceD704DBC11895CFF6A63DE8DA3771340A4C339AE91BA6E1CDA222C6B39A0C0D0E {
            get {
                return ResourceManager.GetString("resourceD704DBC11895CFF6A63DE8DA3771340A4C339AE91BA6E1CDA222C6B39A0C0D0E", resourceCulture);
            }
        }
        
        public static string resourceD720F61C8C5E281E267217F2E8E090E83208772A51D86343C2BBF1BD040F79FE {
            get {
                return ResourceManager.GetString("resourceD720F61C8C5E281E267217F2E8E090E83208772A51D86343C2BBF1BD040F79FE", resourceCulture);
            }
        }
        
        public static string resourceD72B12D6AB30A48D54AA87492DDEE6B018FFB2BE102992D21C3F68DB65850C78 {
            get {
                return ResourceManager.GetString("resourceD72B12D6AB30A48D54AA87492DDEE6B018FFB2BE102992D21C3F68DB65850C78", resourceCulture);
            }
        }
        
        public static string resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F {
            get {
                return ResourceManager.GetString("resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F", resourceCulture);
            }
        }
        
        public static string resourceD762E2DDE3F6001DCB770FB4759452244E8FC39CE48EFC70E4F702E25FFC305A {
            get {
                return ResourceManager.GetString("resourceD762E2DDE3F6001DCB770FB4759452244E8FC39CE48EFC70E4F702E25FFC305A", resourceCulture);
            }
        }
        
        public static string resourceD77F9F9B139465B57206242D6D8FB168E4AB6D6E9B41D95DB4333E98683BB2AE {
            get {
                return ResourceManager.GetString("resourceD77F9F9B139465B57206242D6D8FB168E4AB6D6E9B41D95DB4333E98683BB2AE", resourceCulture);
            }
        }
        
        public static string resourceD79E4E92B69B6445F356CAAED1791183D75D36911C1F3A2ABFA85934D983B209 {
            get {
                return ResourceManager.GetString("resourceD79E4E92B69B6445F356CAAED1791183D75D36911C1F3A2ABFA85934D983B209", resourceCulture);
            }
        }
        
        public static string resourceD874E98A8C7AE680016E07CEA047E21157F791ABA6EEA3A79600DD7064B055BC {
            get {
                return ResourceManager.GetString("resourceD874E98A8C7AE680016E07CEA047E21157F791ABA6EEA3A79600DD7064B055BC", resourceCulture);
            }
        }
        
        public static string resourceD88B42D5C635D5A2FDE0D73B036A513BD5DCAA89E0EB471C38CAB2C51B3B9EAA {
            get {
                return ResourceManager.GetString("resourceD88B42D5C635D5A2FDE0D73B036A513BD5DCAA89E0EB471C38CAB2C51B3B9EAA", resourceCulture);
            }
        }
        
        public static string resourceD8BF32C57CC9E8BD9A0B881DED60CFD66D595A0FFCA0DFDBDAB6B69B7455EABE {
            get {
                return ResourceManager.GetString("resourceD8BF32C57CC9E8BD9A0B881DED60CFD66D595A0FFCA0DFDBDAB6B69B7455EABE", resourceCulture);
            }
        }
        
        public static string resourceD902DB3F01A092A019D2B69C6D18195D6172DCFC9F52DD934B4D80157683794A {
            get {
                return ResourceManager.GetString("resourceD902DB3F01A092A019D2B69C6D18195D6172DCFC9F52DD934B4D80157683794A", resourceCulture);
            }
        }
        
        public static string resourceD90F1A8F170D9519E68EC31B7FADC54479133D412ACE6F1AD6B9D1CADE170221 {
            get {
                return ResourceManager.GetString("resourceD90F1A8F170D9519E68EC31B7FADC54479133D412ACE6F1AD6B9D1CADE170221", resourceCulture);
            }
        }
        
        public static string resourceD9262968F2B74F2E1A3DAD1CEBB37541739C29A0D923D0A189B48F82AD104A0F {
            get {
                return ResourceManager.GetString("resourceD9262968F2B74F2E1A3DAD1CEBB37541739C29A0D923D0A189B48F82AD104A0F", resourceCulture);
            }
        }
        
        public static string resourceD92E7D3E9D7074EB35D69492517C5689ECE8D4FA9A6CF5D1B2E2D3BB48A2D0E2 {
            get {
                return ResourceManager.GetString("resourceD92E7D3E9D7074EB35D69492517C5689ECE8D4FA9A6CF5D1B2E2D3BB48A2D0E2", resourceCulture);
            }
        }
        
        public static string resourceD95082A2EE57F3E40E3050662A346E26A872FD4D0BAF57D293AC5A883F0F4FF5 {
            get {
                return ResourceManager.GetString("resourceD95082A2EE57F3E40E3050662A346E26A872FD4D0BAF57D293AC5A883F0F4FF5", resourceCulture);
            }
        }
        
        public static string resourceD9BA3B7D7B333D01D9D3308EE80F505091271A27A6DC538F3BA24E6CA8E6AD8E {
            get {
                return ResourceManager.GetString("resourceD9BA3B7D7B333D01D9D3308EE80F505091271A27A6DC538F3BA24E6CA8E6AD8E", resourceCulture);
            }
        }
        
        public static string resourceD9C4BA07E793CFDB8826717284AF1D7A1E19F0D51C8CD761BDB37ED0472431E1 {
            get {
                return ResourceManager.GetString("resourceD9C4BA07E793CFDB8826717284AF1D7A1E19F0D51C8CD761BDB37ED0472431E1", resourceCulture);
            }
        }
        
        public static string resourceD9E12B8531684DB8950477F3055C75A6FDD6E75C0714B4730F92032CD07153C7 {
            get {
                return ResourceManager.GetString("resourceD9E12B8531684DB8950477F3055C75A6FDD6E75C0714B4730F92032CD07153C7", resourceCulture);
            }
        }
        
        public static string resourceD9FB0C9286EB1FCAF3BC556808099C1C81FFA2C9461FE378A64958F484753F4A {
            get {
                return ResourceManager.GetString("resourceD9FB0C9286EB1FCAF3BC556808099C1C81FFA2C9461FE378A64958F484753F4A", resourceCulture);
            }
        }
        
        public static string resourceD9FB8016409199B0BBB51E05C028AD93C21C3265BE93ADBDE82AAE07DE573B4E {
            get {
                return ResourceManager.GetString("resourceD9FB8016409199B0BBB51E05C028AD93C21C3265BE93ADBDE82AAE07DE573B4E", resourceCulture);
            }
        }
        
        public static string resourceDA5E1FE4DE11AF8AAFB5EBF4C2C663CE718F9D7D594D548EE4524DAF92E4D6C6 {
            get {
                return ResourceManager.GetString("resourceDA5E1FE4DE11AF8AAFB5EBF4C2C663CE718F9D7D594D548EE4524DAF92E4D6C6", resourceCulture);
            }
        }
        
        public static string resourceDA8D69CFE5E543943E0380F4A3DFDDF0E9BFD20F7D37C22142A078B1E8E36452 {
            get {
                return ResourceManager.GetString("resourceDA8D69CFE5E543943E0380F4A3DFDDF0E9BFD20F7D37C22142A078B1E8E36452", resourceCulture);
            }
        }
        
        public static string resourceDAA358ABC69C1495144521B40338F13F719755ED62E33004EABB7B9F50EA47C1 {
            get {
                return ResourceManager.GetString("resourceDAA358ABC69C1495144521B40338F13F719755ED62E33004EABB7B9F50EA47C1", resourceCulture);
            }
        }
        
        public static string resourceDADAE1D2C906B06847A9CFCDB3E1E4F9AFEABE37B1EC5EF1C09E056A03315144 {
            get {
                return ResourceManager.GetString("resourceDADAE1D2C906B06847A9CFCDB3E1E4F9AFEABE37B1EC5EF1C09E056A03315144", resourceCulture);
            }
        }
        
        public static string resourceDB03DB9B847C50E0C34DDA904F31494C89EC8B918E2B0C9362EAE9F8C77FFB4A {
            get {
                return ResourceManager.GetString("resourceDB03DB9B847C50E0C34DDA904F31494C89EC8B918E2B0C9362EAE9F8C77FFB4A", resourceCulture);
            }
        }
        
        public static string resourceDB46991221B83DAA8A7B357D9B172BD4D9EEB1A2CA287A782D4E176ECD1884C8 {
            get {
                return ResourceManager.GetString("resourceDB46991221B83DAA8A7B357D9B172BD4D9EEB1A2CA287A782D4E176ECD1884C8", resourceCulture);
            }
        }
        
        public static string resourceDBECB7A8091DA9848CE9A53143C2C96B92E4904C694EC2BD1CDF4E1231685CFD {
            get {
                return ResourceManager.GetString("resourceDBECB7A8091DA9848CE9A53143C2C96B92E4904C694EC2BD1CDF4E1231685CFD", resourceCulture);
            }
        }
        
        public static string resourceDC41C35A926F24C3EBEB65227500561B415AA7B42B47B8CCF8CCA393B6B5F7B6 {
            get {
                return ResourceManager.GetString("resourceDC41C35A926F24C3EBEB65227500561B415AA7B42B47B8CCF8CCA393B6B5F7B6", resourceCulture);
            }
        }
        
        public static string resourceDC4D3F38FD0984B4249BC4F85CD01E84AFF7A192D53E5412D4D50A02E87E9D3A {
            get {
                return ResourceManager.GetString("resourceDC4D3F38FD0984B4249BC4F85CD01E84AFF7A192D53E5412D4D50A02E87E9D3A", resourceCulture);
            }
        }
        
        public static string resourceDC4DD8E9644EA3A0D5CC6F1EFC1EF06E101A33264D891D6EB01D1FF8B75D6FEF {
            get {
                return ResourceManager.GetString("resourceDC4DD8E9644EA3A0D5CC6F1EFC1EF06E101A33264D891D6EB01D1FF8B75D6FEF", resourceCulture);
            }
        }
        
        public static string resourceDC6ADF420AD6E8826AC7B33F4066CCEE329D14213238ACD45FB2933E953F864B {
            get {
                return ResourceManager.GetString("resourceDC6ADF420AD6E8826AC7B33F4066CCEE329D14213238ACD45FB2933E953F864B", resourceCulture);
            }
        }
        
        public static string resourceDC9DD33363CAA67AE887080AC6C6796E8E562841EDD282A2FF9374158721405A {
            get {
                return ResourceManager.GetString("resourceDC9DD33363CAA67AE887080AC6C6796E8E562841EDD282A2FF9374158721405A", resourceCulture);
            }
        }
        
        public static string resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50 {
            get {
                return ResourceManager.GetString("resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", resourceCulture);
            }
        }
        
        public static string resourceDCDEB734525BEB1FD8B4F6A4A462983E561275DA95417AC6B2F61476B30AF426 {
            get {
                return ResourceManager.GetString("resourceDCDEB734525BEB1FD8B4F6A4A462983E561275DA95417AC6B2F61476B30AF426", resourceCulture);
            }
        }
        
        public static string resourceDCE8CD1AC578929DC8EEFC28C09434151B4875D464A8B68D2A6600B50BC0B03C {
            get {
                return ResourceManager.GetString("resourceDCE8CD1AC578929DC8EEFC28C09434151B4875D464A8B68D2A6600B50BC0B03C", resourceCulture);
            }
        }
        
        public static string resourceDD167905DE0DEFCAF72DE673EE44C07431770D129CCFFAB286BD2EDFDAF62396 {
            get {
                return ResourceManager.GetString("resourceDD167905DE0DEFCAF72DE673EE44C07431770D129CCFFAB286BD2EDFDAF62396", resourceCulture);
            }
        }
        
        public static string resourceDD194DDA78DFD03F485CCD5B61D3BF2340739C765ADD4D35A9EAF3E1FE44DB8E {
            get {
                return ResourceManager.GetString("resourceDD194DDA78DFD03F485CCD5B61D3BF2340739C765ADD4D35A9EAF3E1FE44DB8E", resourceCulture);
            }
        }
        
        public static string resourceDD3F3A094D0E65FC68435A6D1E54A186FD042EA11C89AF70D1DD50D43B84A082 {
            get {
                return ResourceManager.GetString("resourceDD3F3A094D0E65FC68435A6D1E54A186FD042EA11C89AF70D1DD50D43B84A082", resourceCulture);
            }
        }
        
        public static string resourceDD8E31F2C5D9E5B66472BE601CE7FD9042A3715856C13E5221ED023B2F91E998 {
            get {
                return ResourceManager.GetString("resourceDD8E31F2C5D9E5B66472BE601CE7FD9042A3715856C13E5221ED023B2F91E998", resourceCulture);
            }
        }
    }
}
