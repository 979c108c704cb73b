namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {
        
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
        
        public static string resourceCF881D0584A8239BF3D6FC31A958F5EC63B91994B8AA6F7D2037A640AE51D3CD {
            get {
                return ResourceManager.GetString("resourceCF881D0584A8239BF3D6FC31A958F5EC63B91994B8AA6F7D2037A640AE51D3CD", resourceCulture);
            }
        }
        
        public static string resourceCFAD08D26C5A675F6D1F9F73EEBF71ED656AD5CC39A246622F74D4FD933B1E33 {
            get {
                return ResourceManager.GetString("resourceCFAD08D26C5A675F6D1F9F73EEBF71ED656AD5CC39A246622F74D4FD933B1E33", resourceCulture);
            }
        }
        
        public static string resourceCFC702DB6F415014F3B0481FE62EC24EFC3C1621D0597BBBE96B823F39C431B6 {
            get {
                return ResourceManager.GetString("resourceCFC702DB6F415014F3B0481FE62EC24EFC3C1621D0597BBBE96B823F39C431B6", resourceCulture);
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
        
        public static string resourceD59903FF732FA8B2BE53D7BE6CB60BB17F455CC437F15E830AF1FACDAEF200EE {
            get {
                return ResourceManager.GetString("resourceD59903FF732FA8B2BE53D7BE6CB60BB17F455CC437F15E830AF1FACDAEF200EE", resourceCulture);
            }
        }
        
        public static string resourceD5DA306C80577F93C1774A32B9651D45D09B892D4E54C712A967F46686122023 {
            get {
                return ResourceManager.GetString("resourceD5DA306C80577F93C1774A32B9651D45D09B892D4E54C712A967F46686122023", resourceCulture);
            }
        }
        
        public static string resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36 {
            get {
                return ResourceManager.GetString("resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36", resourceCulture);
            }
        }
        
        public static string resourceD6DB1EC3799E87285169070A432ACFFAE19E848A37A74A1ACAC6E8C974088958 {
            get {
                return ResourceManager.GetString("resourceD6DB1EC3799E87285169070A432ACFFAE19E848A37A74A1ACAC6E8C974088958", resourceCulture);
            }
        }
        
        public static string resourceD72B12D6AB30A48D54AA87492DDEE6B018FFB2BE102992D21C3F68DB65850C78 {
            get {
                return ResourceManager.GetString("resourceD72B12D6AB30A48D54AA87492DDEE6B018FFB2BE102992D21C3F68DB65850C78", resourceCulture);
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
        
        public static string resourceDC4DD8E9644EA3A0D5CC6F1EFC1EF06E101A33264D891D6EB01D1FF8B75D6FEF {
            get {
                return ResourceManager.GetString("resourceDC4DD8E9644EA3A0D5CC6F1EFC1EF06E101A33264D891D6EB01D1FF8B75D6FEF", resourceCulture);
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
        
        public static string resourceDD9DEA18423A989F4F4578DDB710A461ECF17BC7ECC5ED07A6101F1A891C9F68 {
            get {
                return ResourceManager.GetString("resourceDD9DEA18423A989F4F4578DDB710A461ECF17BC7ECC5ED07A6101F1A891C9F68", resourceCulture);
            }
        }
        
        public static string resourceDDD314A8D27C2616D049E5A1F745EA2EDCF1427580037229DAB16FF09DD46CA3 {
            get {
                return ResourceManager.GetString("resourceDDD314A8D27C2616D049E5A1F745EA2EDCF1427580037229DAB16FF09DD46CA3", resourceCulture);
            }
        }
        
        public static string resourceDE07D07209556C79B9EBB275D801FB2074D1460474841A5D9D8B0475D01DC826 {
            get {
                return ResourceManager.GetString("resourceDE07D07209556C79B9EBB275D801FB2074D1460474841A5D9D8B0475D01DC826", resourceCulture);
            }
        }
        
        public static string resourceDEAF403BEE5878BB059C4D23E9E812FD8D8BE3A4B061BD89FCBDB8317450DAEA {
            get {
                return ResourceManager.GetString("resourceDEAF403BEE5878BB059C4D23E9E812FD8D8BE3A4B061BD89FCBDB8317450DAEA", resourceCulture);
            }
        }
        
        public static string resourceDEC317AF723A58DF5DC96C2B16566D775134EABF5A273A515520ACB8AEF87180 {
            get {
                return ResourceManager.GetString("resourceDEC317AF723A58DF5DC96C2B16566D775134EABF5A273A515520ACB8AEF87180", resourceCulture);
            }
        }
        
        public static string resourceDEDF19958D9E82D27C6267E80F605EC48A8EDD631639DE11C2FBCCEE94A8E962 {
            get {
                return ResourceManager.GetString("resourceDEDF19958D9E82D27C6267E80F605EC48A8EDD631639DE11C2FBCCEE94A8E962", resourceCulture);
            }
        }
        
        public static string resourceDEE8F3B2C8E853E40E5D481AC2D4AB8C33F6A4AA3CAF77E847659728FDA730BE {
            get {
                return ResourceManager.GetString("resourceDEE8F3B2C8E853E40E5D481AC2D4AB8C33F6A4AA3CAF77E847659728FDA730BE", resourceCulture);
            }
        }
        
        public static string resourceDF0F0C71B0EDA726D2519F97E5BC0527CC9DEDA981030015FC2268E3FFE549A6 {
            get {
                return ResourceManager.GetString("resourceDF0F0C71B0EDA726D2519F97E5BC0527CC9DEDA981030015FC2268E3FFE549A6", resourceCulture);
            }
        }
        
        public static string resourceDFACFD6223204C95B8AF0D52ABC9EF6FB6E1E7DC37CE3DC4736DEEC9CD4555F2 {
            get {
                return ResourceManager.GetString("resourceDFACFD6223204C95B8AF0D52ABC9EF6FB6E1E7DC37CE3DC4736DEEC9CD4555F2", resourceCulture);
            }
        }
        
        public static string resourceDFBD69E7979A94D4D57EE90C761BED5127DB6DEA461F55AF640C72ADA894EEEE {
            get {
                return ResourceManager.GetString("resourceDFBD69E7979A94D4D57EE90C761BED5127DB6DEA461F55AF640C72ADA894EEEE", resourceCulture);
            }
        }
        
        public static string resourceDFCB7C1876164F4F9FD71AE0BD069F21C02CA0AB1E59175D23421BBAB2EE4347 {
            get {
                return ResourceManager.GetString("resourceDFCB7C1876164F4F9FD71AE0BD069F21C02CA0AB1E59175D23421BBAB2EE4347", resourceCulture);
            }
        }

        public static string resourceE02F55912D88DBF1D6F74E453D17335FF5B64665482F5CF8B515248A9986F1DA {
            get {
                return ResourceManager.GetString("resourceE02F55912D88DBF1D6F74E453D17335FF5B64665482F5CF8B515248A9986F1DA", resourceCulture);
            }
        }
        
        public static string resourceE1B651FE82479EB818BB5FA1209823825AAF592DC1E3EE0D1A3FCD9B1C3CA708 {
            get {
                return ResourceManager.GetString("resourceE1B651FE82479EB818BB5FA1209823825AAF592DC1E3EE0D1A3FCD9B1C3CA708", resourceCulture);
            }
        }
        
        public static string resourceE214A00D1970AC76C14568EC30396052FB04091A9F999BAC1A9801B4E347D7D9 {
            get {
                return ResourceManager.GetString("resourceE214A00D1970AC76C14568EC30396052FB04091A9F999BAC1A9801B4E347D7D9", resourceCulture);
            }
        }
        
        public static string resourceE269FCF2CCCAEABE869064E89A080DA5CFCB88C1834E2FBA8C122CCD263E7164 {
            get {
                return ResourceManager.GetString("resourceE269FCF2CCCAEABE869064E89A080DA5CFCB88C1834E2FBA8C122CCD263E7164", resourceCulture);
            }
        }
        
        public static string resourceE26CD760E633CF0D6297CC175804A6F805B105D19CB4C8C947159CB3BFFCC897 {
            get {
                return ResourceManager.GetString("resourceE26CD760E633CF0D6297CC175804A6F805B105D19CB4C8C947159CB3BFFCC897", resourceCulture);
            }
        }
        
        public static string resourceE2B8FFC4C6A2A812CDD164CC36D24175477CA11A951E5905C2D1FBE2DC21DD9A {
            get {
                return ResourceManager.GetString("resourceE2B8FFC4C6A2A812CDD164CC36D24175477CA11A951E5905C2D1FBE2DC21DD9A", resourceCulture);
            }
        }
        
        public static string resourceE2C1BF2778B87648932A56C0686B8CC5E3D7A3A8CF4C8C4BA30701F2ABE627B3 {
            get {
                return ResourceManager.GetString("resourceE2C1BF2778B87648932A56C0686B8CC5E3D7A3A8CF4C8C4BA30701F2ABE627B3", resourceCulture);
            }
        }
        
        public static string resourceE2F0FF7DDDDDABD79B1B19E230A13D76137DF21AD1F3AE67179617D5358825E4 {
            get {
                return ResourceManager.GetString("resourceE2F0FF7DDDDDABD79B1B19E230A13D76137DF21AD1F3AE67179617D5358825E4", resourceCulture);
            }
        }
        
        public static string resourceE394EB3D610C03822FBE2458DA4F9A06ABAAF7B5AF71DBA6CBF2DB760842F707 {
            get {
                return ResourceManager.GetString("resourceE394EB3D610C03822FBE2458DA4F9A06ABAAF7B5AF71DBA6CBF2DB760842F707", resourceCulture);
            }
        }

        public static string resourceE479B02842780B47E5B316961BF199E97FAF3A09AA7404F5CFD407F650C95381 {
            get {
                return ResourceManager.GetString("resourceE479B02842780B47E5B316961BF199E97FAF3A09AA7404F5CFD407F650C95381", resourceCulture);
            }
        }
        
        public static string resourceE47CE70453CD8226B9A2599BFBF8809F41B218A82EC4BB036E5EBDD625660637 {
            get {
                return ResourceManager.GetString("resourceE47CE70453CD8226B9A2599BFBF8809F41B218A82EC4BB036E5EBDD625660637", resourceCulture);
            }
        }
        
        public static string resourceE49F6319EFC797EB99A0AACDDA1F71191C10957A1B18A3605A8912BEA11D0592 {
            get {
                return ResourceManager.GetString("resourceE49F6319EFC797EB99A0AACDDA1F71191C10957A1B18A3605A8912BEA11D0592", resourceCulture);
            }
        }
        
        public static string resourceE5201293CF65169BACC422F41E2D58D374FAE5D379355E1828C65112A4B6C4EC {
            get {
                return ResourceManager.GetString("resourceE5201293CF65169BACC422F41E2D58D374FAE5D379355E1828C65112A4B6C4EC", resourceCulture);
            }
        }
        
        public static string resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A {
            get {
                return ResourceManager.GetString("resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", resourceCulture);
            }
        }
        
        public static string resourceE57FE36911A3EDDFC0B33A6D3F6EBCEBB2B200F37832B88F5A04A68F2FE64581 {
            get {
                return ResourceManager.GetString("resourceE57FE36911A3EDDFC0B33A6D3F6EBCEBB2B200F37832B88F5A04A68F2FE64581", resourceCulture);
            }
        }
        
        public static string resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120 {
            get {
                return ResourceManager.GetString("resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", resourceCulture);
            }
        }
        
        public static string resourceE6A8252ADC22373FFF79B4F8AA69A0A01CD90AE8BC38D2B180C7963CD1C0C6A0 {
            get {
                return ResourceManager.GetString("resourceE6A8252ADC22373FFF79B4F8AA69A0A01CD90AE8BC38D2B180C7963CD1C0C6A0", resourceCulture);
            }
        }
        
        public static string resourceE6D365ECC7C335F33326E9FA6546589036B804732C9BAD5FC91D83B7E48DF857 {
            get {
                return ResourceManager.GetString("resourceE6D365ECC7C335F33326E9FA6546589036B804732C9BAD5FC91D83B7E48DF857", resourceCulture);
            }
        }
        
        public static string resourceE7036C4834074B724CDB016B56F91B6DE285116862D124EFCB9AA0B384237383 {
            get {
                return ResourceManager.GetString("resourceE7036C4834074B724CDB016B56F91B6DE285116862D124EFCB9AA0B384237383", resourceCulture);
            }
        }
        
        public static string resourceE7233BEE0DED96416552F8098FA29821FB82970D574BD503831E1C7B631964C4 {
            get {
                return ResourceManager.GetString("resourceE7233BEE0DED96416552F8098FA29821FB82970D574BD503831E1C7B631964C4", resourceCulture);
            }
        }
        
        public static string resourceE7680C8E398672457050ACA86CA4E00EEC2B1D3C8779D4BF74630C2A496ADD64 {
            get {
                return ResourceManager.GetString("resourceE7680C8E398672457050ACA86CA4E00EEC2B1D3C8779D4BF74630C2A496ADD64", resourceCulture);
            }
        }
        
        public static string resourceE792DC8925B386E6E1722B1A817B1A942EA96398A43908868874EBD72AD77FDB {
            get {
                return ResourceManager.GetString("resourceE792DC8925B386E6E1722B1A817B1A942EA96398A43908868874EBD72AD77FDB", resourceCulture);
            }
        }

        public static string resourceE814A8F83EAC49426C9825828C567386759353C6BF768AC335385A2365969090 {
            get {
                return ResourceManager.GetString("resourceE814A8F83EAC49426C9825828C567386759353C6BF768AC335385A2365969090", resourceCulture);
            }
        }
        
        public static string resourceE8243196B99D6AA66A811D159D84F049D1733BE5804465E2B7AF16D50A843227 {
            get {
                return ResourceManager.GetString("resourceE8243196B99D6AA66A811D159D84F049D1733BE5804465E2B7AF16D50A843227", resourceCulture);
            }
        }
    }
}
