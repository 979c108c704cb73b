namespace SolreTro.Financials.ViewModel.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Strings
    {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Strings()
        {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SolreTro.Financials.ViewModel.Properties.Strings", typeof(Strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        
        public static string resourceE97BA691189F51ADB7EDBD2C409603DD5E103D7642D7CFD5F4D2654935543492 {
            get {
                return ResourceManager.GetString("resourceE97BA691189F51ADB7EDBD2C409603DD5E103D7642D7CFD5F4D2654935543492", resourceCulture);
            }
        }
        
        public static string resource4E4F1565FB7C9F2A8B4B32B9AA3137AF684F3DA8A2CE97799D3A7117B14F07BE {
            get {
                return ResourceManager.GetString("resource4E4F1565FB7C9F2A8B4B32B9AA3137AF684F3DA8A2CE97799D3A7117B14F07BE", resourceCulture);
            }
        }
        
        public static string resource9115383D5E0D760D53DC0B573AC4F5F95422808CD9AA2CC7B6437F4581F83D99 {
            get {
                return ResourceManager.GetString("resource9115383D5E0D760D53DC0B573AC4F5F95422808CD9AA2CC7B6437F4581F83D99", resourceCulture);
            }
        }
        
        public static string resource2FCFF1241EC3404AA5DA4AB8FF2EF0A89FFBDE83C0DF1096E29431E303ABA8D4 {
            get {
                return ResourceManager.GetString("resource2FCFF1241EC3404AA5DA4AB8FF2EF0A89FFBDE83C0DF1096E29431E303ABA8D4", resourceCulture);
            }
        }
        
        public static string resource748FAC5D02D9FFB93340419FD5C7AE0A5747FA8CDCD6B8970193D0662368870E {
            get {
                return ResourceManager.GetString("resource748FAC5D02D9FFB93340419FD5C7AE0A5747FA8CDCD6B8970193D0662368870E", resourceCulture);
            }
        }
        
        public static string resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1 {
            get {
                return ResourceManager.GetString("resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", resourceCulture);
            }
        }
        
        public static string resource91E5FC2337DA7B5C71431121A4E2AD00DF8B935B91D1FF668051A1410288BA52 {
            get {
                return ResourceManager.GetString("resource91E5FC2337DA7B5C71431121A4E2AD00DF8B935B91D1FF668051A1410288BA52", resourceCulture);
            }
        }
        
        public static string resource6E139B08E3F6A11EE2D425B6EBE5FD32C6A8A1D262F142567F6AB710C748D4E6 {
            get {
                return ResourceManager.GetString("resource6E139B08E3F6A11EE2D425B6EBE5FD32C6A8A1D262F142567F6AB710C748D4E6", resourceCulture);
            }
        }
        
        public static string resource8A991C40ED40A6B43EA825AC02ADE9DD258845885FBCE147D2931A47B771E294 {
            get {
                return ResourceManager.GetString("resource8A991C40ED40A6B43EA825AC02ADE9DD258845885FBCE147D2931A47B771E294", resourceCulture);
            }
        }
        
        public static string resource7F660D3BD924A91B6320296FA92E4EC257498D43D09A95CD38C007CA084FF650 {
            get {
                return ResourceManager.GetString("resource7F660D3BD924A91B6320296FA92E4EC257498D43D09A95CD38C007CA084FF650", resourceCulture);
            }
        }
        
        public static string resourceDC937B59892604F5A86AC96936CD7FF09E25F18AE6B758E8014A24C7FA039E91 {
            get {
                return ResourceManager.GetString("resourceDC937B59892604F5A86AC96936CD7FF09E25F18AE6B758E8014A24C7FA039E91", resourceCulture);
            }
        }
        
        public static string resource0C2EAB5B8CCA8DDB34F0829874F87FC7BDA3B45F7561D68304EADCB9C3007A02 {
            get {
                return ResourceManager.GetString("resource0C2EAB5B8CCA8DDB34F0829874F87FC7BDA3B45F7561D68304EADCB9C3007A02", resourceCulture);
            }
        }
        
        public static string resource8A43D8F7AE35D3BB52D564C6077B1FC2A45D67B162BECCBC11CBEDE57C51A005 {
            get {
                return ResourceManager.GetString("resource8A43D8F7AE35D3BB52D564C6077B1FC2A45D67B162BECCBC11CBEDE57C51A005", resourceCulture);
            }
        }
        
        public static string resource113058F14AF95677E0F7B586EBFCBA44675BBC59494DE878BAEED7892DAAF70D {
            get {
                return ResourceManager.GetString("resource113058F14AF95677E0F7B586EBFCBA44675BBC59494DE878BAEED7892DAAF70D", resourceCulture);
            }
        }
        
        public static string resource8478509F4A151603617F63E623DAC25C3E11137CF17616E0194C86F55B7D3425 {
            get {
                return ResourceManager.GetString("resource8478509F4A151603617F63E623DAC25C3E11137CF17616E0194C86F55B7D3425", resourceCulture);
            }
        }
        
        public static string resource4794504A2CA6720E39936B9126690CDCEAB9FF89B3EF4068CE9BC21ADE2B7EF2 {
            get {
                return ResourceManager.GetString("resource4794504A2CA6720E39936B9126690CDCEAB9FF89B3EF4068CE9BC21ADE2B7EF2", resourceCulture);
            }
        }
        
        public static string resourceB47D196BC2F6EC56739C59583688B57DC4DF7C1D3EEC6D022392B18063E9193C {
            get {
                return ResourceManager.GetString("resourceB47D196BC2F6EC56739C59583688B57DC4DF7C1D3EEC6D022392B18063E9193C", resourceCulture);
            }
        }
        
        public static string resourceA4241625836E09B46D6AD987EDDC91239169328229D1F8706630A6985B79CCF8 {
            get {
                return ResourceManager.GetString("resourceA4241625836E09B46D6AD987EDDC91239169328229D1F8706630A6985B79CCF8", resourceCulture);
            }
        }
        
        public static string resource785F8614D781266A43D297A6F93CA6718797E72FD8C7E2EAEFAF3266C8B442D2 {
            get {
                return ResourceManager.GetString("resource785F8614D781266A43D297A6F93CA6718797E72FD8C7E2EAEFAF3266C8B442D2", resourceCulture);
            }
        }
        
        public static string resourceDF3A41F52A3CC395E4ADB3993E4E9193EDBED09DDDB0C54EF7659A2A662C7A2E {
            get {
                return ResourceManager.GetString("resourceDF3A41F52A3CC395E4ADB3993E4E9193EDBED09DDDB0C54EF7659A2A662C7A2E", resourceCulture);
            }
        }
        
        public static string resource32E6B727851B9B0685AEE7428963E25D0B105A85FBCAEF684BF0A20CB5221F7B {
            get {
                return ResourceManager.GetString("resource32E6B727851B9B0685AEE7428963E25D0B105A85FBCAEF684BF0A20CB5221F7B", resourceCulture);
            }
        }
        
        public static string resource806284416F887FECEAC6A87576C675F7AB3FBD5F06DE8253026A855C993D2774 {
            get {
                return ResourceManager.GetString("resource806284416F887FECEAC6A87576C675F7AB3FBD5F06DE8253026A855C993D2774", resourceCulture);
            }
        }
        
        public static string resource0282E09FE31F04F01ACC0D273B0AAF3EFCB4AD740658D2043DB6968C19183B0F {
            get {
                return ResourceManager.GetString("resource0282E09FE31F04F01ACC0D273B0AAF3EFCB4AD740658D2043DB6968C19183B0F", resourceCulture);
            }
        }
        
        public static string resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794 {
            get {
                return ResourceManager.GetString("resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", resourceCulture);
            }
        }
        
        public static string resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768 {
            get {
                return ResourceManager.GetString("resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", resourceCulture);
            }
        }
        
        public static string resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A {
            get {
                return ResourceManager.GetString("resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", resourceCulture);
            }
        }
        
        public static string resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D {
            get {
                return ResourceManager.GetString("resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", resourceCulture);
            }
        }
        
        public static string resource443AFA25AB6A4B4E4F60F858FB053363E8AC8638A8227E3772425D32FAB0645F {
            get {
                return ResourceManager.GetString("resource443AFA25AB6A4B4E4F60F858FB053363E8AC8638A8227E3772425D32FAB0645F", resourceCulture);
            }
        }
        
        public static string resourceC8D6BF7A0A3F61A05667C0888034759ADD9E23065C7DC0834D99B9AFB28C8D8A {
            get {
                return ResourceManager.GetString("resourceC8D6BF7A0A3F61A05667C0888034759ADD9E23065C7DC0834D99B9AFB28C8D8A", resourceCulture);
            }
        }
        
        public static string resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186 {
            get {
                return ResourceManager.GetString("resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", resourceCulture);
            }
        }
        
        public static string resource6AF7CDB9B01707632D0408F3F7B7248DEC98200F862C7D020F7D6EA811F5CDA4 {
            get {
                return ResourceManager.GetString("resource6AF7CDB9B01707632D0408F3F7B7248DEC98200F862C7D020F7D6EA811F5CDA4", resourceCulture);
            }
        }
        
        public static string resource8FF89D03378282CB32468E7E5FE088397EDC3BD536E564D5C93C5CE8945E1370 {
            get {
                return ResourceManager.GetString("resource8FF89D03378282CB32468E7E5FE088397EDC3BD536E564D5C93C5CE8945E1370", resourceCulture);
            }
        }
        
        public static string resource0DDA42D3D20E60D261E0946B5ABBB56D1BDA50A3D5CB1A0AAEB46FB4C8A3621D {
            get {
                return ResourceManager.GetString("resource0DDA42D3D20E60D261E0946B5ABBB56D1BDA50A3D5CB1A0AAEB46FB4C8A3621D", resourceCulture);
            }
        }
        
        public static string resourceC6F645D89062397FF8D2817FCE3A4894FB364378B1E9F5986E91E40DFB2E7B3C {
            get {
                return ResourceManager.GetString("resourceC6F645D89062397FF8D2817FCE3A4894FB364378B1E9F5986E91E40DFB2E7B3C", resourceCulture);
            }
        }
        
        public static string resource517F647B3EB99C029372AE6BFA3F88077A0C653140D8A540D889FBD845AA0BD5 {
            get {
                return ResourceManager.GetString("resource517F647B3EB99C029372AE6BFA3F88077A0C653140D8A540D889FBD845AA0BD5", resourceCulture);
            }
        }
        
        public static string resourceDA13A5E89FFDE3555F70F8839323B6348C69017489DF07BAE532202A49DB7030 {
            get {
                return ResourceManager.GetString("resourceDA13A5E89FFDE3555F70F8839323B6348C69017489DF07BAE532202A49DB7030", resourceCulture);
            }
        }
        
        public static string resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197 {
            get {
                return ResourceManager.GetString("resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", resourceCulture);
            }
        }
        
        public static string resourceD0A548AA17A37F657A460C59EF7B95F47C893C5DEDCB7AEC297A57CF4D5D1967 {
            get {
                return ResourceManager.GetString("resourceD0A548AA17A37F657A460C59EF7B95F47C893C5DEDCB7AEC297A57CF4D5D1967", resourceCulture);
            }
        }
        
        public static string resource06BF46BDAA4DD5752925F45264A25F73B4F4343AA4F7AC152F7754857BF4A5E8 {
            get {
                return ResourceManager.GetString("resource06BF46BDAA4DD5752925F45264A25F73B4F4343AA4F7AC152F7754857BF4A5E8", resourceCulture);
            }
        }
        
        public static string resource6FDD3789D4CAB376F1CE65EF79380726A71FF21E8F31A496CE3804CB77F748D9 {
            get {
                return ResourceManager.GetString("resource6FDD3789D4CAB376F1CE65EF79380726A71FF21E8F31A496CE3804CB77F748D9", resourceCulture);
            }
        }
        
        public static string resourceE12600F75E1AC40B3328FDD675D955696714AA3A6543F7E67D1D5CA8C569241F {
            get {
                return ResourceManager.GetString("resourceE12600F75E1AC40B3328FDD675D955696714AA3A6543F7E67D1D5CA8C569241F", resourceCulture);
            }
        }
        
        public static string resource49E96D7CDF58069CC793555324E2226642F2F7F8BFFF4CEBE0C11A61EECEF60A {
            get {
                return ResourceManager.GetString("resource49E96D7CDF58069CC793555324E2226642F2F7F8BFFF4CEBE0C11A61EECEF60A", resourceCulture);
            }
        }
        
        public static string resource3AD9A029EC1F1EC15250D3F4B15478F9E39D95154F4FDA3E11BBE0FFB92AD73C {
            get {
                return ResourceManager.GetString("resource3AD9A029EC1F1EC15250D3F4B15478F9E39D95154F4FDA3E11BBE0FFB92AD73C", resourceCulture);
            }
        }
        
        public static string resource2D700AB232464414DD3EF5390068087580D63AC914E9257D3020EC478ACF7E11 {
            get {
                return ResourceManager.GetString("resource2D700AB232464414DD3EF5390068087580D63AC914E9257D3020EC478ACF7E11", resourceCulture);
            }
        }
        
        public static string resource59D75D3487DF6CCD7963260B71C4E36171896DECB827CFFA30BAAAD41B0A7033 {
            get {
                return ResourceManager.GetString("resource59D75D3487DF6CCD7963260B71C4E36171896DECB827CFFA30BAAAD41B0A7033", resourceCulture);
            }
        }
        
        public static string resourceB6F52C68587F3C82E775035E7A5922E1E09993BE12F3B1D5B8DCFDC05D9410D9 {
            get {
                return ResourceManager.GetString("resourceB6F52C68587F3C82E775035E7A5922E1E09993BE12F3B1D5B8DCFDC05D9410D9", resourceCulture);
            }
        }
        
        public static string resourceF3BFF7AB2912A8AD91C79BC386AFD5619D1CE18D97FF163A0504EF3358A60BFC {
            get {
                return ResourceManager.GetString("resourceF3BFF7AB2912A8AD91C79BC386AFD5619D1CE18D97FF163A0504EF3358A60BFC", resourceCulture);
            }
        }
        
        public static string resource64CECB8A6EF3F808E1CE69388BEA6E394D9CBCECD7B678F2E7BE32624EBE0D28 {
            get {
                return ResourceManager.GetString("resource64CECB8A6EF3F808E1CE69388BEA6E394D9CBCECD7B678F2E7BE32624EBE0D28", resourceCulture);
            }
        }
        
        public static string resourceD31FB0EBE715D440562BE86BF11EF9239FACA00FA29871C55DB9A21BC27DEFD8 {
            get {
                return ResourceManager.GetString("resourceD31FB0EBE715D440562BE86BF11EF9239FACA00FA29871C55DB9A21BC27DEFD8", resourceCulture);
            }
        }
        
        public static string resource8B457D08FA696FBE5F36B97C651BED33DE54887CA937198DCCD897E6C05AAD9E {
            get {
                return ResourceManager.GetString("resource8B457D08FA696FBE5F36B97C651BED33DE54887CA937198DCCD897E6C05AAD9E", resourceCulture);
            }
        }
        
        public static string resourceF80D20287E357CD5C2B071D8EE739AE5D0324393CA9EA7AF5E19FBB1F0351FC8 {
            get {
                return ResourceManager.GetString("resourceF80D20287E357CD5C2B071D8EE739AE5D0324393CA9EA7AF5E19FBB1F0351FC8", resourceCulture);
            }
        }
        
        public static string resourceA673DF4AEE4C2D8B6783128FAFEFC1B941BC8837C772D2D9EA4253CFB8F33198 {
            get {
                return ResourceManager.GetString("resourceA673DF4AEE4C2D8B6783128FAFEFC1B941BC8837C772D2D9EA4253CFB8F33198", resourceCulture);
            }
        }
        
        public static string resource2FB8F83B5DFCEDFA5BEAF12928A417416869FF448632D9E3C31F3727217B291D {
            get {
                return ResourceManager.GetString("resource2FB8F83B5DFCEDFA5BEAF12928A417416869FF448632D9E3C31F3727217B291D", resourceCulture);
            }
        }
        
        public static string resource6659338CA3EEDCB1D276DA1CB97EFB6488B57AD5AACB3B96A9927FA636873630 {
            get {
                return ResourceManager.GetString("resource6659338CA3EEDCB1D276DA1CB97EFB6488B57AD5AACB3B96A9927FA636873630", resourceCulture);
            }
        }
        
        public static string resourceA4783E73A66EEBA767ACFC16D93DD6560DE9D635B1A3237A581F18CF7A8D66F4 {
            get {
                return ResourceManager.GetString("resourceA4783E73A66EEBA767ACFC16D93DD6560DE9D635B1A3237A581F18CF7A8D66F4", resourceCulture);
            }
        }
        
        public static string resourceB08E60BD5A3AD623BAB87A267B5A91318C05CB07672A48D4446621D13175E4E6 {
            get {
                return ResourceManager.GetString("resourceB08E60BD5A3AD623BAB87A267B5A91318C05CB07672A48D4446621D13175E4E6", resourceCulture);
            }
        }
        
        public static string resourceDD8E31F2C5D9E5B66472BE601CE7FD9042A3715856C13E5221ED023B2F91E998 {
            get {
                return ResourceManager.GetString("resourceDD8E31F2C5D9E5B66472BE601CE7FD9042A3715856C13E5221ED023B2F91E998", resourceCulture);
            }
        }
        
        public static string resource8515D5EEF4D6B35382AB0A93651FAEDD424FA64032CCB84316CE50EC17BD4EC5 {
            get {
                return ResourceManager.GetString("resource8515D5EEF4D6B35382AB0A93651FAEDD424FA64032CCB84316CE50EC17BD4EC5", resourceCulture);
            }
        }
        
        public static string resource2B8F8F8412D2DE1A958FF643C411C5503205A01B3BFD823D9E2C580F7EB020F7 {
            get {
                return ResourceManager.GetString("resource2B8F8F8412D2DE1A958FF643C411C5503205A01B3BFD823D9E2C580F7EB020F7", resourceCulture);
            }
        }
        
        public static string resource8564B2323B7B63A68A7D80C4A999D2FA717030D12EE6CFCD1625C5BCD9006AF9 {
            get {
                return ResourceManager.GetString("resource8564B2323B7B63A68A7D80C4A999D2FA717030D12EE6CFCD1625C5BCD9006AF9", resourceCulture);
            }
        }
        
        public static string resourceE7F6C011776E8DB7CD330B54174FD76F7D0216B612387A5FFCFB81E6F0919683 {
            get {
                return ResourceManager.GetString("resourceE7F6C011776E8DB7CD330B54174FD76F7D0216B612387A5FFCFB81E6F0919683", resourceCulture);
            }
        }
        
        public static string resourceDBB502CB94A22CED1B1ABD154BB2BAE6BF6991CD33FBBE70A991C0B579B7329B {
            get {
                return ResourceManager.GetString("resourceDBB502CB94A22CED1B1ABD154BB2BAE6BF6991CD33FBBE70A991C0B579B7329B", resourceCulture);
            }
        }
        
        public static string resource23121DB0809BD6D3CB3BCEB9373B62FB3B584348DC459D3966A2C9E638B47A4E {
            get {
                return ResourceManager.GetString("resource23121DB0809BD6D3CB3BCEB9373B62FB3B584348DC459D3966A2C9E638B47A4E", resourceCulture);
            }
        }
        
        public static string resourceAE053713962AEFF676E0F0DBED569013C0E8443BA0306BEC136004A89F2D2AA9 {
            get {
                return ResourceManager.GetString("resourceAE053713962AEFF676E0F0DBED569013C0E8443BA0306BEC136004A89F2D2AA9", resourceCulture);
            }
        }
        
        public static string resourceAAC310D0946F312B7E873F640EDB0F872603424229A2F95D133D51E2EC38D9C7 {
            get {
                return ResourceManager.GetString("resourceAAC310D0946F312B7E873F640EDB0F872603424229A2F95D133D51E2EC38D9C7", resourceCulture);
            }
        }
        
        public static string resource5C5E946E873ACB609AADDFBF86472E5BAD4D9E5F3ACA58AD2B53105266E4E66F {
            get {
                return ResourceManager.GetString("resource5C5E946E873ACB609AADDFBF86472E5BAD4D9E5F3ACA58AD2B53105266E4E66F", resourceCulture);
            }
        }
        
        public static string resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926 {
            get {
                return ResourceManager.GetString("resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", resourceCulture);
            }
        }
        
        public static string resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30 {
            get {
                return ResourceManager.GetString("resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", resourceCulture);
            }
        }
        
        public static string resource197CCB415944E2D3A16F7F1A331AC72ABE5ADE90D00D279EC4858203788BE6AD {
            get {
                return ResourceManager.GetString("resource197CCB415944E2D3A16F7F1A331AC72ABE5ADE90D00D279EC4858203788BE6AD", resourceCulture);
            }
        }
        
        public static string resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01 {
            get {
                return ResourceManager.GetString("resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01", resourceCulture);
            }
        }
        
        public static string resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209 {
            get {
                return ResourceManager.GetString("resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209", resourceCulture);
            }
        }
        
        public static string resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F {
            get {
                return ResourceManager.GetString("resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F", resourceCulture);
            }
        }
        
        public static string resourceB66183E28C1AE8B3B6E6913506A302C8F71A34835ED5A5421FABF1AA3149681B {
            get {
                return ResourceManager.GetString("resourceB66183E28C1AE8B3B6E6913506A302C8F71A34835ED5A5421FABF1AA3149681B", resourceCulture);
            }
        }
        
        public static string resourceF789DDB4299744EC11E5C872650F26AC6C6A04ECCD67FEDCD508C6E77D913C2E {
            get {
                return ResourceManager.GetString("resourceF789DDB4299744EC11E5C872650F26AC6C6A04ECCD67FEDCD508C6E77D913C2E", resourceCulture);
            }
        }
        
        public static string resource0BA878F09AE33AF4FCCB4DBF87746DAB5F6AC7335E667CFC3E849016FC3769CF {
            get {
                return ResourceManager.GetString("resource0BA878F09AE33AF4FCCB4DBF87746DAB5F6AC7335E667CFC3E849016FC3769CF", resourceCulture);
            }
        }
        
        public static string resource41D1DCCD6C1D2BB2A3C090713725AC182A78A50A21E4D132E7546887B2C06BFD {
            get {
                return ResourceManager.GetString("resource41D1DCCD6C1D2BB2A3C090713725AC182A78A50A21E4D132E7546887B2C06BFD", resourceCulture);
            }
        }
        
        public static string resource2EFD478962E7209F845065C643506862D14AF3638530B15B0FC58950D11ABE5D {
            get {
                return ResourceManager.GetString("resource2EFD478962E7209F845065C643506862D14AF3638530B15B0FC58950D11ABE5D", resourceCulture);
            }
        }
        
        public static string resource856928DEA8BFA402B085E37B385C9D6E19063016AA61FAA0D2544190FBD11C56 {
            get {
                return ResourceManager.GetString("resource856928DEA8BFA402B085E37B385C9D6E19063016AA61FAA0D2544190FBD11C56", resourceCulture);
            }
        }
        
        public static string resource6E5C9321C468F662BD21931E4E44AA34D060E9FCA0C00D099CD8412191CF1ABD {
            get {
                return ResourceManager.GetString("resource6E5C9321C468F662BD21931E4E44AA34D060E9FCA0C00D099CD8412191CF1ABD", resourceCulture);
            }
        }
        
        public static string resourceF38A5D1D559811EDCF7181E60D75A4A10EBAE47AF64A96616660048EF127B74C {
            get {
                return ResourceManager.GetString("resourceF38A5D1D559811EDCF7181E60D75A4A10EBAE47AF64A96616660048EF127B74C", resourceCulture);
            }
        }
        
        public static string resourceE970951CFB6B60B18418085390E962287C0234722262E048452D64CFA07B2634 {
            get {
                return ResourceManager.GetString("resourceE970951CFB6B60B18418085390E962287C0234722262E048452D64CFA07B2634", resourceCulture);
            }
        }
        
        public static string resourceDC41C35A926F24C3EBEB65227500561B415AA7B42B47B8CCF8CCA393B6B5F7B6 {
            get {
                return ResourceManager.GetString("resourceDC41C35A926F24C3EBEB65227500561B415AA7B42B47B8CCF8CCA393B6B5F7B6", resourceCulture);
            }
        }
        
        public static string resourceAE055861CF9B98177906C2AA53F55885D47515AF743433CE89183B8BB0F878A7 {
            get {
                return ResourceManager.GetString("resourceAE055861CF9B98177906C2AA53F55885D47515AF743433CE89183B8BB0F878A7", resourceCulture);
            }
        }
        
        public static string resourceE95F4AC7C71DAA718DA0E1AC40F0D3F94241821D8E864300AB4ADA9EF76CDD16 {
            get {
                return ResourceManager.GetString("resourceE95F4AC7C71DAA718DA0E1AC40F0D3F94241821D8E864300AB4ADA9EF76CDD16", resourceCulture);
            }
        }
        
        public static string resource78BF161C529FC01782423D9B53E6EE6D78E4B4157082CB657DC830DD338336EF {
            get {
                return ResourceManager.GetString("resource78BF161C529FC01782423D9B53E6EE6D78E4B4157082CB657DC830DD338336EF", resourceCulture);
            }
        }
        
        public static string resource25EA78E126EA4C6DA9B00811DD959A22B7E095803CCDF471301E9206F7066E7F {
            get {
                return ResourceManager.GetString("resource25EA78E126EA4C6DA9B00811DD959A22B7E095803CCDF471301E9206F7066E7F", resourceCulture);
            }
        }
        
        public static string resourceE3C7C4B2A27B48E5D6D174C408262991CC6E9AB089F179926B71FE33F0383161 {
            get {
                return ResourceManager.GetString("resourceE3C7C4B2A27B48E5D6D174C408262991CC6E9AB089F179926B71FE33F0383161", resourceCulture);
            }
        }
        
        public static string resource8103DA5ECED4BB7F6FA5CA527B6AB8BEF2F30D8DAEF17CE941FFB4B622CD73B8 {
            get {
                return ResourceManager.GetString("resource8103DA5ECED4BB7F6FA5CA527B6AB8BEF2F30D8DAEF17CE941FFB4B622CD73B8", resourceCulture);
            }
        }
        
        public static string resource9FCF4F243F2FA2C30EFE9B44DF6DFE7918F20F791D80B13EB8F3F8B43BE0A7DC {
            get {
                return ResourceManager.GetString("resource9FCF4F243F2FA2C30EFE9B44DF6DFE7918F20F791D80B13EB8F3F8B43BE0A7DC", resourceCulture);
            }
        }
        
        public static string resource9AE719E2059C4BE9FD886E33FC9ECFF93FB17A4A119C2159A97E4D996A9A8818 {
            get {
                return ResourceManager.GetString("resource9AE719E2059C4BE9FD886E33FC9ECFF93FB17A4A119C2159A97E4D996A9A8818", resourceCulture);
            }
        }
        
        public static string resource5FD0F7B87F342AD9F6035F887D9DE29B774AF5F3682EB2954BC195E7327EFD16 {
            get {
                return ResourceManager.GetString("resource5FD0F7B87F342AD9F6035F887D9DE29B774AF5F3682EB2954BC195E7327EFD16", resourceCulture);
            }
        }
        
        public static string resource22557284024619D9E1D4FBB34D460E63E03065E41495D5D1161ADC48D70C79D3 {
            get {
                return ResourceManager.GetString("resource22557284024619D9E1D4FBB34D460E63E03065E41495D5D1161ADC48D70C79D3", resourceCulture);
            }
        }
        
        public static string resource45B85A553E6A74604FD6D34F32BABBDBEBD53273FB30661B9A34152B484AE4FB {
            get {
                return ResourceManager.GetString("resource45B85A553E6A74604FD6D34F32BABBDBEBD53273FB30661B9A34152B484AE4FB", resourceCulture);
            }
        }
        
        public static string resource2D5676CBA29E28DB72C69131A239475456A6D0E43ACCBF522FED36B9004576C3 {
            get {
                return ResourceManager.GetString("resource2D5676CBA29E28DB72C69131A239475456A6D0E43ACCBF522FED36B9004576C3", resourceCulture);
            }
        }
        
        public static string resource7E7B309F7F04A7D6D8E1CA961360CDA8BC6A6AA2FD5086EBD695DD425D72AA3F {
            get {
                return ResourceManager.GetString("resource7E7B309F7F04A7D6D8E1CA961360CDA8BC6A6AA2FD5086EBD695DD425D72AA3F", resourceCulture);
            }
        }
        
        public static string resourceE79AD5F920FEA595E3817EEA3C7A970F5DEA4254E1654DEFE732CC42E4D245FB {
            get {
                return ResourceManager.GetString("resourceE79AD5F920FEA595E3817EEA3C7A970F5DEA4254E1654DEFE732CC42E4D245FB", resourceCulture);
            }
        }
        
        public static string resource705F16C7FF68241DB305840B6717374B17A5CA00818539329483E7B8B1F75523 {
            get {
                return ResourceManager.GetString("resource705F16C7FF68241DB305840B6717374B17A5CA00818539329483E7B8B1F75523", resourceCulture);
            }
        }
        
        public static string resourceEB2D9DCF1C1030069D907399A9345BD80653914E52C6E4CAB68F8782C4801425 {
            get {
                return ResourceManager.GetString("resourceEB2D9DCF1C1030069D907399A9345BD80653914E52C6E4CAB68F8782C4801425", resourceCulture);
            }
        }
        
        public static string resource652477771BDE076F27D338499C538B0ECB58D5833DE64E5C291DFBDD8AC827DD {
            get {
                return ResourceManager.GetString("resource652477771BDE076F27D338499C538B0ECB58D5833DE64E5C291DFBDD8AC827DD", resourceCulture);
            }
        }
        
        public static string resourceB6400B9979EE654701BFBC5E66E6B887EF878EBA6469CBDED4D74908942E7BF4 {
            get {
                return ResourceManager.GetString("resourceB6400B9979EE654701BFBC5E66E6B887EF878EBA6469CBDED4D74908942E7BF4", resourceCulture);
            }
        }
        
        public static string resource37097782C6173D7A07DE566E8F2650D91570C57C237C9D8B89A79D1DD3A170A7 {
            get {
                return ResourceManager.GetString("resource37097782C6173D7A07DE566E8F2650D91570C57C237C9D8B89A79D1DD3A170A7", resourceCulture);
            }
        }
        
        public static string resource93317687ADC4B0F80A52789C2A441CD25EBAFA1DA5510FD9022734C7AA80CF7C {
            get {
                return ResourceManager.GetString("resource93317687ADC4B0F80A52789C2A441CD25EBAFA1DA5510FD9022734C7AA80CF7C", resourceCulture);
            }
        }
        
        public static string resourceDC4D3F38FD0984B4249BC4F85CD01E84AFF7A192D53E5412D4D50A02E87E9D3A {
            get {
                return ResourceManager.GetString("resourceDC4D3F38FD0984B4249BC4F85CD01E84AFF7A192D53E5412D4D50A02E87E9D3A", resourceCulture);
            }
        }
        
        public static string resource98442FA4249F5EB0F53C8BB1BB4BB2257421BD36EA1EB9339859B2D4682B7D99 {
            get {
                return ResourceManager.GetString("resource98442FA4249F5EB0F53C8BB1BB4BB2257421BD36EA1EB9339859B2D4682B7D99", resourceCulture);
            }
        }
        
        public static string resource490E8D5651D19368C6A4E380E1323E6D72C41BC7900D187D89FC9EEE12219D95 {
            get {
                return ResourceManager.GetString("resource490E8D5651D19368C6A4E380E1323E6D72C41BC7900D187D89FC9EEE12219D95", resourceCulture);
            }
        }
        
        public static string resource8FABF0C840821FA124FF87F7B0456FD4EE5436D21D961F1B5CEAB33FA1FB19E4 {
            get {
                return ResourceManager.GetString("resource8FABF0C840821FA124FF87F7B0456FD4EE5436D21D961F1B5CEAB33FA1FB19E4", resourceCulture);
            }
        }
        
        public static string resource6B8996FFCBAE2252A12B6328E36EABD46C9D9DC37F0F750D0AC0C96DF834EA2B {
            get {
                return ResourceManager.GetString("resource6B8996FFCBAE2252A12B6328E36EABD46C9D9DC37F0F750D0AC0C96DF834EA2B", resourceCulture);
            }
        }
        
        public static string resource9A70718456CCA4554CAE531DEE24536025A0F75F936E7074640BAA5B8A5E3102 {
            get {
                return ResourceManager.GetString("resource9A70718456CCA4554CAE531DEE24536025A0F75F936E7074640BAA5B8A5E3102", resourceCulture);
            }
        }
        
        public static string resource2933C15A0D2AB9C92111DFB34EC1E7F316FF2B50A3D90504370EB876AC974B5E {
            get {
                return ResourceManager.GetString("resource2933C15A0D2AB9C92111DFB34EC1E7F316FF2B50A3D90504370EB876AC974B5E", resourceCulture);
            }
        }
        
        public static string resourceF42DECEEC94151CC95628D408773A67571E4CBD6B98387BCF823FE1912A2B929 {
            get {
                return ResourceManager.GetString("resourceF42DECEEC94151CC95628D408773A67571E4CBD6B98387BCF823FE1912A2B929", resourceCulture);
            }
        }
        
        public static string resource33C89244C6B4C7A97927F54DB2D11E3FAA07F70AEEC1E666943FAEFCF186D45B {
            get {
                return ResourceManager.GetString("resource33C89244C6B4C7A97927F54DB2D11E3FAA07F70AEEC1E666943FAEFCF186D45B", resourceCulture);
            }
        }
        
        public static string resource5696D903FACBB6E1469935D4293FE88F288142BDBFB7D4E3D5DC36285FDBC5B8 {
            get {
                return ResourceManager.GetString("resource5696D903FACBB6E1469935D4293FE88F288142BDBFB7D4E3D5DC36285FDBC5B8", resourceCulture);
            }
        }
        
        public static string resourceAE69C60AC8414CD46F3B53336A097CE18D478933831B7990AEB120E922AF76D8 {
            get {
                return ResourceManager.GetString("resourceAE69C60AC8414CD46F3B53336A097CE18D478933831B7990AEB120E922AF76D8", resourceCulture);
            }
        }
        
        public static string resource52CC2B5015E7D2E0BA8691B3DFADAF7D4564067A67A09732ADE5E25E49CDBF42 {
            get {
                return ResourceManager.GetString("resource52CC2B5015E7D2E0BA8691B3DFADAF7D4564067A67A09732ADE5E25E49CDBF42", resourceCulture);
            }
        }
        
        public static string resourceC7897E45753AC07F4CE892750874E76AF227A73D56840B224A81891D7520945A {
            get {
                return ResourceManager.GetString("resourceC7897E45753AC07F4CE892750874E76AF227A73D56840B224A81891D7520945A", resourceCulture);
            }
        }
        
        public static string resource8290035D4CF4B73639357A7251E0192EBE5B5242A6A3E3148F764C10E73291B2 {
            get {
                return ResourceManager.GetString("resource8290035D4CF4B73639357A7251E0192EBE5B5242A6A3E3148F764C10E73291B2", resourceCulture);
            }
        }
        
        public static string resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468 {
            get {
                return ResourceManager.GetString("resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", resourceCulture);
            }
        }
        
        public static string resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E {
            get {
                return ResourceManager.GetString("resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", resourceCulture);
            }
        }
        
        public static string resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0 {
            get {
                return ResourceManager.GetString("resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", resourceCulture);
            }
        }
        
        public static string resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF {
            get {
                return ResourceManager.GetString("resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", resourceCulture);
            }
        }
        
        public static string resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132 {
            get {
                return ResourceManager.GetString("resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", resourceCulture);
            }
        }
        
        public static string resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27 {
            get {
                return ResourceManager.GetString("resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", resourceCulture);
            }
        }
        
        public static string resource312B2126A3C06EA956E9E904ECA1F22BDC957E937060A21BBF17CDC49CED86F1 {
            get {
                return ResourceManager.GetString("resource312B2126A3C06EA956E9E904ECA1F22BDC957E937060A21BBF17CDC49CED86F1", resourceCulture);
            }
        }
        
        public static string resource1C6A542794008F3E7CADCB976257AC14263D2DF13B7858E89D488ACD070A07D8 {
            get {
                return ResourceManager.GetString("resource1C6A542794008F3E7CADCB976257AC14263D2DF13B7858E89D488ACD070A07D8", resourceCulture);
            }
        }
        
        public static string resource0C2D3B8713B00333AA08D38C6091EAC8F7B1B39A145EB16AB066C9DC3ADFC87F {
            get {
                return ResourceManager.GetString("resource0C2D3B8713B00333AA08D38C6091EAC8F7B1B39A145EB16AB066C9DC3ADFC87F", resourceCulture);
            }
        }
        
        public static string resourceAF33ECDD30EF452C8EB590AD77BFDF59B74C8829CAB53DF56A193865242F0247 {
            get {
                return ResourceManager.GetString("resourceAF33ECDD30EF452C8EB590AD77BFDF59B74C8829CAB53DF56A193865242F0247", resourceCulture);
            }
        }
        
        public static string resourceA3F813CE61D0AE2725A6BC24A5F55343AE730C324CF062705A3D158AB26DE46A {
            get {
                return ResourceManager.GetString("resourceA3F813CE61D0AE2725A6BC24A5F55343AE730C324CF062705A3D158AB26DE46A", resourceCulture);
            }
        }
        
        public static string resourceE9C8ADD45B83B15C07415DA7F4A307869BC0126919ED481A0782A7BBDF347EDD {
            get {
                return ResourceManager.GetString("resourceE9C8ADD45B83B15C07415DA7F4A307869BC0126919ED481A0782A7BBDF347EDD", resourceCulture);
            }
        }
        
        public static string resource9E004987ADF1A169D0AFFDFD06AF18BBD7224C39AC35D418DEAB429061F1D456 {
            get {
                return ResourceManager.GetString("resource9E004987ADF1A169D0AFFDFD06AF18BBD7224C39AC35D418DEAB429061F1D456", resourceCulture);
            }
        }
        
        public static string resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674 {
            get {
                return ResourceManager.GetString("resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674", resourceCulture);
            }
        }
        
        public static string resource6CA1117264A4B3E5EB3D49AEB84D042EDF30C63985CDADB795F271E9B4E790DF {
            get {
                return ResourceManager.GetString("resource6CA1117264A4B3E5EB3D49AEB84D042EDF30C63985CDADB795F271E9B4E790DF", resourceCulture);
            }
        }
        
        public static string resource19F940DA0F2376FABB24F1D9EE3DD73A144A388BCDA7C9345BC21CDD53D8CD4C {
            get {
                return ResourceManager.GetString("resource19F940DA0F2376FABB24F1D9EE3DD73A144A388BCDA7C9345BC21CDD53D8CD4C", resourceCulture);
            }
        }
        
        public static string resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA {
            get {
                return ResourceManager.GetString("resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", resourceCulture);
            }
        }
        
        public static string resource50871E724AAEF2050BA2858449454181C076A038216AC54FCD65A63BEDC1C5E2 {
            get {
                return ResourceManager.GetString("resource50871E724AAEF2050BA2858449454181C076A038216AC54FCD65A63BEDC1C5E2", resourceCulture);
            }
        }
        
        public static string resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120 {
            get {
                return ResourceManager.GetString("resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", resourceCulture);
            }
        }
        
        public static string resource6DBD255A9620BEA85EA3CBE6443891E821B09470041A0D8071B596AC44FD1331 {
            get {
                return ResourceManager.GetString("resource6DBD255A9620BEA85EA3CBE6443891E821B09470041A0D8071B596AC44FD1331", resourceCulture);
            }
        }
        
        public static string resource93901A59AABEDA54C568A1569B72D05D92CD9722643590257BBC963575A13501 {
            get {
                return ResourceManager.GetString("resource93901A59AABEDA54C568A1569B72D05D92CD9722643590257BBC963575A13501", resourceCulture);
            }
        }
        
        public static string resource5D4B276093B8BC1A178109123F8BCADB686718EC9B1A022C7FD4784E83291C0E {
            get {
                return ResourceManager.GetString("resource5D4B276093B8BC1A178109123F8BCADB686718EC9B1A022C7FD4784E83291C0E", resourceCulture);
            }
        }
        
        public static string resource0B4D7F8858BC3DFD87CA92295299A27A9E3A19BAC18F062DFD1731D9B170955C {
            get {
                return ResourceManager.GetString("resource0B4D7F8858BC3DFD87CA92295299A27A9E3A19BAC18F062DFD1731D9B170955C", resourceCulture);
            }
        }
        
        public static string resource4F01511FC7EEBB985AD89DFCB8ACBF3EE57E3B07F90FF7AB305F60EE5D4EB6AB {
            get {
                return ResourceManager.GetString("resource4F01511FC7EEBB985AD89DFCB8ACBF3EE57E3B07F90FF7AB305F60EE5D4EB6AB", resourceCulture);
            }
        }
        
        public static string resource9D60841E0A7891DF0FD55B24D5C883A5D92AE544808675C2EC84537C12589C49 {
            get {
                return ResourceManager.GetString("resource9D60841E0A7891DF0FD55B24D5C883A5D92AE544808675C2EC84537C12589C49", resourceCulture);
            }
        }
        
        public static string resource79CF5D808D0963506CB603E9329098FAA735A6E6224500DDBBE4AFAF91B9E855 {
            get {
                return ResourceManager.GetString("resource79CF5D808D0963506CB603E9329098FAA735A6E6224500DDBBE4AFAF91B9E855", resourceCulture);
            }
        }
        
        public static string resourceDE07D07209556C79B9EBB275D801FB2074D1460474841A5D9D8B0475D01DC826 {
            get {
                return ResourceManager.GetString("resourceDE07D07209556C79B9EBB275D801FB2074D1460474841A5D9D8B0475D01DC826", resourceCulture);
            }
        }
        
        public static string resource2D5B5E6ED63F2B77C080FF515A15F63A5D33B64B3FCC5657317BF6D54FF6EAC0 {
            get {
                return ResourceManager.GetString("resource2D5B5E6ED63F2B77C080FF515A15F63A5D33B64B3FCC5657317BF6D54FF6EAC0", resourceCulture);
            }
        }
        
        public static string resource57FBEF7F3276B10F7A3A947358B35DA03700E3D9BC2029610FA909669543B6EF {
            get {
                return ResourceManager.GetString("resource57FBEF7F3276B10F7A3A947358B35DA03700E3D9BC2029610FA909669543B6EF", resourceCulture);
            }
        }
        
        public static string resource6238EC7641B606F476C06DC7FA31711F8C5D515388704FE159551FD450968DEA {
            get {
                return ResourceManager.GetString("resource6238EC7641B606F476C06DC7FA31711F8C5D515388704FE159551FD450968DEA", resourceCulture);
            }
        }
        
        public static string resourceA8D13789FF5905FC43FC0BD31BEC48751F02BC43DF2533F21760A2992F0311FC {
            get {
                return ResourceManager.GetString("resourceA8D13789FF5905FC43FC0BD31BEC48751F02BC43DF2533F21760A2992F0311FC", resourceCulture);
            }
        }
        
        public static string resourceD9FB8016409199B0BBB51E05C028AD93C21C3265BE93ADBDE82AAE07DE573B4E {
            get {
                return ResourceManager.GetString("resourceD9FB8016409199B0BBB51E05C028AD93C21C3265BE93ADBDE82AAE07DE573B4E", resourceCulture);
            }
        }
        
        public static string resourceC17B945E5F4F8F9C89B00C18EFE4A47FC0F08A462A31189649BB45F10CEDF88C {
            get {
                return ResourceManager.GetString("resourceC17B945E5F4F8F9C89B00C18EFE4A47FC0F08A462A31189649BB45F10CEDF88C", resourceCulture);
            }
        }
        
        public static string resource82DD08CF2F71EFED0431C91738959DE604F16A07A3DE5D758D6B303DC207454A {
            get {
                return ResourceManager.GetString("resource82DD08CF2F71EFED0431C91738959DE604F16A07A3DE5D758D6B303DC207454A", resourceCulture);
            }
        }
        
        public static string resourceA184AFCCF7D400067C76618AA36CB4463BD27182EF10CC0D25FA13273B15F285 {
            get {
                return ResourceManager.GetString("resourceA184AFCCF7D400067C76618AA36CB4463BD27182EF10CC0D25FA13273B15F285", resourceCulture);
            }
        }
        
        public static string resource0F3BC584A3ED5DB5E658D5D2EC3F87C80A3BEB4D4CAC4D0D6A24B16409210E35 {
            get {
                return ResourceManager.GetString("resource0F3BC584A3ED5DB5E658D5D2EC3F87C80A3BEB4D4CAC4D0D6A24B16409210E35", resourceCulture);
            }
        }
        
        public static string resource558744D6D58B7E524A76AC87E6F05173E02232CDE87AB20BB700671B503FB60C {
            get {
                return ResourceManager.GetString("resource558744D6D58B7E524A76AC87E6F05173E02232CDE87AB20BB700671B503FB60C", resourceCulture);
            }
        }
        
        public static string resource9F3B54B5950320D2B95074E7D577A5F290561ECBF1CD0E63E2B066A6A5D59324 {
            get {
                return ResourceManager.GetString("resource9F3B54B5950320D2B95074E7D577A5F290561ECBF1CD0E63E2B066A6A5D59324", resourceCulture);
            }
        }
        
        public static string resourceD4F3AA1766A12AD23F601A1B251DB0D15FE0FFBA7F3B053C09987F410DA999AC {
            get {
                return ResourceManager.GetString("resourceD4F3AA1766A12AD23F601A1B251DB0D15FE0FFBA7F3B053C09987F410DA999AC", resourceCulture);
            }
        }
        
        public static string resource0DA00B600A2DF4981E1ECEA7973A4A13D50C722B7CF177E878FFDBF8EC0AF351 {
            get {
                return ResourceManager.GetString("resource0DA00B600A2DF4981E1ECEA7973A4A13D50C722B7CF177E878FFDBF8EC0AF351", resourceCulture);
            }
        }
        
        public static string resource59C3330FAE61AFC84BC6E196121440F8A275F904780F0EB7CE29F15702702E74 {
            get {
                return ResourceManager.GetString("resource59C3330FAE61AFC84BC6E196121440F8A275F904780F0EB7CE29F15702702E74", resourceCulture);
            }
        }
        
        public static string resource9FAAE5C6C2673C3C096282ADA76CC8614EAACC9466B2B6293DAE590DEF3B1556 {
            get {
                return ResourceManager.GetString("resource9FAAE5C6C2673C3C096282ADA76CC8614EAACC9466B2B6293DAE590DEF3B1556", resourceCulture);
            }
        }
        
        public static string resource1B34932B1EB9FCC72F28FC177A5F458BDF8DEE742F7839252F95285B3B5A35AB {
            get {
                return ResourceManager.GetString("resource1B34932B1EB9FCC72F28FC177A5F458BDF8DEE742F7839252F95285B3B5A35AB", resourceCulture);
            }
        }
        
        public static string resource258361CCA5E0C438971C04CF18BBDC18056D57A9C63B6F1787D4FFEC12605F93 {
            get {
                return ResourceManager.GetString("resource258361CCA5E0C438971C04CF18BBDC18056D57A9C63B6F1787D4FFEC12605F93", resourceCulture);
            }
        }
        
        public static string resource5AD2F860CEEBC20C5FF8AB78EE0625EC77C07A588BD792753159C04FE5EAE8A7 {
            get {
                return ResourceManager.GetString("resource5AD2F860CEEBC20C5FF8AB78EE0625EC77C07A588BD792753159C04FE5EAE8A7", resourceCulture);
            }
        }
        
        public static string resourceDDD314A8D27C2616D049E5A1F745EA2EDCF1427580037229DAB16FF09DD46CA3 {
            get {
                return ResourceManager.GetString("resourceDDD314A8D27C2616D049E5A1F745EA2EDCF1427580037229DAB16FF09DD46CA3", resourceCulture);
            }
        }
        
        public static string resource2F70929162C0519DCB8F7BBFDD059C7F868B1E2A9B1E1C56387750CA6F11C664 {
            get {
                return ResourceManager.GetString("resource2F70929162C0519DCB8F7BBFDD059C7F868B1E2A9B1E1C56387750CA6F11C664", resourceCulture);
            }
        }
        
        public static string resource6EDBE5733078F44A90055910F86FA61F2CA7A1FCBA6058CC6A64A66DF80E67A2 {
            get {
                return ResourceManager.GetString("resource6EDBE5733078F44A90055910F86FA61F2CA7A1FCBA6058CC6A64A66DF80E67A2", resourceCulture);
            }
        }
        
        public static string resourceC4E02C5214343DB536AF912740AB042B2987827A579FB127FA086993BBADD02F {
            get {
                return ResourceManager.GetString("resourceC4E02C5214343DB536AF912740AB042B2987827A579FB127FA086993BBADD02F", resourceCulture);
            }
        }
        
        public static string resource9A934CB14F9691F495D11519395F85954D913246A0D343F746E9D6D3FE33D49E {
            get {
                return ResourceManager.GetString("resource9A934CB14F9691F495D11519395F85954D913246A0D343F746E9D6D3FE33D49E", resourceCulture);
            }
        }
        
        public static string resourceC07C9CB94C35E3B7AD2A2DB05978CFEA5C5DFD6222F03498E4B28A61C20B4384 {
            get {
                return ResourceManager.GetString("resourceC07C9CB94C35E3B7AD2A2DB05978CFEA5C5DFD6222F03498E4B28A61C20B4384", resourceCulture);
            }
        }
        
        public static string resourceD6D1FD87012CA2930A7B8D2AEDE8B0A27AEE930BA38C3CE4228864F833658FFE {
            get {
                return ResourceManager.GetString("resourceD6D1FD87012CA2930A7B8D2AEDE8B0A27AEE930BA38C3CE4228864F833658FFE", resourceCulture);
            }
        }
        
        public static string resource9F1B07C80DCD18C83062CAF8CCDC01C4CF7FC5444E316C6AF5C4D4CE1771C2F9 {
            get {
                return ResourceManager.GetString("resource9F1B07C80DCD18C83062CAF8CCDC01C4CF7FC5444E316C6AF5C4D4CE1771C2F9", resourceCulture);
            }
        }
        
        public static string resource38466F71FA16182E5D046454680C30B89F9B65949681BF4F19A8B5FD388001EB {
            get {
                return ResourceManager.GetString("resource38466F71FA16182E5D046454680C30B89F9B65949681BF4F19A8B5FD388001EB", resourceCulture);
            }
        }
        
        public static string resource7E0C1F343469AB850D1DA28DD6092B3CE4BE44125CF2FD09F99C87A2AC962AA9 {
            get {
                return ResourceManager.GetString("resource7E0C1F343469AB850D1DA28DD6092B3CE4BE44125CF2FD09F99C87A2AC962AA9", resourceCulture);
            }
        }
        
        public static string resource0BD248CEB734FFC528FE14C17A170689F62E9CE5EC50165B87B12589C0A98DED {
            get {
                return ResourceManager.GetString("resource0BD248CEB734FFC528FE14C17A170689F62E9CE5EC50165B87B12589C0A98DED", resourceCulture);
            }
        }
        
        public static string resource59E49C5DD970FFE4DB2DBFB1E8FD6E259C5CD37E7AA301CDD70F584C750196DD {
            get {
                return ResourceManager.GetString("resource59E49C5DD970FFE4DB2DBFB1E8FD6E259C5CD37E7AA301CDD70F584C750196DD", resourceCulture);
            }
        }
        
        public static string resourceB832002DA297545FF2C6CC36303A5F9B9779A2D7E47BA81C07EF86ACA92181C0 {
            get {
                return ResourceManager.GetString("resourceB832002DA297545FF2C6CC36303A5F9B9779A2D7E47BA81C07EF86ACA92181C0", resourceCulture);
            }
        }
        
        public static string resourceB80355750958F901B4DDF92D95E005A4D0AC812F369DE3A9A1602CE4C57C6524 {
            get {
                return ResourceManager.GetString("resourceB80355750958F901B4DDF92D95E005A4D0AC812F369DE3A9A1602CE4C57C6524", resourceCulture);
            }
        }
        
        public static string resource28D9AF35E6FAC64906CE7DAF3A7EF9016662409C44B84BF065FD09666BA864D2 {
            get {
                return ResourceManager.GetString("resource28D9AF35E6FAC64906CE7DAF3A7EF9016662409C44B84BF065FD09666BA864D2", resourceCulture);
            }
        }
        
        public static string resourceCFA157F5FBA16103244E10C75F0AE0E3DE1D3051EA51087AC24C21AC23D7E0BA {
            get {
                return ResourceManager.GetString("resourceCFA157F5FBA16103244E10C75F0AE0E3DE1D3051EA51087AC24C21AC23D7E0BA", resourceCulture);
            }
        }
        
        public static string resource98ED727E8BBCB190CB45474A3FD15909C3E1B639E9C93414BBB5771D99587A2B {
            get {
                return ResourceManager.GetString("resource98ED727E8BBCB190CB45474A3FD15909C3E1B639E9C93414BBB5771D99587A2B", resourceCulture);
            }
        }
        
        public static string resource5C62E091B8C0565F1BAFAD0DAD5934276143AE2CCEF7A5381E8ADA5B1A8D26D2 {
            get {
                return ResourceManager.GetString("resource5C62E091B8C0565F1BAFAD0DAD5934276143AE2CCEF7A5381E8ADA5B1A8D26D2", resourceCulture);
            }
        }
        
        public static string resourceE4E203A9BF5F75AD186F5EC5FEB47121864103A58B2C16D111ED4DF2008699F5 {
            get {
                return ResourceManager.GetString("resourceE4E203A9BF5F75AD186F5EC5FEB47121864103A58B2C16D111ED4DF2008699F5", resourceCulture);
            }
        }
        
        public static string resource437C1166421446F740734F1848B5EF19FFD3B250C19E862BE8EC543C8CC6EA6F {
            get {
                return ResourceManager.GetString("resource437C1166421446F740734F1848B5EF19FFD3B250C19E862BE8EC543C8CC6EA6F", resourceCulture);
            }
        }
        
        public static string resourceF7A485A3F42D9C32894732840EE329AE5293147ED185DBB1FD9DACB334523233 {
            get {
                return ResourceManager.GetString("resourceF7A485A3F42D9C32894732840EE329AE5293147ED185DBB1FD9DACB334523233", resourceCulture);
            }
        }
        
        public static string resource306841686432D2758C62687F92F1701DE995003FB9390DD5964F89F3207B3EF4 {
            get {
                return ResourceManager.GetString("resource306841686432D2758C62687F92F1701DE995003FB9390DD5964F89F3207B3EF4", resourceCulture);
            }
        }
        
        public static string resourceBAA58252203A2C494DD4143013430E2FFDA9B08EBAE643A81A3FC6966CD6AB30 {
            get {
                return ResourceManager.GetString("resourceBAA58252203A2C494DD4143013430E2FFDA9B08EBAE643A81A3FC6966CD6AB30", resourceCulture);
            }
        }
        
        public static string resourceB69C2E8C07444C9BE8F131F98E07C7B455F1197CC80790FEB80D16632E4B366D {
            get {
                return ResourceManager.GetString("resourceB69C2E8C07444C9BE8F131F98E07C7B455F1197CC80790FEB80D16632E4B366D", resourceCulture);
            }
        }
        
        public static string resource452A17F382C2ADB0F5CA14F6E25259469CC717477FDCA0B593986C419285F263 {
            get {
                return ResourceManager.GetString("resource452A17F382C2ADB0F5CA14F6E25259469CC717477FDCA0B593986C419285F263", resourceCulture);
            }
        }
        
        public static string resource320676246A4DFB99CECB54A3FE03C2604C3F604367F3DC9EA61EF2DD7B4AAF5C {
            get {
                return ResourceManager.GetString("resource320676246A4DFB99CECB54A3FE03C2604C3F604367F3DC9EA61EF2DD7B4AAF5C", resourceCulture);
            }
        }
        
        public static string resourceF8203B9D4238F6D300124FE317963CF612DFC3DF10222F457B2265BD92B196E1 {
            get {
                return ResourceManager.GetString("resourceF8203B9D4238F6D300124FE317963CF612DFC3DF10222F457B2265BD92B196E1", resourceCulture);
            }
        }
        
        public static string resource9BC311125CC5AB7D510588B58B20271CDA5E575B621FFCF42C98A1D1CCECC57A {
            get {
                return ResourceManager.GetString("resource9BC311125CC5AB7D510588B58B20271CDA5E575B621FFCF42C98A1D1CCECC57A", resourceCulture);
            }
        }
        
        public static string resource309542A3763FA5DE221B58A0FC352C6C8D0A4E50C022CE999DE53AFCC5F7BDAB {
            get {
                return ResourceManager.GetString("resource309542A3763FA5DE221B58A0FC352C6C8D0A4E50C022CE999DE53AFCC5F7BDAB", resourceCulture);
            }
        }
        
        public static string resourceC734F9B4C3D4A57740712B8EB6EA3F88F62D5BF8CEC8FA15A00700332A3B8C16 {
            get {
                return ResourceManager.GetString("resourceC734F9B4C3D4A57740712B8EB6EA3F88F62D5BF8CEC8FA15A00700332A3B8C16", resourceCulture);
            }
        }
        
        public static string resource13EF0BC466C896BCE7A6C2BBE5651134999AA11A7A7B40980A9F9A6A267487CB {
            get {
                return ResourceManager.GetString("resource13EF0BC466C896BCE7A6C2BBE5651134999AA11A7A7B40980A9F9A6A267487CB", resourceCulture);
            }
        }
        
        public static string resourceAAB96B78BFB0DD7C61E9347B4D7F987892CF58BF3140C5F31E8D6960EDF52C24 {
            get {
                return ResourceManager.GetString("resourceAAB96B78BFB0DD7C61E9347B4D7F987892CF58BF3140C5F31E8D6960EDF52C24", resourceCulture);
            }
        }
        
        public static string resourceAF15CAB08641752A48E68EE5A968C4FC2D30681E514C33A8EF459FC79F9A5E5B {
            get {
                return ResourceManager.GetString("resourceAF15CAB08641752A48E68EE5A968C4FC2D30681E514C33A8EF459FC79F9A5E5B", resourceCulture);
            }
        }
        
        public static string resource0864F80E36B932350B1263442CAE60A1506A2F943C5F7A5362B2204A3D17DCC4 {
            get {
                return ResourceManager.GetString("resource0864F80E36B932350B1263442CAE60A1506A2F943C5F7A5362B2204A3D17DCC4", resourceCulture);
            }
        }
        
        public static string resourceD762E2DDE3F6001DCB770FB4759452244E8FC39CE48EFC70E4F702E25FFC305A {
            get {
                return ResourceManager.GetString("resourceD762E2DDE3F6001DCB770FB4759452244E8FC39CE48EFC70E4F702E25FFC305A", resourceCulture);
            }
        }
        
        public static string resourceED570763184A1810F8E73A6372FB55543DBEEA46502D80BFF3DC7694160D3BDE {
            get {
                return ResourceManager.GetString("resourceED570763184A1810F8E73A6372FB55543DBEEA46502D80BFF3DC7694160D3BDE", resourceCulture);
            }
        }
        
        public static string resource149987D3BBCB51286677C7F48F44F49D347FD6BDD01F93173C3817DB51AF42BE {
            get {
                return ResourceManager.GetString("resource149987D3BBCB51286677C7F48F44F49D347FD6BDD01F93173C3817DB51AF42BE", resourceCulture);
            }
        }
        
        public static string resource269D0B8073618C12C94D1AD16F0EDA4A35E15C80EE401E8A7227A5068C9669E2 {
            get {
                return ResourceManager.GetString("resource269D0B8073618C12C94D1AD16F0EDA4A35E15C80EE401E8A7227A5068C9669E2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bank Account Type.
        /// </summary>
        public static string BankAccountType_SingularName {
            get {
                return ResourceManager.GetString("BankAccountType_SingularName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bank Account Types.
        /// </summary>
        public static string BankAccountType_PluralName {
            get {
                return ResourceManager.GetString("BankAccountType_PluralName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bank Account.
        /// </summary>
        public static string BankAccount_SingularName {
            get {
                return ResourceManager.GetString("BankAccount_SingularName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bank Accounts.
        /// </summary>
        public static string BankAccount_PluralName {
            get {
                return ResourceManager.GetString("BankAccount_PluralName", resourceCulture);
            }
        }
    }
}
