namespace SolreTro.Entities.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Strings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Strings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("SolreTro.Entities.Properties.Strings", typeof(Strings).Assembly);
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }
        
        public static string resourceDC937B59892604F5A86AC96936CD7FF09E25F18AE6B758E8014A24C7FA039E91 {
            get { return ResourceManager.GetString("resourceDC937B59892604F5A86AC96936CD7FF09E25F18AE6B758E8014A24C7FA039E91", resourceCulture); }
        }
        
        public static string resourceF96E4BD5ABD0116AE6B135C37903454286E3F71B85837347575C5F75994B031E {
            get { return ResourceManager.GetString("resourceF96E4BD5ABD0116AE6B135C37903454286E3F71B85837347575C5F75994B031E", resourceCulture); }
        }
        
        public static string resource2F1EA0FCBFC55DA67385B3D312597C1E05F83FC4599F1E8E2213CB82FAC87E6E {
            get { return ResourceManager.GetString("resource2F1EA0FCBFC55DA67385B3D312597C1E05F83FC4599F1E8E2213CB82FAC87E6E", resourceCulture); }
        }
        
        public static string resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794 {
            get { return ResourceManager.GetString("resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", resourceCulture); }
        }
        
        public static string resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1 {
            get { return ResourceManager.GetString("resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", resourceCulture); }
        }
        
        public static string resource91E5FC2337DA7B5C71431121A4E2AD00DF8B935B91D1FF668051A1410288BA52 {
            get { return ResourceManager.GetString("resource91E5FC2337DA7B5C71431121A4E2AD00DF8B935B91D1FF668051A1410288BA52", resourceCulture); }
        }
        
        public static string resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768 {
            get { return ResourceManager.GetString("resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", resourceCulture); }
        }
        
        public static string resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A {
            get { return ResourceManager.GetString("resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", resourceCulture); }
        }
        
        public static string resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D {
            get { return ResourceManager.GetString("resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", resourceCulture); }
        }
        
        public static string resource443AFA25AB6A4B4E4F60F858FB053363E8AC8638A8227E3772425D32FAB0645F {
            get { return ResourceManager.GetString("resource443AFA25AB6A4B4E4F60F858FB053363E8AC8638A8227E3772425D32FAB0645F", resourceCulture); }
        }
        
        public static string resourceDA13A5E89FFDE3555F70F8839323B6348C69017489DF07BAE532202A49DB7030 {
            get { return ResourceManager.GetString("resourceDA13A5E89FFDE3555F70F8839323B6348C69017489DF07BAE532202A49DB7030", resourceCulture); }
        }
        
        public static string resourceC910D474DCD724BFF83DDEDEB06BF1ECEAF9FB3AF7C76BB282BE057F36E6DFFA {
            get { return ResourceManager.GetString("resourceC910D474DCD724BFF83DDEDEB06BF1ECEAF9FB3AF7C76BB282BE057F36E6DFFA", resourceCulture); }
        }
        
        public static string resource845F9286400F42697FBB196D24C794EFA933CE1D20E2B93A7CF770B69F96F6FC {
            get { return ResourceManager.GetString("resource845F9286400F42697FBB196D24C794EFA933CE1D20E2B93A7CF770B69F96F6FC", resourceCulture); }
        }
        
        public static string resource76F68A75F01ED76F5A02ADA71A3765A38EF2C45BA99106EE5A4BD5678D7BBDD0 {
            get { return ResourceManager.GetString("resource76F68A75F01ED76F5A02ADA71A3765A38EF2C45BA99106EE5A4BD5678D7BBDD0", resourceCulture); }
        }
        
        public static string resourceACFEBC0603B3E3B4B80ED9B05ED727D1360ACE89FD73FEFACC18839F93B827EB {
            get { return ResourceManager.GetString("resourceACFEBC0603B3E3B4B80ED9B05ED727D1360ACE89FD73FEFACC18839F93B827EB", resourceCulture); }
        }
        
        public static string resource0E35F6E9742E074DFD62E874DE3C242C6D9B64C21BF9AFBAF3D11F05579B4495 {
            get { return ResourceManager.GetString("resource0E35F6E9742E074DFD62E874DE3C242C6D9B64C21BF9AFBAF3D11F05579B4495", resourceCulture); }
        }
        
        public static string resourceDE3EC9347BD171177C320E5C01981A36BF9472002824C34A739120DDFAE19EE9 {
            get { return ResourceManager.GetString("resourceDE3EC9347BD171177C320E5C01981A36BF9472002824C34A739120DDFAE19EE9", resourceCulture); }
        }
        
        public static string resource768782EEBB98E4117A70035136AA1F3291BA1F16F0F09960AAF4F64C95B84815 {
            get { return ResourceManager.GetString("resource768782EEBB98E4117A70035136AA1F3291BA1F16F0F09960AAF4F64C95B84815", resourceCulture); }
        }
        
        public static string resource6007DB63E18E532C7399975ED77D2E3900810AA75CAD165B8D2E5D8B08085C3D {
            get { return ResourceManager.GetString("resource6007DB63E18E532C7399975ED77D2E3900810AA75CAD165B8D2E5D8B08085C3D", resourceCulture); }
        }
        
        public static string resource7E1B0D5641F2640CE9A953EC231EEA2C27A2A7633F7D3C273E5735E2B30C10B7 {
            get { return ResourceManager.GetString("resource7E1B0D5641F2640CE9A953EC231EEA2C27A2A7633F7D3C273E5735E2B30C10B7", resourceCulture); }
        }
        
        public static string resourceC66523FC0372C5CB81B1AA00D3988E9C6E660EF1C0168B3CFF6D25A42BA363E3 {
            get { return ResourceManager.GetString("resourceC66523FC0372C5CB81B1AA00D3988E9C6E660EF1C0168B3CFF6D25A42BA363E3", resourceCulture); }
        }
        
        public static string resource90406B7D6704FB3B15299101D1E291508BBEBD641939316EFFDB60974F57ADD9 {
            get { return ResourceManager.GetString("resource90406B7D6704FB3B15299101D1E291508BBEBD641939316EFFDB60974F57ADD9", resourceCulture); }
        }
        
        public static string resource56EF8F20955F256423D328F65B62106005252551DB25D660031887E421CB4684 {
            get { return ResourceManager.GetString("resource56EF8F20955F256423D328F65B62106005252551DB25D660031887E421CB4684", resourceCulture); }
        }
        
        public static string resource3C3DE0C91C5FD542AF4F81C7806E68162DE2E8773883C8D4A7182450B8203C56 {
            get { return ResourceManager.GetString("resource3C3DE0C91C5FD542AF4F81C7806E68162DE2E8773883C8D4A7182450B8203C56", resourceCulture); }
        }
        
        public static string resource3205867FDE8140D5E79410C55D2F37A21105FB2C8AD288BC5273548580A14826 {
            get { return ResourceManager.GetString("resource3205867FDE8140D5E79410C55D2F37A21105FB2C8AD288BC5273548580A14826", resourceCulture); }
        }
        
        public static string resource09BF25EF308336338EA33F83D6E4F4A0E5345E5D43D397864A8F5D0E6B9B923C {
            get { return ResourceManager.GetString("resource09BF25EF308336338EA33F83D6E4F4A0E5345E5D43D397864A8F5D0E6B9B923C", resourceCulture); }
        }
        
        public static string resource72DBA9AEED897E535AAAD185C950C676B6004DFE60B41F25DB72106AF8C135A5 {
            get { return ResourceManager.GetString("resource72DBA9AEED897E535AAAD185C950C676B6004DFE60B41F25DB72106AF8C135A5", resourceCulture); }
        }
        
        public static string resourceA62394BA4ACC97CD00F78B57E4FF3A1E623525529DF2981DEA2A3650BA56A77F {
            get { return ResourceManager.GetString("resourceA62394BA4ACC97CD00F78B57E4FF3A1E623525529DF2981DEA2A3650BA56A77F", resourceCulture); }
        }
        
        public static string resource84E9BDAD78555E400FDD3130FCFFCDA37E533D1FEACE430520B760BB908069BD {
            get { return ResourceManager.GetString("resource84E9BDAD78555E400FDD3130FCFFCDA37E533D1FEACE430520B760BB908069BD", resourceCulture); }
        }
        
        public static string resource6E0A0B9D8C5EE4D9FB14BE1C846A402634B77030C53B3F328007CD1C9CD43ECE {
            get { return ResourceManager.GetString("resource6E0A0B9D8C5EE4D9FB14BE1C846A402634B77030C53B3F328007CD1C9CD43ECE", resourceCulture); }
        }
        
        public static string resourceF4F3A0FDE3A64A4E4B145BF6FFD950B12E3BB596EA299A2E096F848711308DBA {
            get { return ResourceManager.GetString("resourceF4F3A0FDE3A64A4E4B145BF6FFD950B12E3BB596EA299A2E096F848711308DBA", resourceCulture); }
        }
        
        public static string resourceC6B9E369E00E64E89BABF590CC9DBA7FC19D1130245A99EB92FDD1C3660C8D97 {
            get { return ResourceManager.GetString("resourceC6B9E369E00E64E89BABF590CC9DBA7FC19D1130245A99EB92FDD1C3660C8D97", resourceCulture); }
        }
        
        public static string resource56D81AE66286693083B7D1F68DEEC883882D22905DD8D792FC7A2C8685BC6992 {
            get { return ResourceManager.GetString("resource56D81AE66286693083B7D1F68DEEC883882D22905DD8D792FC7A2C8685BC6992", resourceCulture); }
        }
        
        public static string resource1F65C49FF4ABC9F445CB4F1B49C40866DAF8B962F6E93289BAFDA5E59C2107F2 {
            get { return ResourceManager.GetString("resource1F65C49FF4ABC9F445CB4F1B49C40866DAF8B962F6E93289BAFDA5E59C2107F2", resourceCulture); }
        }
        
        public static string resource13DBC8108479979A878607B65223AAB31B7898426E82FE1DED91CBB1EE0BB7EC {
            get { return ResourceManager.GetString("resource13DBC8108479979A878607B65223AAB31B7898426E82FE1DED91CBB1EE0BB7EC", resourceCulture); }
        }
        
        public static string resource2E5CC0108BA437B7EC7BE58B0964567E1A7D15A238250F8B830D0E4D494D3EDF {
            get { return ResourceManager.GetString("resource2E5CC0108BA437B7EC7BE58B0964567E1A7D15A238250F8B830D0E4D494D3EDF", resourceCulture); }
        }
        
        public static string resourceAB4D295751B5CB6328CBEF255A3E1C44A48322B9A2A96628027C9AA276A183D8 {
            get { return ResourceManager.GetString("resourceAB4D295751B5CB6328CBEF255A3E1C44A48322B9A2A96628027C9AA276A183D8", resourceCulture); }
        }
        
        public static string resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E {
            get { return ResourceManager.GetString("resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E", resourceCulture); }
        }
        
        public static string resource1BE745613E45E18117DB89F429EBCB58D604FAB910DD595A326EC94F486F8228 {
            get { return ResourceManager.GetString("resource1BE745613E45E18117DB89F429EBCB58D604FAB910DD595A326EC94F486F8228", resourceCulture); }
        }
        
        public static string resourceBFE2ECA401797325BC268F93C7397554551DE4274D5D73ED421EE36FE9CD3AE0 {
            get { return ResourceManager.GetString("resourceBFE2ECA401797325BC268F93C7397554551DE4274D5D73ED421EE36FE9CD3AE0", resourceCulture); }
        }
        
        public static string resource81D27EF6D5033C3E1D46B7B2B50868604FD432DDB77716B5ED9383C30C08432F {
            get { return ResourceManager.GetString("resource81D27EF6D5033C3E1D46B7B2B50868604FD432DDB77716B5ED9383C30C08432F", resourceCulture); }
        }
        
        public static string resource61520202F278A95AE1C8A599E805E016FBA0BFDB07A348D6B0FE83BAC8EE1373 {
            get { return ResourceManager.GetString("resource61520202F278A95AE1C8A599E805E016FBA0BFDB07A348D6B0FE83BAC8EE1373", resourceCulture); }
        }
        
        public static string resource1367986AA8CCD6EB227709CE43E49673F87715A3B15E393CE6064B8ED47F586D {
            get { return ResourceManager.GetString("resource1367986AA8CCD6EB227709CE43E49673F87715A3B15E393CE6064B8ED47F586D", resourceCulture); }
        }
        
        public static string resource953DD6F2B46151DA487BE87D8D94A3AA11FFB822E179F07D697EBAC46734CDA6 {
            get { return ResourceManager.GetString("resource953DD6F2B46151DA487BE87D8D94A3AA11FFB822E179F07D697EBAC46734CDA6", resourceCulture); }
        }
        
        public static string resource5DB7B1D92136DBB18D71E78351EF26DEDF05C4A2C6E6B58EB605885D24BB1503 {
            get { return ResourceManager.GetString("resource5DB7B1D92136DBB18D71E78351EF26DEDF05C4A2C6E6B58EB605885D24BB1503", resourceCulture); }
        }
        
        public static string resourceDA09EAD3ECD512B0AC589AC39737F466F1710392638FD73E601B0E8A36E53EF7 {
            get { return ResourceManager.GetString("resourceDA09EAD3ECD512B0AC589AC39737F466F1710392638FD73E601B0E8A36E53EF7", resourceCulture); }
        }
        
        public static string resourceACF1A18979DC092A9ADD8B926A6AF33A146D2BC01F878E34AB965D44A9D737C3 {
            get { return ResourceManager.GetString("resourceACF1A18979DC092A9ADD8B926A6AF33A146D2BC01F878E34AB965D44A9D737C3", resourceCulture); }
        }
        
        public static string resource0CFA7864959237FF486E73B70D510CFCB052D785EC9A73DE093B458B5C00E06D {
            get { return ResourceManager.GetString("resource0CFA7864959237FF486E73B70D510CFCB052D785EC9A73DE093B458B5C00E06D", resourceCulture); }
        }
        
        public static string resource9561AF967C088DB222001D39D58CDF25E70A114C4A933A345BE0C0268BCD09BC {
            get { return ResourceManager.GetString("resource9561AF967C088DB222001D39D58CDF25E70A114C4A933A345BE0C0268BCD09BC", resourceCulture); }
        }
        
        public static string resource6B73191A0A4B67420E61D51C9F207C35277EAF18FBBF5BEB52A320A23FE09653 {
            get { return ResourceManager.GetString("resource6B73191A0A4B67420E61D51C9F207C35277EAF18FBBF5BEB52A320A23FE09653", resourceCulture); }
        }
        
        public static string resourceCCDD25D4230FB997A7EE1166F8AFABD157248EB812EA55EC7C3D1B7C8AF7FA11 {
            get { return ResourceManager.GetString("resourceCCDD25D4230FB997A7EE1166F8AFABD157248EB812EA55EC7C3D1B7C8AF7FA11", resourceCulture); }
        }
        
        public static string resourceFB8B1D724E6A519D7C4B768C814DE094C612AC8C313AB4A39F4B16C96562072B {
            get { return ResourceManager.GetString("resourceFB8B1D724E6A519D7C4B768C814DE094C612AC8C313AB4A39F4B16C96562072B", resourceCulture); }
        }
        
        public static string resource89F6832560DEC0B7F8721D1FE3BA0B5036A5D1464CE4339BB16C3E1485BFEC34 {
            get { return ResourceManager.GetString("resource89F6832560DEC0B7F8721D1FE3BA0B5036A5D1464CE4339BB16C3E1485BFEC34", resourceCulture); }
        }
        
        public static string resource327D67F372F345B3CC84D142A70A06173A1CD0CB0208A2A3BF9ECCEC89886032 {
            get { return ResourceManager.GetString("resource327D67F372F345B3CC84D142A70A06173A1CD0CB0208A2A3BF9ECCEC89886032", resourceCulture); }
        }
        
        public static string resource73E674146A80E1B69E882D770ADB980C0ABFAC1169C2C00D24D77831E26C2678 {
            get { return ResourceManager.GetString("resource73E674146A80E1B69E882D770ADB980C0ABFAC1169C2C00D24D77831E26C2678", resourceCulture); }
        }
        
        public static string resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27 {
            get { return ResourceManager.GetString("resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27", resourceCulture); }
        }
        
        public static string resourceA30F70F1111EB834ACA92CD5771EABE4316085413C403E76D8B5EF0523A1825A {
            get { return ResourceManager.GetString("resourceA30F70F1111EB834ACA92CD5771EABE4316085413C403E76D8B5EF0523A1825A", resourceCulture); }
        }
        
        public static string resourceFC29920CAB065DBED96D1632F585EF21C7EDAB76659B9313DD3FE54852FA4BAA {
            get { return ResourceManager.GetString("resourceFC29920CAB065DBED96D1632F585EF21C7EDAB76659B9313DD3FE54852FA4BAA", resourceCulture); }
        }
        
        public static string resourceA908848F917827C54C5EADBE7BF8BBEB9C103675AE6B3CA696D3BCD67621996B {
            get { return ResourceManager.GetString("resourceA908848F917827C54C5EADBE7BF8BBEB9C103675AE6B3CA696D3BCD67621996B", resourceCulture); }
        }
        
        public static string resource80977860E3137624D7394ADB48E30765F89F7523509B95DD0A5F05A96864687D {
            get { return ResourceManager.GetString("resource80977860E3137624D7394ADB48E30765F89F7523509B95DD0A5F05A96864687D", resourceCulture); }
        }
    }
}
