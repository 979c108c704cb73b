namespace SolreTro.Entities.ViewModel.Properties {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и пр.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой VS-проект.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Strings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Strings() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, используемый этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SolreTro.Entities.ViewModel.Properties.Strings", typeof(Strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Переопределяет свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044 {
            get {
                return ResourceManager.GetString("resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", resourceCulture);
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
        
        public static string resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794 {
            get {
                return ResourceManager.GetString("resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", resourceCulture);
            }
        }
        
        public static string resource7FDB3CCEC0E0D23662EB4C22EB63A64C5873E7C383EFDE354432152EED55C9CE {
            get {
                return ResourceManager.GetString("resource7FDB3CCEC0E0D23662EB4C22EB63A64C5873E7C383EFDE354432152EED55C9CE", resourceCulture);
            }
        }
        
        public static string resource54106BB454237FC81D7341FD11F21E7FB803E4602AF162054968E40BC30BFE03 {
            get {
                return ResourceManager.GetString("resource54106BB454237FC81D7341FD11F21E7FB803E4602AF162054968E40BC30BFE03", resourceCulture);
            }
        }
        
        public static string resourceBAADDF70FB5D432B8BD948EF91D6F910124A6D138EDAE4D5F000C4610DDC8EAE {
            get {
                return ResourceManager.GetString("resourceBAADDF70FB5D432B8BD948EF91D6F910124A6D138EDAE4D5F000C4610DDC8EAE", resourceCulture);
            }
        }
        
        public static string resource7A8C79E143235C05C756CE754866A85955C98C06F200E102EC0C511AB9F99B3B {
            get {
                return ResourceManager.GetString("resource7A8C79E143235C05C756CE754866A85955C98C06F200E102EC0C511AB9F99B3B", resourceCulture);
            }
        }
        
        public static string resource88E41D8D987CA3040E4FF1FA00C72C1FA7BEDA37D5A9A9E2BECDC85B40FD252D {
            get {
                return ResourceManager.GetString("resource88E41D8D987CA3040E4FF1FA00C72C1FA7BEDA37D5A9A9E2BECDC85B40FD252D", resourceCulture);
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
        
        public static string resource5801C72DECB64B0EE8C51B2497C9B0AFE8D4224827FEE11018A6A5CC833CFCF8 {
            get {
                return ResourceManager.GetString("resource5801C72DECB64B0EE8C51B2497C9B0AFE8D4224827FEE11018A6A5CC833CFCF8", resourceCulture);
            }
        }
        
        public static string resourceC83CB409CEDADD0F50F6CD574B33D822F02E96ADD49208DA314446F44812FA11 {
            get {
                return ResourceManager.GetString("resourceC83CB409CEDADD0F50F6CD574B33D822F02E96ADD49208DA314446F44812FA11", resourceCulture);
            }
        }
        
        public static string resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA {
            get {
                return ResourceManager.GetString("resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", resourceCulture);
            }
        }
        
        public static string resource44D4745B9BCD8D2ABE244CD5E0B3AEB94C06D275A7505B9DC489B81F8B7B9CCE {
            get {
                return ResourceManager.GetString("resource44D4745B9BCD8D2ABE244CD5E0B3AEB94C06D275A7505B9DC489B81F8B7B9CCE", resourceCulture);
            }
        }
        
        public static string resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120 {
            get {
                return ResourceManager.GetString("resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", resourceCulture);
            }
        }
        
        public static string resource4115D10EAA5C564B4E010EDF69EFB89F0592DA260A4B13367DA3A99D609B6699 {
            get {
                return ResourceManager.GetString("resource4115D10EAA5C564B4E010EDF69EFB89F0592DA260A4B13367DA3A99D609B6699", resourceCulture);
            }
        }
        
        public static string resourceD6A495ACE8AE7975801B42FF155996B95DB814040E0DD1C1708768E5D157CD80 {
            get {
                return ResourceManager.GetString("resourceD6A495ACE8AE7975801B42FF155996B95DB814040E0DD1C1708768E5D157CD80", resourceCulture);
            }
        }
        
        public static string resource7247D0B61F3EE9082563BE46F8C334ACBAF4ED3D3C834B14EAE0E879DB37861F {
            get {
                return ResourceManager.GetString("resource7247D0B61F3EE9082563BE46F8C334ACBAF4ED3D3C834B14EAE0E879DB37861F", resourceCulture);
            }
        }
        
        public static string resource2546C17C946A21344C95B988CD0A87578C8EF442FEF75ED514AC60BAAB20ABEC {
            get {
                return ResourceManager.GetString("resource2546C17C946A21344C95B988CD0A87578C8EF442FEF75ED514AC60BAAB20ABEC", resourceCulture);
            }
        }
        
        public static string resourceA4C6AA7408E393738280F7B742497FAF7D1D08B66175B8344388626AC78B5CCF {
            get {
                return ResourceManager.GetString("resourceA4C6AA7408E393738280F7B742497FAF7D1D08B66175B8344388626AC78B5CCF", resourceCulture);
            }
        }
        
        public static string resource361AE2FFEF4990FE75765A8BF0D6C2C44D44709D13FA9703B5679825FBBFE1EB {
            get {
                return ResourceManager.GetString("resource361AE2FFEF4990FE75765A8BF0D6C2C44D44709D13FA9703B5679825FBBFE1EB", resourceCulture);
            }
        }
        
        public static string resource0463633E2B63F571FA3D1144E601BB33B157C4A925F686CF0E60BFCFBB940F93 {
            get {
                return ResourceManager.GetString("resource0463633E2B63F571FA3D1144E601BB33B157C4A925F686CF0E60BFCFBB940F93", resourceCulture);
            }
        }
        
        public static string resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768 {
            get {
                return ResourceManager.GetString("resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", resourceCulture);
            }
        }
        
        public static string resource4C7357971232E5CA97C4B8253C3173A9C96713CD08094475F4D6E85EE50CA5F6 {
            get {
                return ResourceManager.GetString("resource4C7357971232E5CA97C4B8253C3173A9C96713CD08094475F4D6E85EE50CA5F6", resourceCulture);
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
        
        public static string resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4 {
            get {
                return ResourceManager.GetString("resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", resourceCulture);
            }
        }
        
        public static string resource6007DB63E18E532C7399975ED77D2E3900810AA75CAD165B8D2E5D8B08085C3D {
            get {
                return ResourceManager.GetString("resource6007DB63E18E532C7399975ED77D2E3900810AA75CAD165B8D2E5D8B08085C3D", resourceCulture);
            }
        }
        
        public static string resource15DD0786F59FE65510887F956EF0CC8424C5E02725B7400B3C6F24FCD9B906A6 {
            get {
                return ResourceManager.GetString("resource15DD0786F59FE65510887F956EF0CC8424C5E02725B7400B3C6F24FCD9B906A6", resourceCulture);
            }
        }
        
        public static string resource76F68A75F01ED76F5A02ADA71A3765A38EF2C45BA99106EE5A4BD5678D7BBDD0 {
            get {
                return ResourceManager.GetString("resource76F68A75F01ED76F5A02ADA71A3765A38EF2C45BA99106EE5A4BD5678D7BBDD0", resourceCulture);
            }
        }
        
        public static string resource56EF8F20955F256423D328F65B62106005252551DB25D660031887E421CB4684 {
            get {
                return ResourceManager.GetString("resource56EF8F20955F256423D328F65B62106005252551DB25D660031887E421CB4684", resourceCulture);
            }
        }
        
        public static string resourceCD7DDA49449C851B428B3B8BF1029A8B5CF069188290B3BC25C23DD74AE1E7E9 {
            get {
                return ResourceManager.GetString("resourceCD7DDA49449C851B428B3B8BF1029A8B5CF069188290B3BC25C23DD74AE1E7E9", resourceCulture);
            }
        }
        
        public static string resourceC66523FC0372C5CB81B1AA00D3988E9C6E660EF1C0168B3CFF6D25A42BA363E3 {
            get {
                return ResourceManager.GetString("resourceC66523FC0372C5CB81B1AA00D3988E9C6E660EF1C0168B3CFF6D25A42BA363E3", resourceCulture);
            }
        }
        
        public static string resource90406B7D6704FB3B15299101D1E291508BBEBD641939316EFFDB60974F57ADD9 {
            get {
                return ResourceManager.GetString("resource90406B7D6704FB3B15299101D1E291508BBEBD641939316EFFDB60974F57ADD9", resourceCulture);
            }
        }
        
        public static string resource4E87552DEAD16D8497F2EF98F83BB560C022232E57AFD1F3B15D9C11391C451E {
            get {
                return ResourceManager.GetString("resource4E87552DEAD16D8497F2EF98F83BB560C022232E57AFD1F3B15D9C11391C451E", resourceCulture);
            }
        }
        
        public static string resourceEE86C50EF26B60CF1EFD867F062DB3B11B63D73173E26D9AD4AFDFA8CDCFFD3A {
            get {
                return ResourceManager.GetString("resourceEE86C50EF26B60CF1EFD867F062DB3B11B63D73173E26D9AD4AFDFA8CDCFFD3A", resourceCulture);
            }
        }
        
        public static string resource969CCBD3CF6300ECD5C880459D81AE9027DF7517563184A1B8B15282DB230621 {
            get {
                return ResourceManager.GetString("resource969CCBD3CF6300ECD5C880459D81AE9027DF7517563184A1B8B15282DB230621", resourceCulture);
            }
        }
        
        public static string resourceA62394BA4ACC97CD00F78B57E4FF3A1E623525529DF2981DEA2A3650BA56A77F {
            get {
                return ResourceManager.GetString("resourceA62394BA4ACC97CD00F78B57E4FF3A1E623525529DF2981DEA2A3650BA56A77F", resourceCulture);
            }
        }
        
        public static string resourceB339DB4778ECA171B794439AB344551C4CE6743B7AD9881EBDC8DFA29D80C94C {
            get {
                return ResourceManager.GetString("resourceB339DB4778ECA171B794439AB344551C4CE6743B7AD9881EBDC8DFA29D80C94C", resourceCulture);
            }
        }
        
        public static string resourceF4F3A0FDE3A64A4E4B145BF6FFD950B12E3BB596EA299A2E096F848711308DBA {
            get {
                return ResourceManager.GetString("resourceF4F3A0FDE3A64A4E4B145BF6FFD950B12E3BB596EA299A2E096F848711308DBA", resourceCulture);
            }
        }
        
        public static string resource68B4E4606721FA3145CD366420912C05A0B4B9C939292F216FFE42F13BA8BC41 {
            get {
                return ResourceManager.GetString("resource68B4E4606721FA3145CD366420912C05A0B4B9C939292F216FFE42F13BA8BC41", resourceCulture);
            }
        }
        
        public static string resourceF35675780B8321CF738C6EF3346D8CC51D66BEEB1120852516972D59B626482D {
            get {
                return ResourceManager.GetString("resourceF35675780B8321CF738C6EF3346D8CC51D66BEEB1120852516972D59B626482D", resourceCulture);
            }
        }
        
        public static string resourceC3019FAE57A192D99EA96F9B54679D8F5061C585A030431A83FD76E90CBC8976 {
            get {
                return ResourceManager.GetString("resourceC3019FAE57A192D99EA96F9B54679D8F5061C585A030431A83FD76E90CBC8976", resourceCulture);
            }
        }
        
        public static string resource3F266342A164F4C1FEA002D0F88AD21A16D70970D0D45BC889935E3EDD8CD833 {
            get {
                return ResourceManager.GetString("resource3F266342A164F4C1FEA002D0F88AD21A16D70970D0D45BC889935E3EDD8CD833", resourceCulture);
            }
        }
        
        public static string resourceAC89D0E94C6C182536385769A051BE4BD0FA185A0C78A7030ACB93458B22DA9F {
            get {
                return ResourceManager.GetString("resourceAC89D0E94C6C182536385769A051BE4BD0FA185A0C78A7030ACB93458B22DA9F", resourceCulture);
            }
        }
        
        public static string resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50 {
            get {
                return ResourceManager.GetString("resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", resourceCulture);
            }
        }
        
        public static string resource0F7404BB9D02C545BBA9CA3E92B892BAF13A98DAAB4F70B4A417EB7C49689629 {
            get {
                return ResourceManager.GetString("resource0F7404BB9D02C545BBA9CA3E92B892BAF13A98DAAB4F70B4A417EB7C49689629", resourceCulture);
            }
        }
        
        public static string resource80CCD89CD4C287F3CA9F3693982E8034544FEFEBA563C974F93482158E8F0737 {
            get {
                return ResourceManager.GetString("resource80CCD89CD4C287F3CA9F3693982E8034544FEFEBA563C974F93482158E8F0737", resourceCulture);
            }
        }
        
        public static string resourceFDC739F52650C2C8FB5AB996614AEADBEB8F1907D35B43457309B2E74163BE37 {
            get {
                return ResourceManager.GetString("resourceFDC739F52650C2C8FB5AB996614AEADBEB8F1907D35B43457309B2E74163BE37", resourceCulture);
            }
        }
        
        public static string resourceB758A5F34167B9CDD573C314BED93D7D302A11D26999D899EF72CF34D040BC9E {
            get {
                return ResourceManager.GetString("resourceB758A5F34167B9CDD573C314BED93D7D302A11D26999D899EF72CF34D040BC9E", resourceCulture);
            }
        }
        
        public static string resource6085C45AA19FC9EC45C355CE490DF8EB102C969260FD05F963742BAD91EB144B {
            get {
                return ResourceManager.GetString("resource6085C45AA19FC9EC45C355CE490DF8EB102C969260FD05F963742BAD91EB144B", resourceCulture);
            }
        }
        
        public static string resource53EE117D98B4704E198FE689EAEFB875C8A7A8FD955A50908A065E8037F1CF42 {
            get {
                return ResourceManager.GetString("resource53EE117D98B4704E198FE689EAEFB875C8A7A8FD955A50908A065E8037F1CF42", resourceCulture);
            }
        }
        
        public static string resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E {
            get {
                return ResourceManager.GetString("resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", resourceCulture);
            }
        }
        
        public static string resource9BE54F20398308BC52D08DC9BB230D6C14C9E1016C0249E992C536A842B7629F {
            get {
                return ResourceManager.GetString("resource9BE54F20398308BC52D08DC9BB230D6C14C9E1016C0249E992C536A842B7629F", resourceCulture);
            }
        }
        
        public static string resourceF96E4BD5ABD0116AE6B135C37903454286E3F71B85837347575C5F75994B031E {
            get {
                return ResourceManager.GetString("resourceF96E4BD5ABD0116AE6B135C37903454286E3F71B85837347575C5F75994B031E", resourceCulture);
            }
        }
        
        public static string resource5800C860E045A575BAB61ADA76735880FACBD3D3E8A1A64044CE6C684898EC54 {
            get {
                return ResourceManager.GetString("resource5800C860E045A575BAB61ADA76735880FACBD3D3E8A1A64044CE6C684898EC54", resourceCulture);
            }
        }
        
        public static string resource7DF92CDB41356371560722D2DC484B7092A2B42B1C63E4E66DF65598AF26D5D9 {
            get {
                return ResourceManager.GetString("resource7DF92CDB41356371560722D2DC484B7092A2B42B1C63E4E66DF65598AF26D5D9", resourceCulture);
            }
        }
        
        public static string resource0DE0E8B2C2895320FDB6D341DFD0E8848A3BC59D77A663702387AA7B127BA883 {
            get {
                return ResourceManager.GetString("resource0DE0E8B2C2895320FDB6D341DFD0E8848A3BC59D77A663702387AA7B127BA883", resourceCulture);
            }
        }
        
        public static string resourceD6AB8FAA9B0C8936B3392273B4BD4F8BEDF97C108ED5170CE64F2863690E5B00 {
            get {
                return ResourceManager.GetString("resourceD6AB8FAA9B0C8936B3392273B4BD4F8BEDF97C108ED5170CE64F2863690E5B00", resourceCulture);
            }
        }
        
        public static string resourceBE334E3BC5CBC22C76B187BA42D0BF162A78FB253A9B9724AF1D72B0510C12E1 {
            get {
                return ResourceManager.GetString("resourceBE334E3BC5CBC22C76B187BA42D0BF162A78FB253A9B9724AF1D72B0510C12E1", resourceCulture);
            }
        }
        
        public static string resourceBBCB8F3CA224BE47112856D4837E2900A044741DB363295C09F2E8ECA3EACDED {
            get {
                return ResourceManager.GetString("resourceBBCB8F3CA224BE47112856D4837E2900A044741DB363295C09F2E8ECA3EACDED", resourceCulture);
            }
        }
        
        public static string resourceE7D83703F17FAC22315BAF2B57927D94BDADB457A6E009AE2B97366F2FA33F78 {
            get {
                return ResourceManager.GetString("resourceE7D83703F17FAC22315BAF2B57927D94BDADB457A6E009AE2B97366F2FA33F78", resourceCulture);
            }
        }
        
        public static string resourceB01F1B0A7F83069CDD54E8CE026E51E650C5752E0962CB75B969B9D45F16DBE8 {
            get {
                return ResourceManager.GetString("resourceB01F1B0A7F83069CDD54E8CE026E51E650C5752E0962CB75B969B9D45F16DBE8", resourceCulture);
            }
        }
        
        public static string resource0DD3B4C6882D8C9932943775E52B2CF5673BE90845A9643BE85CEFBB56A72AA6 {
            get {
                return ResourceManager.GetString("resource0DD3B4C6882D8C9932943775E52B2CF5673BE90845A9643BE85CEFBB56A72AA6", resourceCulture);
            }
        }
        
        public static string resource1F05D8D5BCE4AFFD0CC191FA674EA2CC4FB84429B516703B1D36B92D600C8B46 {
            get {
                return ResourceManager.GetString("resource1F05D8D5BCE4AFFD0CC191FA674EA2CC4FB84429B516703B1D36B92D600C8B46", resourceCulture);
            }
        }
        
        public static string resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656 {
            get {
                return ResourceManager.GetString("resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656", resourceCulture);
            }
        }
        
        public static string resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27 {
            get {
                return ResourceManager.GetString("resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27", resourceCulture);
            }
        }
        
        public static string resource7DB20897053BB2780B9B706E5505227B005DE80C236E4A4836AAB37A3A7BB298 {
            get {
                return ResourceManager.GetString("resource7DB20897053BB2780B9B706E5505227B005DE80C236E4A4836AAB37A3A7BB298", resourceCulture);
            }
        }
        
        public static string resource548B518E0E8DAC3F0D8D05AE0F944F1053B995D724D0DEDA477F45313C771E5E {
            get {
                return ResourceManager.GetString("resource548B518E0E8DAC3F0D8D05AE0F944F1053B995D724D0DEDA477F45313C771E5E", resourceCulture);
            }
        }
        
        public static string resource6814BFA8ACDBA279161B0AA0C8B55B7298790893E86E206A3AD97C038D12C209 {
            get {
                return ResourceManager.GetString("resource6814BFA8ACDBA279161B0AA0C8B55B7298790893E86E206A3AD97C038D12C209", resourceCulture);
            }
        }
        
        public static string resourceE24891DD2D0395E81DBBC91DDC43E19E02E645648D7D9FE3B51BA7AE8FC2D8F4 {
            get {
                return ResourceManager.GetString("resourceE24891DD2D0395E81DBBC91DDC43E19E02E645648D7D9FE3B51BA7AE8FC2D8F4", resourceCulture);
            }
        }
        
        public static string resourceA76D4BB20EB82DB50B5455018CD789748DA537A05BB7288D667850EECB664B63 {
            get {
                return ResourceManager.GetString("resourceA76D4BB20EB82DB50B5455018CD789748DA537A05BB7288D667850EECB664B63", resourceCulture);
            }
        }
        
        public static string resource780C7B1804E502D99223F64D6FE71E73FE4C825778EC6E6A2D5D3556D5985DAF {
            get {
                return ResourceManager.GetString("resource780C7B1804E502D99223F64D6FE71E73FE4C825778EC6E6A2D5D3556D5985DAF", resourceCulture);
            }
        }
        
        public static string resource7B927DA41CC5CA0B41F835D45F5E3FDE89A137C9A9955C40259067FD6FB7E7EB {
            get {
                return ResourceManager.GetString("resource7B927DA41CC5CA0B41F835D45F5E3FDE89A137C9A9955C40259067FD6FB7E7EB", resourceCulture);
            }
        }
        
        public static string resource6173F20B87365A4C623299A3DD52C277E315B5186DA2606FFAF0B951420F12F6 {
            get {
                return ResourceManager.GetString("resource6173F20B87365A4C623299A3DD52C277E315B5186DA2606FFAF0B951420F12F6", resourceCulture);
            }
        }
        
        public static string resource2420CF1827E8DCDFB0CA99E737E2441F2670FB75ECF7148C7A6CC71C32C933FF {
            get {
                return ResourceManager.GetString("resource2420CF1827E8DCDFB0CA99E737E2441F2670FB75ECF7148C7A6CC71C32C933FF", resourceCulture);
            }
        }
        
        public static string resourceBCBF504F096B228586CE22F4647B96065ED3E470A83C2BDE73F2DE40C262FC26 {
            get {
                return ResourceManager.GetString("resourceBCBF504F096B228586CE22F4647B96065ED3E470A83C2BDE73F2DE40C262FC26", resourceCulture);
            }
        }
        
        public static string resourceE9C020580B86B461A34601637D9DB9B0C90FCD36E10DBB86F25FFEB6CC1FD008 {
            get {
                return ResourceManager.GetString("resourceE9C020580B86B461A34601637D9DB9B0C90FCD36E10DBB86F25FFEB6CC1FD008", resourceCulture);
            }
        }
        
        public static string resource0C0EC78C1EE4010738AACCC13E0FEEADB88483F5A68592ED096DAB694DA0F21B {
            get {
                return ResourceManager.GetString("resource0C0EC78C1EE4010738AACCC13E0FEEADB88483F5A68592ED096DAB694DA0F21B", resourceCulture);
            }
        }
        
        public static string resource989B44E2A7379E142909559AEFB6BF11F11D7531EBCCB323C25D01A913C7AF1C {
            get {
                return ResourceManager.GetString("resource989B44E2A7379E142909559AEFB6BF11F11D7531EBCCB323C25D01A913C7AF1C", resourceCulture);
            }
        }
        
        public static string resourceB11179E648F3C6EFF23013BAFEE9D2AB998446A35F2D08519E0A7C25D6A55C38 {
            get {
                return ResourceManager.GetString("resourceB11179E648F3C6EFF23013BAFEE9D2AB998446A35F2D08519E0A7C25D6A55C38", resourceCulture);
            }
        }
        
        public static string resourceBD82CF16699BE29EC05CBB763199C12F0DCED428DDE8381DBDD31C1D5DD0E8D4 {
            get {
                return ResourceManager.GetString("resourceBD82CF16699BE29EC05CBB763199C12F0DCED428DDE8381DBDD31C1D5DD0E8D4", resourceCulture);
            }
        }
        
        public static string resource623C720CFC653C21D7CD7A5977F25F8BA8B9350A7A6636B039541D63C009F647 {
            get {
                return ResourceManager.GetString("resource623C720CFC653C21D7CD7A5977F25F8BA8B9350A7A6636B039541D63C009F647", resourceCulture);
            }
        }
        
        public static string resourceDD8E31F2C5D9E5B66472BE601CE7FD9042A3715856C13E5221ED023B2F91E998 {
            get {
                return ResourceManager.GetString("resourceDD8E31F2C5D9E5B66472BE601CE7FD9042A3715856C13E5221ED023B2F91E998", resourceCulture);
            }
        }
        
        public static string resource8E754A72A47F664057D3057F8EA5C31524B976EFD708BC5039CF26550242D2AC {
            get {
                return ResourceManager.GetString("resource8E754A72A47F664057D3057F8EA5C31524B976EFD708BC5039CF26550242D2AC", resourceCulture);
            }
        }
        
        public static string resource260833268752A83239BF3FD42FCD61AD9E73FB6DFBC5729C007D7B84031FC247 {
            get {
                return ResourceManager.GetString("resource260833268752A83239BF3FD42FCD61AD9E73FB6DFBC5729C007D7B84031FC247", resourceCulture);
            }
        }
        
        public static string resource67902781F1578572D88B530B2C9BD6B65B6EACA49DFAE7249CB0D1C68D755C39 {
            get {
                return ResourceManager.GetString("resource67902781F1578572D88B530B2C9BD6B65B6EACA49DFAE7249CB0D1C68D755C39", resourceCulture);
            }
        }
        
        public static string resource0158C1D1800E387032CED44282854ABC58A5C7AD43D7E6BAE622D4CD69EDAD33 {
            get {
                return ResourceManager.GetString("resource0158C1D1800E387032CED44282854ABC58A5C7AD43D7E6BAE622D4CD69EDAD33", resourceCulture);
            }
        }
        
        public static string resource633D2970A80E541E88D9BC5ECAAA3F77CAA36DF4E18F3930D3FA7F768250EC66 {
            get {
                return ResourceManager.GetString("resource633D2970A80E541E88D9BC5ECAAA3F77CAA36DF4E18F3930D3FA7F768250EC66", resourceCulture);
            }
        }
        
        public static string resource79E2925FCC708BE5EE5788EA3D912742962FDE106FB95F731D9AA46FF8566701 {
            get {
                return ResourceManager.GetString("resource79E2925FCC708BE5EE5788EA3D912742962FDE106FB95F731D9AA46FF8566701", resourceCulture);
            }
        }
        
        public static string resourceEA2183E9729027D22FC2A832AAA1A640AAECC7AD9280C824536EAF558B722E2D {
            get {
                return ResourceManager.GetString("resourceEA2183E9729027D22FC2A832AAA1A640AAECC7AD9280C824536EAF558B722E2D", resourceCulture);
            }
        }
        
        public static string resource3AC1A9EC4FA7A9FA612A30803F3D88FA479A45431F644190EBCC18D3EAAFDB3A {
            get {
                return ResourceManager.GetString("resource3AC1A9EC4FA7A9FA612A30803F3D88FA479A45431F644190EBCC18D3EAAFDB3A", resourceCulture);
            }
        }
        
        public static string resource7B5C6EF23D8430146D3CB7EA0A154EC6E62B35C0C01ED3469D7F3B1DAB6EE95E {
            get {
                return ResourceManager.GetString("resource7B5C6EF23D8430146D3CB7EA0A154EC6E62B35C0C01ED3469D7F3B1DAB6EE95E", resourceCulture);
            }
        }
        
        public static string resource2838092DE5A2833512D8A682AE2B895DC437E4D47392D77E64A1D27508DDA2AF {
            get {
                return ResourceManager.GetString("resource2838092DE5A2833512D8A682AE2B895DC437E4D47392D77E64A1D27508DDA2AF", resourceCulture);
            }
        }
        
        public static string resource7E1B0D5641F2640CE9A953EC231EEA2C27A2A7633F7D3C273E5735E2B30C10B7 {
            get {
                return ResourceManager.GetString("resource7E1B0D5641F2640CE9A953EC231EEA2C27A2A7633F7D3C273E5735E2B30C10B7", resourceCulture);
            }
        }
        
        public static string resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1 {
            get {
                return ResourceManager.GetString("resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1", resourceCulture);
            }
        }
        
        public static string resource5B7D40E0594FF4D2A1FFE567C4EE99A979DD0570150C5833F51A7BBF9B2D7611 {
            get {
                return ResourceManager.GetString("resource5B7D40E0594FF4D2A1FFE567C4EE99A979DD0570150C5833F51A7BBF9B2D7611", resourceCulture);
            }
        }
        
        public static string resource2AF68C0D696A07E2B4CAB8AA858CC79E770FDA9F0E288F78A7CA1D86F21EAF9D {
            get {
                return ResourceManager.GetString("resource2AF68C0D696A07E2B4CAB8AA858CC79E770FDA9F0E288F78A7CA1D86F21EAF9D", resourceCulture);
            }
        }
        
        public static string resourceC55922C1BFABC35E601D0945863ABFA5A6BA37B20298ABA637FDF8D71E211083 {
            get {
                return ResourceManager.GetString("resourceC55922C1BFABC35E601D0945863ABFA5A6BA37B20298ABA637FDF8D71E211083", resourceCulture);
            }
        }
        
        public static string resourceD720F61C8C5E281E267217F2E8E090E83208772A51D86343C2BBF1BD040F79FE {
            get {
                return ResourceManager.GetString("resourceD720F61C8C5E281E267217F2E8E090E83208772A51D86343C2BBF1BD040F79FE", resourceCulture);
            }
        }
        
        public static string resourceC930D1567A0656DECFDB69DD976D2487D806D781ABC5ED1A27903F68564C6ED8 {
            get {
                return ResourceManager.GetString("resourceC930D1567A0656DECFDB69DD976D2487D806D781ABC5ED1A27903F68564C6ED8", resourceCulture);
            }
        }
        
        public static string resource75842D06549B11D47A085B025432BF0F1BF41DF868A1228B580021941BB7D3BC {
            get {
                return ResourceManager.GetString("resource75842D06549B11D47A085B025432BF0F1BF41DF868A1228B580021941BB7D3BC", resourceCulture);
            }
        }
        
        public static string resource443AFA25AB6A4B4E4F60F858FB053363E8AC8638A8227E3772425D32FAB0645F {
            get {
                return ResourceManager.GetString("resource443AFA25AB6A4B4E4F60F858FB053363E8AC8638A8227E3772425D32FAB0645F", resourceCulture);
            }
        }
        
        public static string resource8A7C8B67FE8BDE8BB31F62DB5896A1CD8C7BFA29FF7B86554A1AD2958C166E92 {
            get {
                return ResourceManager.GetString("resource8A7C8B67FE8BDE8BB31F62DB5896A1CD8C7BFA29FF7B86554A1AD2958C166E92", resourceCulture);
            }
        }
        
        public static string resourceDA13A5E89FFDE3555F70F8839323B6348C69017489DF07BAE532202A49DB7030 {
            get {
                return ResourceManager.GetString("resourceDA13A5E89FFDE3555F70F8839323B6348C69017489DF07BAE532202A49DB7030", resourceCulture);
            }
        }
        
        public static string resourceDCE81C5BF1AAFE275F2559EC37E6075DE8A18553593A2B6330A1BD0CFBE9F915 {
            get {
                return ResourceManager.GetString("resourceDCE81C5BF1AAFE275F2559EC37E6075DE8A18553593A2B6330A1BD0CFBE9F915", resourceCulture);
            }
        }
        
        public static string resource9422F469A5BA2CAEAEC06C14B1498143B44CF3DAE36F05D98A9B612EA979C927 {
            get {
                return ResourceManager.GetString("resource9422F469A5BA2CAEAEC06C14B1498143B44CF3DAE36F05D98A9B612EA979C927", resourceCulture);
            }
        }
        
        public static string resource69FD8D4C0C01F86BB5F3D2D57DB871DDDA18A34D78C02F6D3F8FF7BC8AECF09D {
            get {
                return ResourceManager.GetString("resource69FD8D4C0C01F86BB5F3D2D57DB871DDDA18A34D78C02F6D3F8FF7BC8AECF09D", resourceCulture);
            }
        }
        
        public static string resource1744161C89DA6E10860D6DD262B92D36506B19BEF2BE78F7E2DD9AC4BEE72F35 {
            get {
                return ResourceManager.GetString("resource1744161C89DA6E10860D6DD262B92D36506B19BEF2BE78F7E2DD9AC4BEE72F35", resourceCulture);
            }
        }
        
        public static string resourceAEA6EE6C9B168024E3A7AD3356D850E9527C411BB26618A586548A7A9287B698 {
            get {
                return ResourceManager.GetString("resourceAEA6EE6C9B168024E3A7AD3356D850E9527C411BB26618A586548A7A9287B698", resourceCulture);
            }
        }
        
        public static string resource7D69BFACD144365FEF49E26E7BF4546A78FC8F830B97B931DDB700CB6F4A70BD {
            get {
                return ResourceManager.GetString("resource7D69BFACD144365FEF49E26E7BF4546A78FC8F830B97B931DDB700CB6F4A70BD", resourceCulture);
            }
        }
        
        public static string resourceE192BA515C135DE8A4F504397CB6FB75C6FEC0E6E61DE1667A4BBD7F2C9B1AEE {
            get {
                return ResourceManager.GetString("resourceE192BA515C135DE8A4F504397CB6FB75C6FEC0E6E61DE1667A4BBD7F2C9B1AEE", resourceCulture);
            }
        }
        
        public static string resourceD5579D115431E5D3BE9D64B7CE174FDCCBB3EA879F051B9F5F1B3EF56208386A {
            get {
                return ResourceManager.GetString("resourceD5579D115431E5D3BE9D64B7CE174FDCCBB3EA879F051B9F5F1B3EF56208386A", resourceCulture);
            }
        }
        
        public static string resource324A81C2C232A5B7F2CACDBA4495A1378A3DF61947A46F85EED488CE8EF9469D {
            get {
                return ResourceManager.GetString("resource324A81C2C232A5B7F2CACDBA4495A1378A3DF61947A46F85EED488CE8EF9469D", resourceCulture);
            }
        }
        
        public static string resourceFBE27652285FDCCB6B08683382AF8DE4E88B5D68CC529BE952170F2FFFC67E0F {
            get {
                return ResourceManager.GetString("resourceFBE27652285FDCCB6B08683382AF8DE4E88B5D68CC529BE952170F2FFFC67E0F", resourceCulture);
            }
        }
        
        public static string resource2C73FCD0BCA00242094223C773EEE265D86D07043FD47F377D8258EF454E4F6E {
            get {
                return ResourceManager.GetString("resource2C73FCD0BCA00242094223C773EEE265D86D07043FD47F377D8258EF454E4F6E", resourceCulture);
            }
        }
        
        public static string resource72249B1EBC3082D8EE8C34AE0ACD349F20DCC916D29F99510E12A0855D074B40 {
            get {
                return ResourceManager.GetString("resource72249B1EBC3082D8EE8C34AE0ACD349F20DCC916D29F99510E12A0855D074B40", resourceCulture);
            }
        }
        
        public static string resourceDF0F0C71B0EDA726D2519F97E5BC0527CC9DEDA981030015FC2268E3FFE549A6 {
            get {
                return ResourceManager.GetString("resourceDF0F0C71B0EDA726D2519F97E5BC0527CC9DEDA981030015FC2268E3FFE549A6", resourceCulture);
            }
        }
        
        public static string resource06A84604D3852A7DC7A0E7F344D89A1440358A82819CCBB4A14DA89FF38A4AA0 {
            get {
                return ResourceManager.GetString("resource06A84604D3852A7DC7A0E7F344D89A1440358A82819CCBB4A14DA89FF38A4AA0", resourceCulture);
            }
        }
        
        public static string resource1E0C902BCFD4D46C6DA87246B666DA04C43843FAD22ACA4AB36BE9A368A533B0 {
            get {
                return ResourceManager.GetString("resource1E0C902BCFD4D46C6DA87246B666DA04C43843FAD22ACA4AB36BE9A368A533B0", resourceCulture);
            }
        }
        
        public static string resource9EF3599AA1B81649D67484AE21BD47752B14EE63B72F06C7E9467D0F16D26155 {
            get {
                return ResourceManager.GetString("resource9EF3599AA1B81649D67484AE21BD47752B14EE63B72F06C7E9467D0F16D26155", resourceCulture);
            }
        }
        
        public static string resourceD1A804984D0DBD3B3B7F4585E45A46D8C9A84C272C227B93D77BB72BE1E8444C {
            get {
                return ResourceManager.GetString("resourceD1A804984D0DBD3B3B7F4585E45A46D8C9A84C272C227B93D77BB72BE1E8444C", resourceCulture);
            }
        }
        
        public static string resource475C08558E85DDC138342A00163643B6CC57992511F2306B574CFF97138FA68E {
            get {
                return ResourceManager.GetString("resource475C08558E85DDC138342A00163643B6CC57992511F2306B574CFF97138FA68E", resourceCulture);
            }
        }
        
        public static string resource51DCEDE76852662716C49769DD5D7F70E62C4B4FE02B9C51101F72A9C9E672F0 {
            get {
                return ResourceManager.GetString("resource51DCEDE76852662716C49769DD5D7F70E62C4B4FE02B9C51101F72A9C9E672F0", resourceCulture);
            }
        }
        
        public static string resource25634206369AC9EF65A98FFF22322B7414EF39811436D129B7BDB719543DF56A {
            get {
                return ResourceManager.GetString("resource25634206369AC9EF65A98FFF22322B7414EF39811436D129B7BDB719543DF56A", resourceCulture);
            }
        }
        
        public static string resource5940FBD7B60E2DF1851A9BA46BF4022CCF5F5D9BCC91C940CE6AA01CBA0926FD {
            get {
                return ResourceManager.GetString("resource5940FBD7B60E2DF1851A9BA46BF4022CCF5F5D9BCC91C940CE6AA01CBA0926FD", resourceCulture);
            }
        }
        
        public static string resource1FDD01AD1449A41524F9A7A6C1E6BA36AA08C42BC7353A4F87E589A2A9BECCF0 {
            get {
                return ResourceManager.GetString("resource1FDD01AD1449A41524F9A7A6C1E6BA36AA08C42BC7353A4F87E589A2A9BECCF0", resourceCulture);
            }
        }
        
        public static string resource16E16D53DD2EEB204FE647F931424BF79A9695ADEFC64453604E1CB84D65339B {
            get {
                return ResourceManager.GetString("resource16E16D53DD2EEB204FE647F931424BF79A9695ADEFC64453604E1CB84D65339B", resourceCulture);
            }
        }
        
        public static string resource479A42A8A274D6D5904433D0A4ABB5E97E0AA2AB31276D92CEB198351740AEC2 {
            get {
                return ResourceManager.GetString("resource479A42A8A274D6D5904433D0A4ABB5E97E0AA2AB31276D92CEB198351740AEC2", resourceCulture);
            }
        }
        
        public static string resource238A676DA45A2F9C02F338B42799E07D172632A17D8673F93DBFB7E2571A999B {
            get {
                return ResourceManager.GetString("resource238A676DA45A2F9C02F338B42799E07D172632A17D8673F93DBFB7E2571A999B", resourceCulture);
            }
        }
        
        public static string resource61BBFACC12F886817E0027C5890428B6FFCCA16FD829DAC15C75422CCA12C159 {
            get {
                return ResourceManager.GetString("resource61BBFACC12F886817E0027C5890428B6FFCCA16FD829DAC15C75422CCA12C159", resourceCulture);
            }
        }
        
        public static string resource085A73C1616A148227896AC2A2E39F3BC39F6F62C97F490D21B187DCDB16C1E6 {
            get {
                return ResourceManager.GetString("resource085A73C1616A148227896AC2A2E39F3BC39F6F62C97F490D21B187DCDB16C1E6", resourceCulture);
            }
        }
        
        public static string resource6D80458FD17D33FCC40825346BBDF2A8DEB4B53A825839C21BC0E2C2C9F401B8 {
            get {
                return ResourceManager.GetString("resource6D80458FD17D33FCC40825346BBDF2A8DEB4B53A825839C21BC0E2C2C9F401B8", resourceCulture);
            }
        }
        
        public static string resourceDC6ADF420AD6E8826AC7B33F4066CCEE329D14213238ACD45FB2933E953F864B {
            get {
                return ResourceManager.GetString("resourceDC6ADF420AD6E8826AC7B33F4066CCEE329D14213238ACD45FB2933E953F864B", resourceCulture);
            }
        }
        
        public static string resourceCD4814962E012C06FEA8CBC38DDF12D9334844A5311CCD0EADAE392036B45492 {
            get {
                return ResourceManager.GetString("resourceCD4814962E012C06FEA8CBC38DDF12D9334844A5311CCD0EADAE392036B45492", resourceCulture);
            }
        }
        
        public static string resource4E929B1F509530CBBF6B9086797C093278DE6FA860A7B3F8341D0B3DCA940F08 {
            get {
                return ResourceManager.GetString("resource4E929B1F509530CBBF6B9086797C093278DE6FA860A7B3F8341D0B3DCA940F08", resourceCulture);
            }
        }
        
        public static string resourceA5EEEA1DC03A519C944FD9DB298417BE03800293F27E2CD2ECC298CD12AEAA34 {
            get {
                return ResourceManager.GetString("resourceA5EEEA1DC03A519C944FD9DB298417BE03800293F27E2CD2ECC298CD12AEAA34", resourceCulture);
            }
        }
        
        public static string resource161E87671E4C6BA7450165745813588C70EC7DDC4CD246E0511A509A8F0B740D {
            get {
                return ResourceManager.GetString("resource161E87671E4C6BA7450165745813588C70EC7DDC4CD246E0511A509A8F0B740D", resourceCulture);
            }
        }
        
        public static string resource1F14A4B85048F48C3A21FCE66182D2CB15BD5CFC7820711F9488A81951F4775D {
            get {
                return ResourceManager.GetString("resource1F14A4B85048F48C3A21FCE66182D2CB15BD5CFC7820711F9488A81951F4775D", resourceCulture);
            }
        }
        
        public static string resource139F06B6DBA7C8C7921F7AC64D584BF49040CC99A87471C20296721131DC734C {
            get {
                return ResourceManager.GetString("resource139F06B6DBA7C8C7921F7AC64D584BF49040CC99A87471C20296721131DC734C", resourceCulture);
            }
        }
        
        public static string resource2BF464961E00368CA2EA9277DD54865E79E0DDC3310B34683BBD5295185A61D0 {
            get {
                return ResourceManager.GetString("resource2BF464961E00368CA2EA9277DD54865E79E0DDC3310B34683BBD5295185A61D0", resourceCulture);
            }
        }
        
        public static string resourceDE3EC9347BD171177C320E5C01981A36BF9472002824C34A739120DDFAE19EE9 {
            get {
                return ResourceManager.GetString("resourceDE3EC9347BD171177C320E5C01981A36BF9472002824C34A739120DDFAE19EE9", resourceCulture);
            }
        }
        
        public static string resource76179AAFC43C51F3F583ED6DA770553419CE4129499C2466EBACE48D841D0F28 {
            get {
                return ResourceManager.GetString("resource76179AAFC43C51F3F583ED6DA770553419CE4129499C2466EBACE48D841D0F28", resourceCulture);
            }
        }
        
        public static string resource3C3DE0C91C5FD542AF4F81C7806E68162DE2E8773883C8D4A7182450B8203C56 {
            get {
                return ResourceManager.GetString("resource3C3DE0C91C5FD542AF4F81C7806E68162DE2E8773883C8D4A7182450B8203C56", resourceCulture);
            }
        }
        
        public static string resource3753DC0E24BF7AAFFD1719F19A72E646E582321D0D49FA218084AB578B9BDB1F {
            get {
                return ResourceManager.GetString("resource3753DC0E24BF7AAFFD1719F19A72E646E582321D0D49FA218084AB578B9BDB1F", resourceCulture);
            }
        }
        
        public static string resource0E856338CD9C1EACCEE9335FE83ED59768E88A1D4688814652746E0A91DB5C97 {
            get {
                return ResourceManager.GetString("resource0E856338CD9C1EACCEE9335FE83ED59768E88A1D4688814652746E0A91DB5C97", resourceCulture);
            }
        }
        
        public static string resourceD704DBC11895CFF6A63DE8DA3771340A4C339AE91BA6E1CDA222C6B39A0C0D0E {
            get {
                return ResourceManager.GetString("resourceD704DBC11895CFF6A63DE8DA3771340A4C339AE91BA6E1CDA222C6B39A0C0D0E", resourceCulture);
            }
        }
        
        public static string resource162332F13A800501F47D73986D00DE0BE762BF9F090EFE2D97C561CD713068B6 {
            get {
                return ResourceManager.GetString("resource162332F13A800501F47D73986D00DE0BE762BF9F090EFE2D97C561CD713068B6", resourceCulture);
            }
        }
        
        public static string resource3205867FDE8140D5E79410C55D2F37A21105FB2C8AD288BC5273548580A14826 {
            get {
                return ResourceManager.GetString("resource3205867FDE8140D5E79410C55D2F37A21105FB2C8AD288BC5273548580A14826", resourceCulture);
            }
        }
        
        public static string resource779870F5396AF48C5D4D65A82B05F9219F8216BFB966C36F81DEEEF39A546A38 {
            get {
                return ResourceManager.GetString("resource779870F5396AF48C5D4D65A82B05F9219F8216BFB966C36F81DEEEF39A546A38", resourceCulture);
            }
        }
        
        public static string resource9A8B7E9004ADBCF6EB1EC878871908F8C756BCE7AED116E3CF1AC3C812C7C558 {
            get {
                return ResourceManager.GetString("resource9A8B7E9004ADBCF6EB1EC878871908F8C756BCE7AED116E3CF1AC3C812C7C558", resourceCulture);
            }
        }
        
        public static string resource256D2EC75B54592C7551EB6AA87590A915055C12DDA475A79D0535513ECD10E9 {
            get {
                return ResourceManager.GetString("resource256D2EC75B54592C7551EB6AA87590A915055C12DDA475A79D0535513ECD10E9", resourceCulture);
            }
        }
        
        public static string resource075542B1CB429132C3396861993C9126FAEBCDB53547D50627DBAF4188B74D38 {
            get {
                return ResourceManager.GetString("resource075542B1CB429132C3396861993C9126FAEBCDB53547D50627DBAF4188B74D38", resourceCulture);
            }
        }
        
        public static string resource09BF25EF308336338EA33F83D6E4F4A0E5345E5D43D397864A8F5D0E6B9B923C {
            get {
                return ResourceManager.GetString("resource09BF25EF308336338EA33F83D6E4F4A0E5345E5D43D397864A8F5D0E6B9B923C", resourceCulture);
            }
        }
        
        public static string resource33F2B7511EDFE2003E1A6840227DAECEE620C8DEEAF3E7174D3EEB7C0DC74019 {
            get {
                return ResourceManager.GetString("resource33F2B7511EDFE2003E1A6840227DAECEE620C8DEEAF3E7174D3EEB7C0DC74019", resourceCulture);
            }
        }
        
        public static string resource72DBA9AEED897E535AAAD185C950C676B6004DFE60B41F25DB72106AF8C135A5 {
            get {
                return ResourceManager.GetString("resource72DBA9AEED897E535AAAD185C950C676B6004DFE60B41F25DB72106AF8C135A5", resourceCulture);
            }
        }
        
        public static string resource63DCEB8800B2DD4AF9567A1F54F03B7C3DBDC27FAC4799091EBFCC4928899EE5 {
            get {
                return ResourceManager.GetString("resource63DCEB8800B2DD4AF9567A1F54F03B7C3DBDC27FAC4799091EBFCC4928899EE5", resourceCulture);
            }
        }
        
        public static string resource5513EF475BFD25D53A5406425C71A444E86DB2381A3DF378AEB254F365AE7611 {
            get {
                return ResourceManager.GetString("resource5513EF475BFD25D53A5406425C71A444E86DB2381A3DF378AEB254F365AE7611", resourceCulture);
            }
        }
        
        public static string resourceDCE8CD1AC578929DC8EEFC28C09434151B4875D464A8B68D2A6600B50BC0B03C {
            get {
                return ResourceManager.GetString("resourceDCE8CD1AC578929DC8EEFC28C09434151B4875D464A8B68D2A6600B50BC0B03C", resourceCulture);
            }
        }
        
        public static string resource9B795D95FA8AC12E9C439C3E727D48CF88B4486584B836DC0FDCFDD7DFA98780 {
            get {
                return ResourceManager.GetString("resource9B795D95FA8AC12E9C439C3E727D48CF88B4486584B836DC0FDCFDD7DFA98780", resourceCulture);
            }
        }
        
        public static string resource8F19471BD6001E0F4BBA78AE932BB8C7D9290DA10D215D8F2D8535372BE2DA20 {
            get {
                return ResourceManager.GetString("resource8F19471BD6001E0F4BBA78AE932BB8C7D9290DA10D215D8F2D8535372BE2DA20", resourceCulture);
            }
        }
        
        public static string resource395AEB955E2ED7FC62945184DB5CF50E6E20525AC86A7BC668C476E1CBE8B030 {
            get {
                return ResourceManager.GetString("resource395AEB955E2ED7FC62945184DB5CF50E6E20525AC86A7BC668C476E1CBE8B030", resourceCulture);
            }
        }
        
        public static string resourceF9880AF946FCEE8CDB39F871C75D2C408F5FF396F535456FC99213D731872C4C {
            get {
                return ResourceManager.GetString("resourceF9880AF946FCEE8CDB39F871C75D2C408F5FF396F535456FC99213D731872C4C", resourceCulture);
            }
        }
        
        public static string resource42C9A75EA3D0E139195B0A8158C831C8981C0D54063367EE6C31C37E787B2B72 {
            get {
                return ResourceManager.GetString("resource42C9A75EA3D0E139195B0A8158C831C8981C0D54063367EE6C31C37E787B2B72", resourceCulture);
            }
        }
        
        public static string resourceB0537BB5CB76893DC80A11FDB6C6F95CD221ED2346889FB8A1BB6A0F751A5164 {
            get {
                return ResourceManager.GetString("resourceB0537BB5CB76893DC80A11FDB6C6F95CD221ED2346889FB8A1BB6A0F751A5164", resourceCulture);
            }
        }
        
        public static string resourceFA80828F32474E88325A1D0BD4339BB892B96639543B6A2808A6B30615FBACB7 {
            get {
                return ResourceManager.GetString("resourceFA80828F32474E88325A1D0BD4339BB892B96639543B6A2808A6B30615FBACB7", resourceCulture);
            }
        }
        
        public static string resourceF8470DD0C46B09914EFFC1E1DB46742182C72AE783BCAD3F494EDDF0D56F7922 {
            get {
                return ResourceManager.GetString("resourceF8470DD0C46B09914EFFC1E1DB46742182C72AE783BCAD3F494EDDF0D56F7922", resourceCulture);
            }
        }
        
        public static string resourceB65F3F52F8F5B664A8FAE581A0CB025790CB5464D330BCAF5A7ED18034FD078E {
            get {
                return ResourceManager.GetString("resourceB65F3F52F8F5B664A8FAE581A0CB025790CB5464D330BCAF5A7ED18034FD078E", resourceCulture);
            }
        }
        
        public static string resource327D67F372F345B3CC84D142A70A06173A1CD0CB0208A2A3BF9ECCEC89886032 {
            get {
                return ResourceManager.GetString("resource327D67F372F345B3CC84D142A70A06173A1CD0CB0208A2A3BF9ECCEC89886032", resourceCulture);
            }
        }
        
        public static string resource3567723C0FA3B8224A1DCAE26E5CE9930F22393B7AEB4243C0AA05A28F4C41CD {
            get {
                return ResourceManager.GetString("resource3567723C0FA3B8224A1DCAE26E5CE9930F22393B7AEB4243C0AA05A28F4C41CD", resourceCulture);
            }
        }
        
        public static string resource29F4CBB710573A2D035004EFDF96FBBF1012ECBB26CCC5868E50CEF8078D9DC3 {
            get {
                return ResourceManager.GetString("resource29F4CBB710573A2D035004EFDF96FBBF1012ECBB26CCC5868E50CEF8078D9DC3", resourceCulture);
            }
        }
        
        public static string resource744D7CEF3E39D570462E7B0F37BED56E2025C00DD37DBE98EA31F8D901AE5457 {
            get {
                return ResourceManager.GetString("resource744D7CEF3E39D570462E7B0F37BED56E2025C00DD37DBE98EA31F8D901AE5457", resourceCulture);
            }
        }
        
        public static string resource0697B633C3792B3BE440C115B124040ACA0BA550FC5AC201F2234711B9E9B3E8 {
            get {
                return ResourceManager.GetString("resource0697B633C3792B3BE440C115B124040ACA0BA550FC5AC201F2234711B9E9B3E8", resourceCulture);
            }
        }
        
        public static string resource75C47B1EF767A30EB39CDB4D96462350FB4B5929426CE783D00C0E132398C9B2 {
            get {
                return ResourceManager.GetString("resource75C47B1EF767A30EB39CDB4D96462350FB4B5929426CE783D00C0E132398C9B2", resourceCulture);
            }
        }
        
        public static string resource5E0211B12D1EAAA5143BF306CF4A4F5894A5935412B5CE2255915E4BC9B1FA27 {
            get {
                return ResourceManager.GetString("resource5E0211B12D1EAAA5143BF306CF4A4F5894A5935412B5CE2255915E4BC9B1FA27", resourceCulture);
            }
        }
        
        public static string resourceF25121FDE71F4C52BAB1A6055049166E162316BC6E4321D6684ECDD927869247 {
            get {
                return ResourceManager.GetString("resourceF25121FDE71F4C52BAB1A6055049166E162316BC6E4321D6684ECDD927869247", resourceCulture);
            }
        }
        
        public static string resource63931F67DA4BEB150C004DF33DCD2C821E94F4A51026FA13455BC04ECFCB53A3 {
            get {
                return ResourceManager.GetString("resource63931F67DA4BEB150C004DF33DCD2C821E94F4A51026FA13455BC04ECFCB53A3", resourceCulture);
            }
        }
        
        public static string resource27AB853534EB85AB1FA3535F76F2F6549F3ABB7C580CDEA9AD915279FF445E5C {
            get {
                return ResourceManager.GetString("resource27AB853534EB85AB1FA3535F76F2F6549F3ABB7C580CDEA9AD915279FF445E5C", resourceCulture);
            }
        }
        
        public static string resourceEA8DC51241F74AFB722073B2F5F8852DC5AE088CB5703C63E73E6F3C7445379F {
            get {
                return ResourceManager.GetString("resourceEA8DC51241F74AFB722073B2F5F8852DC5AE088CB5703C63E73E6F3C7445379F", resourceCulture);
            }
        }
        
        public static string resource9113796A52C0DF37C55B39646AC339D94342C2028D2382A021F1853515DEE340 {
            get {
                return ResourceManager.GetString("resource9113796A52C0DF37C55B39646AC339D94342C2028D2382A021F1853515DEE340", resourceCulture);
            }
        }
        
        public static string resource75EEFC7A577F90082858DDC423B2420F76DAC4AF1FDF24EF65B3F1A53D9C6840 {
            get {
                return ResourceManager.GetString("resource75EEFC7A577F90082858DDC423B2420F76DAC4AF1FDF24EF65B3F1A53D9C6840", resourceCulture);
            }
        }
        
        public static string resource84E9BDAD78555E400FDD3130FCFFCDA37E533D1FEACE430520B760BB908069BD {
            get {
                return ResourceManager.GetString("resource84E9BDAD78555E400FDD3130FCFFCDA37E533D1FEACE430520B760BB908069BD", resourceCulture);
            }
        }
        
        public static string resource3175060FB408057F5005A5EA0DB8FE98D40B732494F77E7298743A33E559D2C4 {
            get {
                return ResourceManager.GetString("resource3175060FB408057F5005A5EA0DB8FE98D40B732494F77E7298743A33E559D2C4", resourceCulture);
            }
        }
        
        public static string resource709E5AB4287A526E38F679CCDA03A5CB540C17DFFA22F28264591BC5BF6A907E {
            get {
                return ResourceManager.GetString("resource709E5AB4287A526E38F679CCDA03A5CB540C17DFFA22F28264591BC5BF6A907E", resourceCulture);
            }
        }
        
        public static string resource44F9D545CD0E4A4B4BCD0419FFB13415D0647A5A9CBDB16AD791C1389DCA1362 {
            get {
                return ResourceManager.GetString("resource44F9D545CD0E4A4B4BCD0419FFB13415D0647A5A9CBDB16AD791C1389DCA1362", resourceCulture);
            }
        }
        
        public static string resource6F8AA1AFDD7023570989D4B1611BA93EC982822EE330AA83370FBF91487CF971 {
            get {
                return ResourceManager.GetString("resource6F8AA1AFDD7023570989D4B1611BA93EC982822EE330AA83370FBF91487CF971", resourceCulture);
            }
        }
        
        public static string resourceFA4F13E2776055F30F639A2B8F1312FD15D08718AD2F286ACA2A9561ED8F9565 {
            get {
                return ResourceManager.GetString("resourceFA4F13E2776055F30F639A2B8F1312FD15D08718AD2F286ACA2A9561ED8F9565", resourceCulture);
            }
        }
        
        public static string resource45F8BAB90B2947B0B4D7AA0BABCDFBC05A4BF7A505DF2094B83026992A6EC220 {
            get {
                return ResourceManager.GetString("resource45F8BAB90B2947B0B4D7AA0BABCDFBC05A4BF7A505DF2094B83026992A6EC220", resourceCulture);
            }
        }
        
        public static string resourceA5171A4E1084052386C6A39202661F41306A618EC66251F98CC56388D7CE78FB {
            get {
                return ResourceManager.GetString("resourceA5171A4E1084052386C6A39202661F41306A618EC66251F98CC56388D7CE78FB", resourceCulture);
            }
        }
        
        public static string resource95FFE8ED5AAC12A547249D431E5F1B6A23E2D926B22D4A99AE3BBFCD0971B237 {
            get {
                return ResourceManager.GetString("resource95FFE8ED5AAC12A547249D431E5F1B6A23E2D926B22D4A99AE3BBFCD0971B237", resourceCulture);
            }
        }
        
        public static string resourceF628BA543452B4FFC44A8E04BA1923B110B47062BC6F19FA2FA0C7B40F43B5C6 {
            get {
                return ResourceManager.GetString("resourceF628BA543452B4FFC44A8E04BA1923B110B47062BC6F19FA2FA0C7B40F43B5C6", resourceCulture);
            }
        }
        
        public static string resource2910B9F13EA1FA3221C1594953907C09E13E76C667535A87F67494059984FA74 {
            get {
                return ResourceManager.GetString("resource2910B9F13EA1FA3221C1594953907C09E13E76C667535A87F67494059984FA74", resourceCulture);
            }
        }
        
        public static string resource768782EEBB98E4117A70035136AA1F3291BA1F16F0F09960AAF4F64C95B84815 {
            get {
                return ResourceManager.GetString("resource768782EEBB98E4117A70035136AA1F3291BA1F16F0F09960AAF4F64C95B84815", resourceCulture);
            }
        }
        
        public static string resourceC885BFF6E8141B74A3EFA0042CFD75B12106F81A452C16607BF01B9D0FDAB4CC {
            get {
                return ResourceManager.GetString("resourceC885BFF6E8141B74A3EFA0042CFD75B12106F81A452C16607BF01B9D0FDAB4CC", resourceCulture);
            }
        }
        
        public static string resource4C6291986E40B3ACB22830AFA993276814DED21172C3A2D477FEB9F9D167AB6E {
            get {
                return ResourceManager.GetString("resource4C6291986E40B3ACB22830AFA993276814DED21172C3A2D477FEB9F9D167AB6E", resourceCulture);
            }
        }
        
        public static string resource42669CAC8504891B64441A3D2C7394C9A6FF7C0A8684C068EC693542CC776ADD {
            get {
                return ResourceManager.GetString("resource42669CAC8504891B64441A3D2C7394C9A6FF7C0A8684C068EC693542CC776ADD", resourceCulture);
            }
        }
        
        public static string resourceC715BFEB6FC35C8CC83B753C46CC48959A2730A72DE545FFC6F167BE4CEA1845 {
            get {
                return ResourceManager.GetString("resourceC715BFEB6FC35C8CC83B753C46CC48959A2730A72DE545FFC6F167BE4CEA1845", resourceCulture);
            }
        }
        
        public static string resource1F39919B6C22A3B1789EDE6B5F323FE1FE056FF2C980E6B2FE577E9C896530F4 {
            get {
                return ResourceManager.GetString("resource1F39919B6C22A3B1789EDE6B5F323FE1FE056FF2C980E6B2FE577E9C896530F4", resourceCulture);
            }
        }
        
        public static string resourceB3041A39267CF7044047D86D38174CEA9EEF02953699ED0D5A5E6BBEA21EB176 {
            get {
                return ResourceManager.GetString("resourceB3041A39267CF7044047D86D38174CEA9EEF02953699ED0D5A5E6BBEA21EB176", resourceCulture);
            }
        }
        
        public static string resourceE025CEED019F97D5E2680C41639B38EC801F6059A6C90A8C91227A3E37A650ED {
            get {
                return ResourceManager.GetString("resourceE025CEED019F97D5E2680C41639B38EC801F6059A6C90A8C91227A3E37A650ED", resourceCulture);
            }
        }
        
        public static string resourceBE65F639F2655B4F6D9C4976435E5A04AB640EFAE10BD253AAD0B617EA8145FF {
            get {
                return ResourceManager.GetString("resourceBE65F639F2655B4F6D9C4976435E5A04AB640EFAE10BD253AAD0B617EA8145FF", resourceCulture);
            }
        }
        
        public static string resource0380330C11862F0AA2E3FCB22C02AF156F019B949A0FCFAFBB26442F2752235E {
            get {
                return ResourceManager.GetString("resource0380330C11862F0AA2E3FCB22C02AF156F019B949A0FCFAFBB26442F2752235E", resourceCulture);
            }
        }
        
        public static string resource3C83D6F21D5A3BACCC32423AC531337AFBAFC911DBFE1C5D0C679BAC124483A8 {
            get {
                return ResourceManager.GetString("resource3C83D6F21D5A3BACCC32423AC531337AFBAFC911DBFE1C5D0C679BAC124483A8", resourceCulture);
            }
        }
        
        public static string resource2497CC0096AC9E6EC797E7E05D5543879642F12B2FD398F6E9D15EB13DA2697D {
            get {
                return ResourceManager.GetString("resource2497CC0096AC9E6EC797E7E05D5543879642F12B2FD398F6E9D15EB13DA2697D", resourceCulture);
            }
        }
        
        public static string resourceAB4D295751B5CB6328CBEF255A3E1C44A48322B9A2A96628027C9AA276A183D8 {
            get {
                return ResourceManager.GetString("resourceAB4D295751B5CB6328CBEF255A3E1C44A48322B9A2A96628027C9AA276A183D8", resourceCulture);
            }
        }
        
        public static string resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E {
            get {
                return ResourceManager.GetString("resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E", resourceCulture);
            }
        }
        
        public static string resourceEEBC78E7F63C5824746DC8CF37D3703A10D0777BFDEDF3B4C328943C6C989FA9 {
            get {
                return ResourceManager.GetString("resourceEEBC78E7F63C5824746DC8CF37D3703A10D0777BFDEDF3B4C328943C6C989FA9", resourceCulture);
            }
        }
        
        public static string resource96B23723A20392403C27559B160E130B23DF7978A6ACE27850C6C8DAC91F5C7F {
            get {
                return ResourceManager.GetString("resource96B23723A20392403C27559B160E130B23DF7978A6ACE27850C6C8DAC91F5C7F", resourceCulture);
            }
        }
        
        public static string resource73DD46C0342065CA9CFB209C9F099AC14C72AA51F0AD55E44A72045B18A1F528 {
            get {
                return ResourceManager.GetString("resource73DD46C0342065CA9CFB209C9F099AC14C72AA51F0AD55E44A72045B18A1F528", resourceCulture);
            }
        }
        
        public static string resourceA0A7287C105743D8748424D8BB49D026F149824CFC7E51D5BA1A5C8ABECEAD1E {
            get {
                return ResourceManager.GetString("resourceA0A7287C105743D8748424D8BB49D026F149824CFC7E51D5BA1A5C8ABECEAD1E", resourceCulture);
            }
        }
        
        public static string resource8742D9380D639288556BEC4E6E8EC0CAB6C00D8A5EFF3435BC872AE6894BBECD {
            get {
                return ResourceManager.GetString("resource8742D9380D639288556BEC4E6E8EC0CAB6C00D8A5EFF3435BC872AE6894BBECD", resourceCulture);
            }
        }
        
        public static string resource9A2E386EAEDECC34ADF88C552557A09E987A9F9ED4C6A0D198D98F54DECFB6C7 {
            get {
                return ResourceManager.GetString("resource9A2E386EAEDECC34ADF88C552557A09E987A9F9ED4C6A0D198D98F54DECFB6C7", resourceCulture);
            }
        }
        
        public static string resource1BE745613E45E18117DB89F429EBCB58D604FAB910DD595A326EC94F486F8228 {
            get {
                return ResourceManager.GetString("resource1BE745613E45E18117DB89F429EBCB58D604FAB910DD595A326EC94F486F8228", resourceCulture);
            }
        }
        
        public static string resourceABF8FEA0FD48A877305AF172299F6A3E1BCA3B2C86787FB2BB5A66B2A889909A {
            get {
                return ResourceManager.GetString("resourceABF8FEA0FD48A877305AF172299F6A3E1BCA3B2C86787FB2BB5A66B2A889909A", resourceCulture);
            }
        }
        
        public static string resource303ADF7C3B708B212FE54B3DED187A96D68FEDABABFF90073C20494D51474EB7 {
            get {
                return ResourceManager.GetString("resource303ADF7C3B708B212FE54B3DED187A96D68FEDABABFF90073C20494D51474EB7", resourceCulture);
            }
        }
        
        public static string resourceF638FBFD2CF0922A2BD58070AC2D10119C3AE853DC9780B7A9EAB0FF1969DE3D {
            get {
                return ResourceManager.GetString("resourceF638FBFD2CF0922A2BD58070AC2D10119C3AE853DC9780B7A9EAB0FF1969DE3D", resourceCulture);
            }
        }
        
        public static string resource4AF88BC5A4BA47FCE6015ED6CDF2EA66F3C26978799FDD84E43AC25959373D2E {
            get {
                return ResourceManager.GetString("resource4AF88BC5A4BA47FCE6015ED6CDF2EA66F3C26978799FDD84E43AC25959373D2E", resourceCulture);
            }
        }
        
        public static string resource7558F5559E874AB04A3001FD51E3A1BA7FB47AEABC8EF0EB6D335E40624C9AC5 {
            get {
                return ResourceManager.GetString("resource7558F5559E874AB04A3001FD51E3A1BA7FB47AEABC8EF0EB6D335E40624C9AC5", resourceCulture);
            }
        }
        
        public static string resource5DE56CA9F96339702B58BA7C92C131CFE22B3198934C25380A15A63014940FEA {
            get {
                return ResourceManager.GetString("resource5DE56CA9F96339702B58BA7C92C131CFE22B3198934C25380A15A63014940FEA", resourceCulture);
            }
        }
        
        public static string resource4850B174B713D88CFC63DE107830D5388929020E78ABC91FC19BBA7A6821625F {
            get {
                return ResourceManager.GetString("resource4850B174B713D88CFC63DE107830D5388929020E78ABC91FC19BBA7A6821625F", resourceCulture);
            }
        }
        
        public static string resource567DA9A9AC810BB0C973813BD110BEF052D2FA3256BD26A960568A2F60DD54D5 {
            get {
                return ResourceManager.GetString("resource567DA9A9AC810BB0C973813BD110BEF052D2FA3256BD26A960568A2F60DD54D5", resourceCulture);
            }
        }
        
        public static string resource0B871B9E4C65080AD7557AF770ED5113F675A2DD7FF9CF179379FCAABA8420D7 {
            get {
                return ResourceManager.GetString("resource0B871B9E4C65080AD7557AF770ED5113F675A2DD7FF9CF179379FCAABA8420D7", resourceCulture);
            }
        }
        
        public static string resource73E674146A80E1B69E882D770ADB980C0ABFAC1169C2C00D24D77831E26C2678 {
            get {
                return ResourceManager.GetString("resource73E674146A80E1B69E882D770ADB980C0ABFAC1169C2C00D24D77831E26C2678", resourceCulture);
            }
        }
        
        public static string resourceAEECF3C5C3984505C97230565542EC007F58B97B537992D450E85D59B024BDC9 {
            get {
                return ResourceManager.GetString("resourceAEECF3C5C3984505C97230565542EC007F58B97B537992D450E85D59B024BDC9", resourceCulture);
            }
        }
        
        public static string resource7D5273318C3D80FF7DEA69626AB343EEEA0E1D24AD072F9F1A9568E07A754BE5 {
            get {
                return ResourceManager.GetString("resource7D5273318C3D80FF7DEA69626AB343EEEA0E1D24AD072F9F1A9568E07A754BE5", resourceCulture);
            }
        }
        
        public static string resource8AFB0D6097871A9B834BBB0C42FD23D43E5A24EA92816323E19A3640253BBD38 {
            get {
                return ResourceManager.GetString("resource8AFB0D6097871A9B834BBB0C42FD23D43E5A24EA92816323E19A3640253BBD38", resourceCulture);
            }
        }
        
        public static string resourceB3210C5CB775317C9454841AD6396C093BCFAC7FB17E92A790EA937B3C784FD5 {
            get {
                return ResourceManager.GetString("resourceB3210C5CB775317C9454841AD6396C093BCFAC7FB17E92A790EA937B3C784FD5", resourceCulture);
            }
        }
        
        public static string resource5068D529986BC0AB1422B812DA04557170168E42A921BCB52BCE85978F9D9969 {
            get {
                return ResourceManager.GetString("resource5068D529986BC0AB1422B812DA04557170168E42A921BCB52BCE85978F9D9969", resourceCulture);
            }
        }
        
        public static string resourceE021717DB65D228AEF9449C9515DF150E562DF5D333A867B0AB5ABA250BC6A49 {
            get {
                return ResourceManager.GetString("resourceE021717DB65D228AEF9449C9515DF150E562DF5D333A867B0AB5ABA250BC6A49", resourceCulture);
            }
        }
        
        public static string resourceB1D5EDDAFF9C5DEF07E9F7F6E7BEFEF6792B84529F1027F2706589A5A40177C7 {
            get {
                return ResourceManager.GetString("resourceB1D5EDDAFF9C5DEF07E9F7F6E7BEFEF6792B84529F1027F2706589A5A40177C7", resourceCulture);
            }
        }
        
        public static string resourceE4F69F3F60B3BA03020973833176E16BF36B617B40BDE1BC6895D13364A54C0A {
            get {
                return ResourceManager.GetString("resourceE4F69F3F60B3BA03020973833176E16BF36B617B40BDE1BC6895D13364A54C0A", resourceCulture);
            }
        }
        
        public static string resource40B37EDD727C7270EE400DC590C5AA1E8C29106F86BCEAD86EAB7BBABB9A76B5 {
            get {
                return ResourceManager.GetString("resource40B37EDD727C7270EE400DC590C5AA1E8C29106F86BCEAD86EAB7BBABB9A76B5", resourceCulture);
            }
        }
        
        public static string resourceA30F70F1111EB834ACA92CD5771EABE4316085413C403E76D8B5EF0523A1825A {
            get {
                return ResourceManager.GetString("resourceA30F70F1111EB834ACA92CD5771EABE4316085413C403E76D8B5EF0523A1825A", resourceCulture);
            }
        }
        
        public static string resourceFC29920CAB065DBED96D1632F585EF21C7EDAB76659B9313DD3FE54852FA4BAA {
            get {
                return ResourceManager.GetString("resourceFC29920CAB065DBED96D1632F585EF21C7EDAB76659B9313DD3FE54852FA4BAA", resourceCulture);
            }
        }
        
        public static string resourceA7C41D8FE17E372182FFCA7E8C67B76B0C259A3199403474F4A2B30512F64468 {
            get {
                return ResourceManager.GetString("resourceA7C41D8FE17E372182FFCA7E8C67B76B0C259A3199403474F4A2B30512F64468", resourceCulture);
            }
        }
        
        public static string resource4A7308A59C3B9ED02A1D5AEC45AF79C061A5906604418A38150A8CBFB1D02612 {
            get {
                return ResourceManager.GetString("resource4A7308A59C3B9ED02A1D5AEC45AF79C061A5906604418A38150A8CBFB1D02612", resourceCulture);
            }
        }
        
        public static string resource3FE23F939CBA2D33E40DEE0E5D04CC8C553D364321EEC1DEDECCA25A39677639 {
            get {
                return ResourceManager.GetString("resource3FE23F939CBA2D33E40DEE0E5D04CC8C553D364321EEC1DEDECCA25A39677639", resourceCulture);
            }
        }
        
        public static string resource149F598E7EDB5433F886C75BB1BF9E22C7129D29754A8BDC6223EEE95384047C {
            get {
                return ResourceManager.GetString("resource149F598E7EDB5433F886C75BB1BF9E22C7129D29754A8BDC6223EEE95384047C", resourceCulture);
            }
        }
        
        public static string resourceB81AA1018D9BD12B855A10FCAF064E48E42EFB144B0D6C0C7C06B3A09EA34600 {
            get {
                return ResourceManager.GetString("resourceB81AA1018D9BD12B855A10FCAF064E48E42EFB144B0D6C0C7C06B3A09EA34600", resourceCulture);
            }
        }
        
        public static string resource0D67CE4ACCFC5899D8A5DB2BD20C6A2B0DC78A4C16E37828BE34396B23EA91A3 {
            get {
                return ResourceManager.GetString("resource0D67CE4ACCFC5899D8A5DB2BD20C6A2B0DC78A4C16E37828BE34396B23EA91A3", resourceCulture);
            }
        }
        
        public static string resource3D4C1B1D12D5818F5A2D556600BC9A18102C3D87329BEB4646F9CCF4EE053F9E {
            get {
                return ResourceManager.GetString("resource3D4C1B1D12D5818F5A2D556600BC9A18102C3D87329BEB4646F9CCF4EE053F9E", resourceCulture);
            }
        }
        
        public static string resource1FC9017C38E317D17423A0C419C02BCCE04D7F49C211FF5409514559F28C9A88 {
            get {
                return ResourceManager.GetString("resource1FC9017C38E317D17423A0C419C02BCCE04D7F49C211FF5409514559F28C9A88", resourceCulture);
            }
        }
        
        public static string resourceB6BAE42659591DBEA243B7291C8BFE654388F2C337FBDA4E9CF8C53C1602204F {
            get {
                return ResourceManager.GetString("resourceB6BAE42659591DBEA243B7291C8BFE654388F2C337FBDA4E9CF8C53C1602204F", resourceCulture);
            }
        }
        
        public static string resource10C93B419D72C8B6E5D3E532245EA31D44DD11745970A5DCCC48E2ACF48D31DF {
            get {
                return ResourceManager.GetString("resource10C93B419D72C8B6E5D3E532245EA31D44DD11745970A5DCCC48E2ACF48D31DF", resourceCulture);
            }
        }
        
        public static string resource8C9456F6FEBAA84E097050C051B1A9EC7427BC801738AD4E9BD40A4F8F39FDE6 {
            get {
                return ResourceManager.GetString("resource8C9456F6FEBAA84E097050C051B1A9EC7427BC801738AD4E9BD40A4F8F39FDE6", resourceCulture);
            }
        }
        
        public static string resource79A27357128759AC53E793268D58EEDB5194A22337D5EAF99A3977A7F8A65449 {
            get {
                return ResourceManager.GetString("resource79A27357128759AC53E793268D58EEDB5194A22337D5EAF99A3977A7F8A65449", resourceCulture);
            }
        }
        
        public static string resource4DE9C5B505D606BFBCEAAD1F0DA3CA087B28C59314AB909DAE20451A79905224 {
            get {
                return ResourceManager.GetString("resource4DE9C5B505D606BFBCEAAD1F0DA3CA087B28C59314AB909DAE20451A79905224", resourceCulture);
            }
        }
        
        public static string resourceB5471C7BFC37E9DA3CFCEB94F59AC8A4A9802BB0FF48AA5B958BC86C8323B706 {
            get {
                return ResourceManager.GetString("resourceB5471C7BFC37E9DA3CFCEB94F59AC8A4A9802BB0FF48AA5B958BC86C8323B706", resourceCulture);
            }
        }
        
        public static string resourceF035BB9A85AE2E0E3AD5BCE8A1C3F5486EE934220C83F93A30940D00132F4EFA {
            get {
                return ResourceManager.GetString("resourceF035BB9A85AE2E0E3AD5BCE8A1C3F5486EE934220C83F93A30940D00132F4EFA", resourceCulture);
            }
        }
        
        public static string resource29032976FD6F879CFF036A0E91C93BE7AD17A2ED6943BC1453FA58879B0CFBF4 {
            get {
                return ResourceManager.GetString("resource29032976FD6F879CFF036A0E91C93BE7AD17A2ED6943BC1453FA58879B0CFBF4", resourceCulture);
            }
        }
        
        public static string resource2248D1B758639B16A6FFDB30F3A70E639DE8BE45DBBB7881954AB6E9102C79F3 {
            get {
                return ResourceManager.GetString("resource2248D1B758639B16A6FFDB30F3A70E639DE8BE45DBBB7881954AB6E9102C79F3", resourceCulture);
            }
        }
        
        public static string resource80977860E3137624D7394ADB48E30765F89F7523509B95DD0A5F05A96864687D {
            get {
                return ResourceManager.GetString("resource80977860E3137624D7394ADB48E30765F89F7523509B95DD0A5F05A96864687D", resourceCulture);
            }
        }
        
        public static string resource6D83E7AB4E44C9D23F3E9942834D8269D889600B416046CD745E1FC9694C2C01 {
            get {
                return ResourceManager.GetString("resource6D83E7AB4E44C9D23F3E9942834D8269D889600B416046CD745E1FC9694C2C01", resourceCulture);
            }
        }
        
        public static string resource05AFC18D577391ED796B01A974FFD0130F0FDC3C58E4B20060CCF66B06E812B5 {
            get {
                return ResourceManager.GetString("resource05AFC18D577391ED796B01A974FFD0130F0FDC3C58E4B20060CCF66B06E812B5", resourceCulture);
            }
        }
        
        public static string resource6E0A0B9D8C5EE4D9FB14BE1C846A402634B77030C53B3F328007CD1C9CD43ECE {
            get {
                return ResourceManager.GetString("resource6E0A0B9D8C5EE4D9FB14BE1C846A402634B77030C53B3F328007CD1C9CD43ECE", resourceCulture);
            }
        }
        
        public static string resourceA5F7D487650C0809F00B0063548D1B8BEBC071A06C24998EF2FAD1872F2298D3 {
            get {
                return ResourceManager.GetString("resourceA5F7D487650C0809F00B0063548D1B8BEBC071A06C24998EF2FAD1872F2298D3", resourceCulture);
            }
        }
        
        public static string resource5A73DB704D5ABA8EDD94149EBE6FE46C3C3BE640DDA9FC34F6CDB947ED998298 {
            get {
                return ResourceManager.GetString("resource5A73DB704D5ABA8EDD94149EBE6FE46C3C3BE640DDA9FC34F6CDB947ED998298", resourceCulture);
            }
        }
        
        public static string resource00C0E6769B60B9E377EA9DB5C2D6DBC00A42669AB19A6734A43F6B52B5C0A3C6 {
            get {
                return ResourceManager.GetString("resource00C0E6769B60B9E377EA9DB5C2D6DBC00A42669AB19A6734A43F6B52B5C0A3C6", resourceCulture);
            }
        }
        
        public static string resourceFF734F290215419378021EBB67DB34FDF64C2AFF7B116529E4CAEEDBFFDE30F0 {
            get {
                return ResourceManager.GetString("resourceFF734F290215419378021EBB67DB34FDF64C2AFF7B116529E4CAEEDBFFDE30F0", resourceCulture);
            }
        }
        
        public static string resource0177641054AA419D0C7A02FE21A8ECDB1D1174C1AB7EEC6E23041F9C3DAD6CC6 {
            get {
                return ResourceManager.GetString("resource0177641054AA419D0C7A02FE21A8ECDB1D1174C1AB7EEC6E23041F9C3DAD6CC6", resourceCulture);
            }
        }
        
        public static string resourceA0B7B67096E0482A3C8049E304A2FAD76790033646F7FE516C153D173BC7F135 {
            get {
                return ResourceManager.GetString("resourceA0B7B67096E0482A3C8049E304A2FAD76790033646F7FE516C153D173BC7F135", resourceCulture);
            }
        }
        
        public static string resourceC6B9E369E00E64E89BABF590CC9DBA7FC19D1130245A99EB92FDD1C3660C8D97 {
            get {
                return ResourceManager.GetString("resourceC6B9E369E00E64E89BABF590CC9DBA7FC19D1130245A99EB92FDD1C3660C8D97", resourceCulture);
            }
        }
        
        public static string resourceE312598831EA2C7E3A9B7A3A8196F1846987AF3FBEF8CD9340BCA7F2DF6A86C3 {
            get {
                return ResourceManager.GetString("resourceE312598831EA2C7E3A9B7A3A8196F1846987AF3FBEF8CD9340BCA7F2DF6A86C3", resourceCulture);
            }
        }
        
        public static string resource97A21B24A7643AE4A699D50F63D8990ABF2E1F303561B54CE270B91DE6567D1D {
            get {
                return ResourceManager.GetString("resource97A21B24A7643AE4A699D50F63D8990ABF2E1F303561B54CE270B91DE6567D1D", resourceCulture);
            }
        }
        
        public static string resource8F38CB465E80F1EFB32D266F60E10529406AB1AF76D35EFAE0F0BFAF6F889AD7 {
            get {
                return ResourceManager.GetString("resource8F38CB465E80F1EFB32D266F60E10529406AB1AF76D35EFAE0F0BFAF6F889AD7", resourceCulture);
            }
        }
        
        public static string resource56D81AE66286693083B7D1F68DEEC883882D22905DD8D792FC7A2C8685BC6992 {
            get {
                return ResourceManager.GetString("resource56D81AE66286693083B7D1F68DEEC883882D22905DD8D792FC7A2C8685BC6992", resourceCulture);
            }
        }
        
        public static string resource4B9F72B31CAEC00110014DB769DB1138B77CF89B5659D1CAD22E2E513A5ECF30 {
            get {
                return ResourceManager.GetString("resource4B9F72B31CAEC00110014DB769DB1138B77CF89B5659D1CAD22E2E513A5ECF30", resourceCulture);
            }
        }
        
        public static string resource1A5FD1FDFD34D86C397DE5858D4D61B110B00C1EF66DC2345DBFCB0E12CD3FD9 {
            get {
                return ResourceManager.GetString("resource1A5FD1FDFD34D86C397DE5858D4D61B110B00C1EF66DC2345DBFCB0E12CD3FD9", resourceCulture);
            }
        }
        
        public static string resource69DA9CF6D80F7D77C55B51866AEBA13ACF425934CF790B20B956238ABA7D39CC {
            get {
                return ResourceManager.GetString("resource69DA9CF6D80F7D77C55B51866AEBA13ACF425934CF790B20B956238ABA7D39CC", resourceCulture);
            }
        }
        
        public static string resource1F65C49FF4ABC9F445CB4F1B49C40866DAF8B962F6E93289BAFDA5E59C2107F2 {
            get {
                return ResourceManager.GetString("resource1F65C49FF4ABC9F445CB4F1B49C40866DAF8B962F6E93289BAFDA5E59C2107F2", resourceCulture);
            }
        }
        
        public static string resource67AD9CCADC6C92B20BD918AC8E0E1DFEAF7BA7F96BA78AA1A0CC6D585EA8A571 {
            get {
                return ResourceManager.GetString("resource67AD9CCADC6C92B20BD918AC8E0E1DFEAF7BA7F96BA78AA1A0CC6D585EA8A571", resourceCulture);
            }
        }
        
        public static string resource91947AFA4BB0B7677C4D9AAB74A08FF49470B5F3109C6CB91AF73FC3B740F7B5 {
            get {
                return ResourceManager.GetString("resource91947AFA4BB0B7677C4D9AAB74A08FF49470B5F3109C6CB91AF73FC3B740F7B5", resourceCulture);
            }
        }
        
        public static string resourceD8BF32C57CC9E8BD9A0B881DED60CFD66D595A0FFCA0DFDBDAB6B69B7455EABE {
            get {
                return ResourceManager.GetString("resourceD8BF32C57CC9E8BD9A0B881DED60CFD66D595A0FFCA0DFDBDAB6B69B7455EABE", resourceCulture);
            }
        }
        
        public static string resource06B24BF1846EEADDF542A6B57E63A531C4E7D81C1F7256B0E71A947445D7A968 {
            get {
                return ResourceManager.GetString("resource06B24BF1846EEADDF542A6B57E63A531C4E7D81C1F7256B0E71A947445D7A968", resourceCulture);
            }
        }
        
        public static string resourceAC6557A6FBE629FB21EE0BDAC473F222BF982FD915687DC917CCF35D3C13FA56 {
            get {
                return ResourceManager.GetString("resourceAC6557A6FBE629FB21EE0BDAC473F222BF982FD915687DC917CCF35D3C13FA56", resourceCulture);
            }
        }
        
        public static string resource02B6F53308C7968028DE17FF5326D5EC5A48A491882016399697FF47B6622B0B {
            get {
                return ResourceManager.GetString("resource02B6F53308C7968028DE17FF5326D5EC5A48A491882016399697FF47B6622B0B", resourceCulture);
            }
        }
        
        public static string resource067B2320AE58B1FB461393174414AB7E1FE92BE2418618AFDF671BD58ED7640D {
            get {
                return ResourceManager.GetString("resource067B2320AE58B1FB461393174414AB7E1FE92BE2418618AFDF671BD58ED7640D", resourceCulture);
            }
        }
        
        public static string resource13DBC8108479979A878607B65223AAB31B7898426E82FE1DED91CBB1EE0BB7EC {
            get {
                return ResourceManager.GetString("resource13DBC8108479979A878607B65223AAB31B7898426E82FE1DED91CBB1EE0BB7EC", resourceCulture);
            }
        }
        
        public static string resource84CFE11756C49FEC37659B7D974BE1935E73C4799BBED256D9E9BF10A4A5E063 {
            get {
                return ResourceManager.GetString("resource84CFE11756C49FEC37659B7D974BE1935E73C4799BBED256D9E9BF10A4A5E063", resourceCulture);
            }
        }
        
        public static string resourceF2BB70FD8E92B9C233B21F803CC41D3427668D9CDD29A47BC8A26F8645CEDA76 {
            get {
                return ResourceManager.GetString("resourceF2BB70FD8E92B9C233B21F803CC41D3427668D9CDD29A47BC8A26F8645CEDA76", resourceCulture);
            }
        }
        
        public static string resource625DA44E4EAF58D61CF048D168AA6F5E492DEA166D8BB54EC06C30DE07DB57E1 {
            get {
                return ResourceManager.GetString("resource625DA44E4EAF58D61CF048D168AA6F5E492DEA166D8BB54EC06C30DE07DB57E1", resourceCulture);
            }
        }
        
        public static string resource8482993A68A9086091643EF00AC393760AF7BB075E7761F7F6659DF99D5671CF {
            get {
                return ResourceManager.GetString("resource8482993A68A9086091643EF00AC393760AF7BB075E7761F7F6659DF99D5671CF", resourceCulture);
            }
        }
        
        public static string resource4C5712B8D6B87D0186545382816181E9DC3F4DC1E2B0445B5F5FE0190B999F30 {
            get {
                return ResourceManager.GetString("resource4C5712B8D6B87D0186545382816181E9DC3F4DC1E2B0445B5F5FE0190B999F30", resourceCulture);
            }
        }
        
        public static string resource6246E7FCC64E09CBC95C216EAB0080AB29BA90316F6A803CC4E10C7125FB77B7 {
            get {
                return ResourceManager.GetString("resource6246E7FCC64E09CBC95C216EAB0080AB29BA90316F6A803CC4E10C7125FB77B7", resourceCulture);
            }
        }
        
        public static string resource5F5CFAF4D3FD9C352B3C229F445E1E269B04D7B0B8AF00405CB1ADAC27552A36 {
            get {
                return ResourceManager.GetString("resource5F5CFAF4D3FD9C352B3C229F445E1E269B04D7B0B8AF00405CB1ADAC27552A36", resourceCulture);
            }
        }
        
        public static string resourceB1EFFFDB3D7D7E3EE8DA1395A65FD9FEFC05CA3DE0D30509525BF2330B910558 {
            get {
                return ResourceManager.GetString("resourceB1EFFFDB3D7D7E3EE8DA1395A65FD9FEFC05CA3DE0D30509525BF2330B910558", resourceCulture);
            }
        }
        
        public static string resource347D96C8E5EE5A168FFA80D90219A35F825337739C021F570BF83B2296A73964 {
            get {
                return ResourceManager.GetString("resource347D96C8E5EE5A168FFA80D90219A35F825337739C021F570BF83B2296A73964", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Entity Type.
        /// </summary>
        public static string EntityType {
            get {
                return ResourceManager.GetString("EntityType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Entity Types.
        /// </summary>
        public static string EntityTypes {
            get {
                return ResourceManager.GetString("EntityTypes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Entity Type.
        /// </summary>
        public static string PropertyGroupName_EntityType {
            get {
                return ResourceManager.GetString("PropertyGroupName_EntityType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string PropertyDescription_N_type {
            get {
                return ResourceManager.GetString("PropertyDescription_N_type", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The name of the entity type.
        /// </summary>
        public static string PropertyDescription_D_type {
            get {
                return ResourceManager.GetString("PropertyDescription_D_type", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string PropertyWatermark_N_type {
            get {
                return ResourceManager.GetString("PropertyWatermark_N_type", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PII Type.
        /// </summary>
        public static string PropertyPiiType_N_type {
            get {
                return ResourceManager.GetString("PropertyPiiType_N_type", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Whether entities of this type hold personally identifiable information.
        /// </summary>
        public static string PropertyPiiType_D_type {
            get {
                return ResourceManager.GetString("PropertyPiiType_D_type", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PII Type.
        /// </summary>
        public static string PropertyPiiTypeWaterMark_N_type {
            get {
                return ResourceManager.GetString("PropertyPiiTypeWaterMark_N_type", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to De-conflict.
        /// </summary>
        public static string Entities_First_Name_En_Property_EntityTypes_Attribute_DeConflict {
            get {
                return ResourceManager.GetString("Entities_First_Name_En_Property_EntityTypes_Attribute_DeConflict", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Whether entities of this type are checked for conflicts.
        /// </summary>
        public static string Description_Property_DeConflict {
            get {
                return ResourceManager.GetString("Description_Property_DeConflict", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to De-conflict.
        /// </summary>
        public static string Watermark_Property_DeConflict {
            get {
                return ResourceManager.GetString("Watermark_Property_DeConflict", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Entity Type Identifier Default.
        /// </summary>
        public static string Description_Property_EntityTypeIdentifierDefault {
            get {
                return ResourceManager.GetString("Description_Property_EntityTypeIdentifierDefault", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Display Description.
        /// </summary>
        public static string PropertyDisplayDescription_N_type {
            get {
                return ResourceManager.GetString("PropertyDisplayDescription_N_type", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The description shown for the entity type.
        /// </summary>
        public static string PropertyDisplayDescription_D_type {
            get {
                return ResourceManager.GetString("PropertyDisplayDescription_D_type", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Display Description.
        /// </summary>
        public static string PropertyDisplayDescriptionWatermark_N_type {
            get {
                return ResourceManager.GetString("PropertyDisplayDescriptionWatermark_N_type", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Detail Description.
        /// </summary>
        public static string PropertyDetailDescription_N_type {
            get {
                return ResourceManager.GetString("PropertyDetailDescription_N_type", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The detail shown for the entity type.
        /// </summary>
        public static string PropertyDetailDescription_D_type {
            get {
                return ResourceManager.GetString("PropertyDetailDescription_D_type", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Detail Description.
        /// </summary>
        public static string PropertyDetailDescriptionWatermark_N_type {
            get {
                return ResourceManager.GetString("PropertyDetailDescriptionWatermark_N_type", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to De-conflict: .
        /// </summary>
        public static string DetailDescription_DeConflictPrefix {
            get {
                return ResourceManager.GetString("DetailDescription_DeConflictPrefix", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Basic.
        /// </summary>
        public static string StringAccountSubTypeBasic {
            get {
                return ResourceManager.GetString("StringAccountSubTypeBasic", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Personal.
        /// </summary>
        public static string StringAccountSubTypePersonal {
            get {
                return ResourceManager.GetString("StringAccountSubTypePersonal", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Premium.
        /// </summary>
        public static string StringAccountSubTypePremium {
            get {
                return ResourceManager.GetString("StringAccountSubTypePremium", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to General.
        /// </summary>
        public static string StringAccountTypeGeneral {
            get {
                return ResourceManager.GetString("StringAccountTypeGeneral", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Additional DOB.
        /// </summary>
        public static string StringEntityIdentifierTypePersonAdditionalDOB {
            get {
                return ResourceManager.GetString("StringEntityIdentifierTypePersonAdditionalDOB", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Additional SSN.
        /// </summary>
        public static string StringEntityIdentifierTypePersonAdditionalSSN {
            get {
                return ResourceManager.GetString("StringEntityIdentifierTypePersonAdditionalSSN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Citizenship.
        /// </summary>
        public static string StringEntityIdentifierTypePersonCitizenship {
            get {
                return ResourceManager.GetString("StringEntityIdentifierTypePersonCitizenship", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Eye Color.
        /// </summary>
        public static string StringEntityIdentifierTypePersonEyeColor {
            get {
                return ResourceManager.GetString("StringEntityIdentifierTypePersonEyeColor", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hair Color.
        /// </summary>
        public static string StringEntityIdentifierTypePersonHairColor {
            get {
                return ResourceManager.GetString("StringEntityIdentifierTypePersonHairColor", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Height.
        /// </summary>
        public static string StringEntityIdentifierTypePersonHeight {
            get {
                return ResourceManager.GetString("StringEntityIdentifierTypePersonHeight", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scars.
        /// </summary>
        public static string StringEntityIdentifierTypePersonScars {
            get {
                return ResourceManager.GetString("StringEntityIdentifierTypePersonScars", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sex.
        /// </summary>
        public static string StringEntityIdentifierTypePersonSex {
            get {
                return ResourceManager.GetString("StringEntityIdentifierTypePersonSex", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tattoos.
        /// </summary>
        public static string StringEntityIdentifierTypePersonTatoos {
            get {
                return ResourceManager.GetString("StringEntityIdentifierTypePersonTatoos", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Weight.
        /// </summary>
        public static string StringEntityIdentifierTypePersonWeight {
            get {
                return ResourceManager.GetString("StringEntityIdentifierTypePersonWeight", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Vehicle Color.
        /// </summary>
        public static string StringEntityIdentifierTypeVehichleColor {
            get {
                return ResourceManager.GetString("StringEntityIdentifierTypeVehichleColor", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to License Plate.
        /// </summary>
        public static string StringEntityIdentifierTypeVehicleLicensePlate {
            get {
                return ResourceManager.GetString("StringEntityIdentifierTypeVehicleLicensePlate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Vehicle Make.
        /// </summary>
        public static string StringEntityIdentifierTypeVehicleMake {
            get {
                return ResourceManager.GetString("StringEntityIdentifierTypeVehicleMake", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Vehicle Model.
        /// </summary>
        public static string StringEntityIdentifierTypeVehicleModle {
            get {
                return ResourceManager.GetString("StringEntityIdentifierTypeVehicleModle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Vehicle Year.
        /// </summary>
        public static string StringEntityIdentifierTypeVehicleYear {
            get {
                return ResourceManager.GetString("StringEntityIdentifierTypeVehicleYear", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Account.
        /// </summary>
        public static string StringEntityTypeAccount {
            get {
                return ResourceManager.GetString("StringEntityTypeAccount", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Address.
        /// </summary>
        public static string StringEntityTypeAddress {
            get {
                return ResourceManager.GetString("StringEntityTypeAddress", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Boat.
        /// </summary>
        public static string StringEntityTypeBoat {
            get {
                return ResourceManager.GetString("StringEntityTypeBoat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Business.
        /// </summary>
        public static string StringEntityTypeBusiness {
            get {
                return ResourceManager.GetString("StringEntityTypeBusiness", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Device ID.
        /// </summary>
        public static string StringEntityTypeDeviceID {
            get {
                return ResourceManager.GetString("StringEntityTypeDeviceID", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Email.
        /// </summary>
        public static string StringEntityTypeEmail {
            get {
                return ResourceManager.GetString("StringEntityTypeEmail", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IMEI.
        /// </summary>
        public static string StringEntityTypeIMEI {
            get {
                return ResourceManager.GetString("StringEntityTypeIMEI", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IP Address.
        /// </summary>
        public static string StringEntityTypeIPAddress {
            get {
                return ResourceManager.GetString("StringEntityTypeIPAddress", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Other Entity.
        /// </summary>
        public static string StringEntityTypeOtherEntity {
            get {
                return ResourceManager.GetString("StringEntityTypeOtherEntity", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PGP Key.
        /// </summary>
        public static string StringEntityTypePGPKey {
            get {
                return ResourceManager.GetString("StringEntityTypePGPKey", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PGP Key ID.
        /// </summary>
        public static string StringEntityTypePGPKeyID {
            get {
                return ResourceManager.GetString("StringEntityTypePGPKeyID", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Person.
        /// </summary>
        public static string StringEntityTypePerson {
            get {
                return ResourceManager.GetString("StringEntityTypePerson", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Phone Number.
        /// </summary>
        public static string StringEntityTypePhoneNumber {
            get {
                return ResourceManager.GetString("StringEntityTypePhoneNumber", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Plane.
        /// </summary>
        public static string StringEntityTypePlane {
            get {
                return ResourceManager.GetString("StringEntityTypePlane", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to User Handle.
        /// </summary>
        public static string StringEntityTypeUserHandle {
            get {
                return ResourceManager.GetString("StringEntityTypeUserHandle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Vehicle.
        /// </summary>
        public static string StringEntityTypeVehicle {
            get {
                return ResourceManager.GetString("StringEntityTypeVehicle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Virtual Currency Address.
        /// </summary>
        public static string StringEntityTypeVirtualCurrencyAddress {
            get {
                return ResourceManager.GetString("StringEntityTypeVirtualCurrencyAddress", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wallet ID.
        /// </summary>
        public static string StringEntityTypeWalletID {
            get {
                return ResourceManager.GetString("StringEntityTypeWalletID", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Web Address.
        /// </summary>
        public static string StringEntityTypeWebAddress {
            get {
                return ResourceManager.GetString("StringEntityTypeWebAddress", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Vehicle.
        /// </summary>
        public static string StringGpsTrackerTypeVehicle {
            get {
                return ResourceManager.GetString("StringGpsTrackerTypeVehicle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Account Numbers.
        /// </summary>
        public static string StringPiiRedactionTypeAccountNumbers {
            get {
                return ResourceManager.GetString("StringPiiRedactionTypeAccountNumbers", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        public static string StringPiiRedactionTypeNone {
            get {
                return ResourceManager.GetString("StringPiiRedactionTypeNone", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SSN.
        /// </summary>
        public static string StringPiiRedactionTypeSSN {
            get {
                return ResourceManager.GetString("StringPiiRedactionTypeSSN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Addresses.
        /// </summary>
        public static string AddressViewModel_PluralName {
            get {
                return ResourceManager.GetString("AddressViewModel_PluralName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Address Detail.
        /// </summary>
        public static string AddressViewModel_AddressDetail {
            get {
                return ResourceManager.GetString("AddressViewModel_AddressDetail", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Latitude.
        /// </summary>
        public static string AddressViewModel_Latitude {
            get {
                return ResourceManager.GetString("AddressViewModel_Latitude", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Longitude.
        /// </summary>
        public static string AddressViewModel_Longitude {
            get {
                return ResourceManager.GetString("AddressViewModel_Longitude", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Entity Project.
        /// </summary>
        public static string EntityProjectViewModel_Name {
            get {
                return ResourceManager.GetString("EntityProjectViewModel_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Entity Projects.
        /// </summary>
        public static string EntityProjectViewModel_PluralName {
            get {
                return ResourceManager.GetString("EntityProjectViewModel_PluralName", resourceCulture);
            }
        }
    }
}
