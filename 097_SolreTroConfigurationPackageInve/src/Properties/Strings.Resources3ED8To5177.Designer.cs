namespace SolreTro.ConfigurationPackage.Investigation.Dto.Properties {
    public partial class Strings {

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

        public static string resource3F266342A164F4C1FEA002D0F88AD21A16D70970D0D45BC889935E3EDD8CD833 {
            get {
                return ResourceManager.GetString("resource3F266342A164F4C1FEA002D0F88AD21A16D70970D0D45BC889935E3EDD8CD833", resourceCulture);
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

        public static string resource3F75292067CB23EFC6A84FE4BE1CBC3B84485E8FDAB47F52B5B4E0B67D673415 {
            get {
                return ResourceManager.GetString("resource3F75292067CB23EFC6A84FE4BE1CBC3B84485E8FDAB47F52B5B4E0B67D673415", resourceCulture);
            }
        }

        public static string resource3F76D6727122F0DD27AAA99BAA774A7880340F7F7D3803833A4E48ADA8D2CCDA {
            get {
                return ResourceManager.GetString("resource3F76D6727122F0DD27AAA99BAA774A7880340F7F7D3803833A4E48ADA8D2CCDA", resourceCulture);
            }
        }

        public static string resource3F9BB64E507FDBE873A27333743F2F926AA9FCF3A228724DC839608660D678D3 {
            get {
                return ResourceManager.GetString("resource3F9BB64E507FDBE873A27333743F2F926AA9FCF3A228724DC839608660D678D3", resourceCulture);
            }
        }

        public static string resource4005A23B848341F2D7B4D71D3C6625AB97BEBD119DC8524F8C2E4993CA3D0B4F {
            get {
                return ResourceManager.GetString("resource4005A23B848341F2D7B4D71D3C6625AB97BEBD119DC8524F8C2E4993CA3D0B4F", resourceCulture);
            }
        }

        public static string resource4064B2D24223CEDD7FC24364CF468E58FC854B7D8EDD5D44DADF967212B90F12 {
            get {
                return ResourceManager.GetString("resource4064B2D24223CEDD7FC24364CF468E58FC854B7D8EDD5D44DADF967212B90F12", resourceCulture);
            }
        }

        public static string resource409E19739A5D3862B2EE1531B6D500CC817B78EE768B7146AA41A8596F47A499 {
            get {
                return ResourceManager.GetString("resource409E19739A5D3862B2EE1531B6D500CC817B78EE768B7146AA41A8596F47A499", resourceCulture);
            }
        }

        public static string resource40F49AB5030C9EAC37E134438B8B207155ACA0D7A16DD10678D1BADA4F9EEDE1 {
            get {
                return ResourceManager.GetString("resource40F49AB5030C9EAC37E134438B8B207155ACA0D7A16DD10678D1BADA4F9EEDE1", resourceCulture);
            }
        }

        public static string resource4115D10EAA5C564B4E010EDF69EFB89F0592DA260A4B13367DA3A99D609B6699 {
            get {
                return ResourceManager.GetString("resource4115D10EAA5C564B4E010EDF69EFB89F0592DA260A4B13367DA3A99D609B6699", resourceCulture);
            }
        }

        public static string resource4159F333CA842E79229EC39F5037B19361B6F80275617CCDE1FDA93D005E42C4 {
            get {
                return ResourceManager.GetString("resource4159F333CA842E79229EC39F5037B19361B6F80275617CCDE1FDA93D005E42C4", resourceCulture);
            }
        }

        public static string resource417EEDBF024385797342D1A5F7E4A96936A7300ADD0945B150D6FB66BFB459CE {
            get {
                return ResourceManager.GetString("resource417EEDBF024385797342D1A5F7E4A96936A7300ADD0945B150D6FB66BFB459CE", resourceCulture);
            }
        }

        public static string resource419AAA9B9315102EADCB36F683FDB0417EC85382BEE1F359EB68E93C6242EB3A {
            get {
                return ResourceManager.GetString("resource419AAA9B9315102EADCB36F683FDB0417EC85382BEE1F359EB68E93C6242EB3A", resourceCulture);
            }
        }

        public static string resource41A96624250F18C1D4A213412ADA76F79D465955C6619EA0A4938C1DDCC2592C {
            get {
                return ResourceManager.GetString("resource41A96624250F18C1D4A213412ADA76F79D465955C6619EA0A4938C1DDCC2592C", resourceCulture);
            }
        }

        public static string resource41D1DCCD6C1D2BB2A3C090713725AC182A78A50A21E4D132E7546887B2C06BFD {
            get {
                return ResourceManager.GetString("resource41D1DCCD6C1D2BB2A3C090713725AC182A78A50A21E4D132E7546887B2C06BFD", resourceCulture);
            }
        }

        public static string resource4212A67209876C4ED21D6D406159D771D005D93C3F064B2903D5C60E7C7608B6 {
            get {
                return ResourceManager.GetString("resource4212A67209876C4ED21D6D406159D771D005D93C3F064B2903D5C60E7C7608B6", resourceCulture);
            }
        }

        public static string resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4 {
            get {
                return ResourceManager.GetString("resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", resourceCulture);
            }
        }

        public static string resource42669CAC8504891B64441A3D2C7394C9A6FF7C0A8684C068EC693542CC776ADD {
            get {
                return ResourceManager.GetString("resource42669CAC8504891B64441A3D2C7394C9A6FF7C0A8684C068EC693542CC776ADD", resourceCulture);
            }
        }

        public static string resource42C9A75EA3D0E139195B0A8158C831C8981C0D54063367EE6C31C37E787B2B72 {
            get {
                return ResourceManager.GetString("resource42C9A75EA3D0E139195B0A8158C831C8981C0D54063367EE6C31C37E787B2B72", resourceCulture);
            }
        }

        public static string resource434936D6ECA40A8CBB38FE0C092D4D21ADB8A22EFCF30BD3E574AFD2944C2BFB {
            get {
                return ResourceManager.GetString("resource434936D6ECA40A8CBB38FE0C092D4D21ADB8A22EFCF30BD3E574AFD2944C2BFB", resourceCulture);
            }
        }

        public static string resource437C1166421446F740734F1848B5EF19FFD3B250C19E862BE8EC543C8CC6EA6F {
            get {
                return ResourceManager.GetString("resource437C1166421446F740734F1848B5EF19FFD3B250C19E862BE8EC543C8CC6EA6F", resourceCulture);
            }
        }

        public static string resource43E8B8303B2A684DDF61FA2B9B489626F76CC52A1F2EBA0E9FF3B5FA75A4E1CE {
            get {
                return ResourceManager.GetString("resource43E8B8303B2A684DDF61FA2B9B489626F76CC52A1F2EBA0E9FF3B5FA75A4E1CE", resourceCulture);
            }
        }

        public static string resource442DEFB317353D58810AC2395DBFCD4675BED1568E1E71EECB8832DD9DE688E7 {
            get {
                return ResourceManager.GetString("resource442DEFB317353D58810AC2395DBFCD4675BED1568E1E71EECB8832DD9DE688E7", resourceCulture);
            }
        }

        public static string resource443AFA25AB6A4B4E4F60F858FB053363E8AC8638A8227E3772425D32FAB0645F {
            get {
                return ResourceManager.GetString("resource443AFA25AB6A4B4E4F60F858FB053363E8AC8638A8227E3772425D32FAB0645F", resourceCulture);
            }
        }

        public static string resource44D4745B9BCD8D2ABE244CD5E0B3AEB94C06D275A7505B9DC489B81F8B7B9CCE {
            get {
                return ResourceManager.GetString("resource44D4745B9BCD8D2ABE244CD5E0B3AEB94C06D275A7505B9DC489B81F8B7B9CCE", resourceCulture);
            }
        }

        public static string resource44F9D545CD0E4A4B4BCD0419FFB13415D0647A5A9CBDB16AD791C1389DCA1362 {
            get {
                return ResourceManager.GetString("resource44F9D545CD0E4A4B4BCD0419FFB13415D0647A5A9CBDB16AD791C1389DCA1362", resourceCulture);
            }
        }

        public static string resource45059E80E0886C23EFB5999F5D4C747CF87AD19F32E0D8993B8527A7C73262E3 {
            get {
                return ResourceManager.GetString("resource45059E80E0886C23EFB5999F5D4C747CF87AD19F32E0D8993B8527A7C73262E3", resourceCulture);
            }
        }

        public static string resource4517C586BF37116DFE7B3DF56FDEE7FB032B99223E273B9DCC44AA024E436C3F {
            get {
                return ResourceManager.GetString("resource4517C586BF37116DFE7B3DF56FDEE7FB032B99223E273B9DCC44AA024E436C3F", resourceCulture);
            }
        }

        public static string resource452A17F382C2ADB0F5CA14F6E25259469CC717477FDCA0B593986C419285F263 {
            get {
                return ResourceManager.GetString("resource452A17F382C2ADB0F5CA14F6E25259469CC717477FDCA0B593986C419285F263", resourceCulture);
            }
        }

        public static string resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F {
            get {
                return ResourceManager.GetString("resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", resourceCulture);
            }
        }

        public static string resource45A6E136B5A4F8557D3693A918D2EEDECF7666C25FC679FEA6658DCE5684884D {
            get {
                return ResourceManager.GetString("resource45A6E136B5A4F8557D3693A918D2EEDECF7666C25FC679FEA6658DCE5684884D", resourceCulture);
            }
        }

        public static string resource45B85A553E6A74604FD6D34F32BABBDBEBD53273FB30661B9A34152B484AE4FB {
            get {
                return ResourceManager.GetString("resource45B85A553E6A74604FD6D34F32BABBDBEBD53273FB30661B9A34152B484AE4FB", resourceCulture);
            }
        }

        public static string resource45DA0E40D03821A7F719DA8DA64F911241C4AE1B2917254FC54F2BDAF37EE35A {
            get {
                return ResourceManager.GetString("resource45DA0E40D03821A7F719DA8DA64F911241C4AE1B2917254FC54F2BDAF37EE35A", resourceCulture);
            }
        }

        public static string resource4687FDFA442D65E078E8FCEA5B30F9E38DA5074C10B5C5B01DB3F4852678F885 {
            get {
                return ResourceManager.GetString("resource4687FDFA442D65E078E8FCEA5B30F9E38DA5074C10B5C5B01DB3F4852678F885", resourceCulture);
            }
        }

        public static string resource46D025EC598D0D4919EE48107655DC2B8E5279270B77F68BEC06199246BFD7A4 {
            get {
                return ResourceManager.GetString("resource46D025EC598D0D4919EE48107655DC2B8E5279270B77F68BEC06199246BFD7A4", resourceCulture);
            }
        }

        public static string resource46D116D49C3C636D22BC6C19EE9766A88B6B7D3A04D7DAEA349E793A0A49A935 {
            get {
                return ResourceManager.GetString("resource46D116D49C3C636D22BC6C19EE9766A88B6B7D3A04D7DAEA349E793A0A49A935", resourceCulture);
            }
        }

        public static string resource47077F1C6B73DBAC263CF7981F8AB83D421DFC9267C175AB7436EE45E46954F9 {
            get {
                return ResourceManager.GetString("resource47077F1C6B73DBAC263CF7981F8AB83D421DFC9267C175AB7436EE45E46954F9", resourceCulture);
            }
        }

        public static string resource471F06B55E89D6F821B533D27F9FA3DD15213225D397BA915E8C1C568CCEBFB8 {
            get {
                return ResourceManager.GetString("resource471F06B55E89D6F821B533D27F9FA3DD15213225D397BA915E8C1C568CCEBFB8", resourceCulture);
            }
        }

        public static string resource475C08558E85DDC138342A00163643B6CC57992511F2306B574CFF97138FA68E {
            get {
                return ResourceManager.GetString("resource475C08558E85DDC138342A00163643B6CC57992511F2306B574CFF97138FA68E", resourceCulture);
            }
        }

        public static string resource4794504A2CA6720E39936B9126690CDCEAB9FF89B3EF4068CE9BC21ADE2B7EF2 {
            get {
                return ResourceManager.GetString("resource4794504A2CA6720E39936B9126690CDCEAB9FF89B3EF4068CE9BC21ADE2B7EF2", resourceCulture);
            }
        }

        public static string resource47DA9AF174917BBA28F7A35176618CD208147D838E564A7FA76E143E23B06BD7 {
            get {
                return ResourceManager.GetString("resource47DA9AF174917BBA28F7A35176618CD208147D838E564A7FA76E143E23B06BD7", resourceCulture);
            }
        }

        public static string resource4804E6508E33F52148DF7A7DA6BFFCA97AD04B3715D4734821B03D7EA1A99799 {
            get {
                return ResourceManager.GetString("resource4804E6508E33F52148DF7A7DA6BFFCA97AD04B3715D4734821B03D7EA1A99799", resourceCulture);
            }
        }

        public static string resource4828C807EDF5FD75DC6A576D90DB4ED5CEB6482D63BB46608A7087C5FEA43CEB {
            get {
                return ResourceManager.GetString("resource4828C807EDF5FD75DC6A576D90DB4ED5CEB6482D63BB46608A7087C5FEA43CEB", resourceCulture);
            }
        }

        public static string resource484C3E1FFBE5EE549761EF5CA1E27069208AAAA6DFF36883AFBF8024AE811858 {
            get {
                return ResourceManager.GetString("resource484C3E1FFBE5EE549761EF5CA1E27069208AAAA6DFF36883AFBF8024AE811858", resourceCulture);
            }
        }

        public static string resource4850B174B713D88CFC63DE107830D5388929020E78ABC91FC19BBA7A6821625F {
            get {
                return ResourceManager.GetString("resource4850B174B713D88CFC63DE107830D5388929020E78ABC91FC19BBA7A6821625F", resourceCulture);
            }
        }

        public static string resource4861D998A5BB8ABD6DFC7002FFA850C67D8638419EB662EF2EA1906643532892 {
            get {
                return ResourceManager.GetString("resource4861D998A5BB8ABD6DFC7002FFA850C67D8638419EB662EF2EA1906643532892", resourceCulture);
            }
        }

        public static string resource4871E843CADBE3C8B8B0800612008E82B5CD36C340A389132E932C5B93AC3BB7 {
            get {
                return ResourceManager.GetString("resource4871E843CADBE3C8B8B0800612008E82B5CD36C340A389132E932C5B93AC3BB7", resourceCulture);
            }
        }

        public static string resource48BCCDDD89A99414C212CAE04A043924CF8F4CB823CC20E180443972D065461E {
            get {
                return ResourceManager.GetString("resource48BCCDDD89A99414C212CAE04A043924CF8F4CB823CC20E180443972D065461E", resourceCulture);
            }
        }

        public static string resource490E8D5651D19368C6A4E380E1323E6D72C41BC7900D187D89FC9EEE12219D95 {
            get {
                return ResourceManager.GetString("resource490E8D5651D19368C6A4E380E1323E6D72C41BC7900D187D89FC9EEE12219D95", resourceCulture);
            }
        }

        public static string resource4914A780441D6C143A820B59F9A769C8DE8E7E93DF4EBB16CE1498A54EAEC235 {
            get {
                return ResourceManager.GetString("resource4914A780441D6C143A820B59F9A769C8DE8E7E93DF4EBB16CE1498A54EAEC235", resourceCulture);
            }
        }

        public static string resource494E63506BD6B03CB388CDCF64498C4D0083A4DE9E3F1D591C5BF3A1E39D5684 {
            get {
                return ResourceManager.GetString("resource494E63506BD6B03CB388CDCF64498C4D0083A4DE9E3F1D591C5BF3A1E39D5684", resourceCulture);
            }
        }

        public static string resource496DF1E4493931FC62B9203FAC08D1CB07B9A2D17EA53DB18DA0ACE481527C83 {
            get {
                return ResourceManager.GetString("resource496DF1E4493931FC62B9203FAC08D1CB07B9A2D17EA53DB18DA0ACE481527C83", resourceCulture);
            }
        }

        public static string resource49A93111C534660613DFE5DF0B6A1506CB9BBC4404F7AF278479E2556BAFAF92 {
            get {
                return ResourceManager.GetString("resource49A93111C534660613DFE5DF0B6A1506CB9BBC4404F7AF278479E2556BAFAF92", resourceCulture);
            }
        }

        public static string resource49E96D7CDF58069CC793555324E2226642F2F7F8BFFF4CEBE0C11A61EECEF60A {
            get {
                return ResourceManager.GetString("resource49E96D7CDF58069CC793555324E2226642F2F7F8BFFF4CEBE0C11A61EECEF60A", resourceCulture);
            }
        }

        public static string resource49ED22E38D4DDD8FE8989584F6CB59BDA1EB572F7B536E2994672C91B3A0D9F3 {
            get {
                return ResourceManager.GetString("resource49ED22E38D4DDD8FE8989584F6CB59BDA1EB572F7B536E2994672C91B3A0D9F3", resourceCulture);
            }
        }

        public static string resource4A0FD2823E2532142690A738002715E445ABAAED6B83E8709CD413AABDCFF02E {
            get {
                return ResourceManager.GetString("resource4A0FD2823E2532142690A738002715E445ABAAED6B83E8709CD413AABDCFF02E", resourceCulture);
            }
        }

        public static string resource4A6DEE4F05A8AAA599A8F234196F20ECA55F3A24E4EDF91F4DB85C721062CFA9 {
            get {
                return ResourceManager.GetString("resource4A6DEE4F05A8AAA599A8F234196F20ECA55F3A24E4EDF91F4DB85C721062CFA9", resourceCulture);
            }
        }

        public static string resource4AAE4C7F792D3D79D4A6E944B97460A0982149B0BE72CCDC7C512C9133082316 {
            get {
                return ResourceManager.GetString("resource4AAE4C7F792D3D79D4A6E944B97460A0982149B0BE72CCDC7C512C9133082316", resourceCulture);
            }
        }

        public static string resource4B4A6D1EB3253ECC5FE63C7414F28450E0A5425D66E26D85D28241C3C4357961 {
            get {
                return ResourceManager.GetString("resource4B4A6D1EB3253ECC5FE63C7414F28450E0A5425D66E26D85D28241C3C4357961", resourceCulture);
            }
        }

        public static string resource4B573E12A7FD713D04FE5C2242511CAAB4D4D9F78A0FC5635419BD93EB0D530C {
            get {
                return ResourceManager.GetString("resource4B573E12A7FD713D04FE5C2242511CAAB4D4D9F78A0FC5635419BD93EB0D530C", resourceCulture);
            }
        }

        public static string resource4B93750480D085A170EEE65014D469A4B1C94DFF1CBAD3FC49524319F3A64ED3 {
            get {
                return ResourceManager.GetString("resource4B93750480D085A170EEE65014D469A4B1C94DFF1CBAD3FC49524319F3A64ED3", resourceCulture);
            }
        }

        public static string resource4B9F72B31CAEC00110014DB769DB1138B77CF89B5659D1CAD22E2E513A5ECF30 {
            get {
                return ResourceManager.GetString("resource4B9F72B31CAEC00110014DB769DB1138B77CF89B5659D1CAD22E2E513A5ECF30", resourceCulture);
            }
        }

        public static string resource4BA3106C217FBC10BE71C8627E05BD136DFF57511EDEAC8A62D32106602779F3 {
            get {
                return ResourceManager.GetString("resource4BA3106C217FBC10BE71C8627E05BD136DFF57511EDEAC8A62D32106602779F3", resourceCulture);
            }
        }

        public static string resource4BA93E4B9EABF59BF6E52A2ED349CB9ECE80C1CE19056C5F3191DEF14E9967B2 {
            get {
                return ResourceManager.GetString("resource4BA93E4B9EABF59BF6E52A2ED349CB9ECE80C1CE19056C5F3191DEF14E9967B2", resourceCulture);
            }
        }

        public static string resource4BF7E3111A826AF208D3A4EAB5AE39B3A83112804C1A89F827B1FDD935F51DF3 {
            get {
                return ResourceManager.GetString("resource4BF7E3111A826AF208D3A4EAB5AE39B3A83112804C1A89F827B1FDD935F51DF3", resourceCulture);
            }
        }

        public static string resource4C24303E9118F3D4CF75F8DB3C52CD868D50C6B6CD0D2EA7C65B425715B669FA {
            get {
                return ResourceManager.GetString("resource4C24303E9118F3D4CF75F8DB3C52CD868D50C6B6CD0D2EA7C65B425715B669FA", resourceCulture);
            }
        }

        public static string resource4C38907EAEB359066ACDE49D144FDA68DA424409CC8F27B5746FC2080554CBF6 {
            get {
                return ResourceManager.GetString("resource4C38907EAEB359066ACDE49D144FDA68DA424409CC8F27B5746FC2080554CBF6", resourceCulture);
            }
        }

        public static string resource4C5712B8D6B87D0186545382816181E9DC3F4DC1E2B0445B5F5FE0190B999F30 {
            get {
                return ResourceManager.GetString("resource4C5712B8D6B87D0186545382816181E9DC3F4DC1E2B0445B5F5FE0190B999F30", resourceCulture);
            }
        }

        public static string resource4C6291986E40B3ACB22830AFA993276814DED21172C3A2D477FEB9F9D167AB6E {
            get {
                return ResourceManager.GetString("resource4C6291986E40B3ACB22830AFA993276814DED21172C3A2D477FEB9F9D167AB6E", resourceCulture);
            }
        }

        public static string resource4C7357971232E5CA97C4B8253C3173A9C96713CD08094475F4D6E85EE50CA5F6 {
            get {
                return ResourceManager.GetString("resource4C7357971232E5CA97C4B8253C3173A9C96713CD08094475F4D6E85EE50CA5F6", resourceCulture);
            }
        }

        public static string resource4CE169C5823970BA684EF26B7FB505C81F8F8FC9B52CD88E1C259F11DF617536 {
            get {
                return ResourceManager.GetString("resource4CE169C5823970BA684EF26B7FB505C81F8F8FC9B52CD88E1C259F11DF617536", resourceCulture);
            }
        }

        public static string resource4CFB741C9B71B868BBE3B1F01E12F6D9CFE940872B8A4D4070C409D0A70AE785 {
            get {
                return ResourceManager.GetString("resource4CFB741C9B71B868BBE3B1F01E12F6D9CFE940872B8A4D4070C409D0A70AE785", resourceCulture);
            }
        }

        public static string resource4D0C7F79634301358F690C0297AE90629EE641D5E1A462B892C307155AFA985D {
            get {
                return ResourceManager.GetString("resource4D0C7F79634301358F690C0297AE90629EE641D5E1A462B892C307155AFA985D", resourceCulture);
            }
        }

        public static string resource4D42D91B031BB74645ECB69FCA0F75CECD99E490A9C57620E38241FAA7230F46 {
            get {
                return ResourceManager.GetString("resource4D42D91B031BB74645ECB69FCA0F75CECD99E490A9C57620E38241FAA7230F46", resourceCulture);
            }
        }

        public static string resource4D66BF74FAC31C7CA3ABAA92AE5552CDE8153BF193C9CF8BAB4A6347A681870B {
            get {
                return ResourceManager.GetString("resource4D66BF74FAC31C7CA3ABAA92AE5552CDE8153BF193C9CF8BAB4A6347A681870B", resourceCulture);
            }
        }

        public static string resource4D7225FA41D47663185E292F7E15EB09F8C902E7C8A1045BABD19A75AE4D267D {
            get {
                return ResourceManager.GetString("resource4D7225FA41D47663185E292F7E15EB09F8C902E7C8A1045BABD19A75AE4D267D", resourceCulture);
            }
        }

        public static string resource4DBE9F16A7762511969BBE8008CD13AC629923FD4A7C1821C7B4A2E1DD55911A {
            get {
                return ResourceManager.GetString("resource4DBE9F16A7762511969BBE8008CD13AC629923FD4A7C1821C7B4A2E1DD55911A", resourceCulture);
            }
        }

        public static string resource4E0FB33719EF0D36CE85A26839A44F29D130F804BA00CC05A696AA7013AED6D9 {
            get {
                return ResourceManager.GetString("resource4E0FB33719EF0D36CE85A26839A44F29D130F804BA00CC05A696AA7013AED6D9", resourceCulture);
            }
        }

        public static string resource4E470083FFE98908D6392E4F074CF0E773170E66D19C6572267D9D2DC8829CED {
            get {
                return ResourceManager.GetString("resource4E470083FFE98908D6392E4F074CF0E773170E66D19C6572267D9D2DC8829CED", resourceCulture);
            }
        }

        public static string resource4E87552DEAD16D8497F2EF98F83BB560C022232E57AFD1F3B15D9C11391C451E {
            get {
                return ResourceManager.GetString("resource4E87552DEAD16D8497F2EF98F83BB560C022232E57AFD1F3B15D9C11391C451E", resourceCulture);
            }
        }

        public static string resource4E929B1F509530CBBF6B9086797C093278DE6FA860A7B3F8341D0B3DCA940F08 {
            get {
                return ResourceManager.GetString("resource4E929B1F509530CBBF6B9086797C093278DE6FA860A7B3F8341D0B3DCA940F08", resourceCulture);
            }
        }

        public static string resource4EAD83A4D0AF235505190FBB4CE8C41BF83DCE6FFE23AFA44BF57D1DF2287D56 {
            get {
                return ResourceManager.GetString("resource4EAD83A4D0AF235505190FBB4CE8C41BF83DCE6FFE23AFA44BF57D1DF2287D56", resourceCulture);
            }
        }

        public static string resource4EF6760FF88D4B9F90C3634798B731AF96CCBC209504F432CC3FD5E30153DC89 {
            get {
                return ResourceManager.GetString("resource4EF6760FF88D4B9F90C3634798B731AF96CCBC209504F432CC3FD5E30153DC89", resourceCulture);
            }
        }

        public static string resource4F01511FC7EEBB985AD89DFCB8ACBF3EE57E3B07F90FF7AB305F60EE5D4EB6AB {
            get {
                return ResourceManager.GetString("resource4F01511FC7EEBB985AD89DFCB8ACBF3EE57E3B07F90FF7AB305F60EE5D4EB6AB", resourceCulture);
            }
        }

        public static string resource4F1C492B13CB986188F7CFA2548E4DB9D640F95EA96E6C6FB67FDC6C91C23F97 {
            get {
                return ResourceManager.GetString("resource4F1C492B13CB986188F7CFA2548E4DB9D640F95EA96E6C6FB67FDC6C91C23F97", resourceCulture);
            }
        }

        public static string resource4F2AF7BF207CB0A9DB12A98F3FC5B5F51C741BE79C5B0BBC1F8EAC5FECB80006 {
            get {
                return ResourceManager.GetString("resource4F2AF7BF207CB0A9DB12A98F3FC5B5F51C741BE79C5B0BBC1F8EAC5FECB80006", resourceCulture);
            }
        }

        public static string resource4F7F89DCF2A8D682B3BD88307E80357C3E207C44E5DED3569BB8D59D177539F9 {
            get {
                return ResourceManager.GetString("resource4F7F89DCF2A8D682B3BD88307E80357C3E207C44E5DED3569BB8D59D177539F9", resourceCulture);
            }
        }

        public static string resource4FC52A3C4C558B517C463B22D86D0E3B9CFD4255C98FE3510F9075B37AB419C9 {
            get {
                return ResourceManager.GetString("resource4FC52A3C4C558B517C463B22D86D0E3B9CFD4255C98FE3510F9075B37AB419C9", resourceCulture);
            }
        }

        public static string resource4FDCD184A969EFFA3C89F9214D37E05E952201DF4C0E030C92FC055AA16DD754 {
            get {
                return ResourceManager.GetString("resource4FDCD184A969EFFA3C89F9214D37E05E952201DF4C0E030C92FC055AA16DD754", resourceCulture);
            }
        }

        public static string resource50009CE1DA4D15E1C4A04024DF691EED5F0D598E2C4C67092F205366D0ADF99E {
            get {
                return ResourceManager.GetString("resource50009CE1DA4D15E1C4A04024DF691EED5F0D598E2C4C67092F205366D0ADF99E", resourceCulture);
            }
        }

        public static string resource5002C1401F72EA18B95EED8324641CF04874B427AAA998971520D198AFDFFAAF {
            get {
                return ResourceManager.GetString("resource5002C1401F72EA18B95EED8324641CF04874B427AAA998971520D198AFDFFAAF", resourceCulture);
            }
        }

        public static string resource501EC8B073D6E593EC91A2B95823FC288F07EAB21583C4C32694953E7E15B21E {
            get {
                return ResourceManager.GetString("resource501EC8B073D6E593EC91A2B95823FC288F07EAB21583C4C32694953E7E15B21E", resourceCulture);
            }
        }

        public static string resource5068D529986BC0AB1422B812DA04557170168E42A921BCB52BCE85978F9D9969 {
            get {
                return ResourceManager.GetString("resource5068D529986BC0AB1422B812DA04557170168E42A921BCB52BCE85978F9D9969", resourceCulture);
            }
        }

        public static string resource50C9AACA97BA7A3652D403839D18F781ADCE5AC39B7F1412986154F60B01071E {
            get {
                return ResourceManager.GetString("resource50C9AACA97BA7A3652D403839D18F781ADCE5AC39B7F1412986154F60B01071E", resourceCulture);
            }
        }

        public static string resource50E3B98FA823ACE0CC835C30720B2442088FD68448722F3486C5731822D29953 {
            get {
                return ResourceManager.GetString("resource50E3B98FA823ACE0CC835C30720B2442088FD68448722F3486C5731822D29953", resourceCulture);
            }
        }

        public static string resource5172C92CF9AA2043697F8FDCA5939EC735E670719AD2A84B61165FDE8B734719 {
            get {
                return ResourceManager.GetString("resource5172C92CF9AA2043697F8FDCA5939EC735E670719AD2A84B61165FDE8B734719", resourceCulture);
            }
        }

        public static string resource517750EFF40E7403664009C008C67EA0DF5DA890F8D80FEF5A45772EA210ADC5 {
            get {
                return ResourceManager.GetString("resource517750EFF40E7403664009C008C67EA0DF5DA890F8D80FEF5A45772EA210ADC5", resourceCulture);
            }
        }
    }
}
