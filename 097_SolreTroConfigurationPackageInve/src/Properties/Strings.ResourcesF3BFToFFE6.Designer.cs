namespace SolreTro.ConfigurationPackage.Investigation.Dto.Properties {
    public partial class Strings {

        public static string resourceF3BFF7AB2912A8AD91C79BC386AFD5619D1CE18D97FF163A0504EF3358A60BFC {
            get {
                return ResourceManager.GetString("resourceF3BFF7AB2912A8AD91C79BC386AFD5619D1CE18D97FF163A0504EF3358A60BFC", resourceCulture);
            }
        }

        public static string resourceF40C279D4D68958637D391196BC61337ABE289CB042B676A85256FCADC280375 {
            get {
                return ResourceManager.GetString("resourceF40C279D4D68958637D391196BC61337ABE289CB042B676A85256FCADC280375", resourceCulture);
            }
        }

        public static string resourceF410EE9A4A67C5BBEFA44982F12351751567FD09A92652B707776E6B0E39E55F {
            get {
                return ResourceManager.GetString("resourceF410EE9A4A67C5BBEFA44982F12351751567FD09A92652B707776E6B0E39E55F", resourceCulture);
            }
        }

        public static string resourceF42DECEEC94151CC95628D408773A67571E4CBD6B98387BCF823FE1912A2B929 {
            get {
                return ResourceManager.GetString("resourceF42DECEEC94151CC95628D408773A67571E4CBD6B98387BCF823FE1912A2B929", resourceCulture);
            }
        }

        public static string resourceF4ED4430AB6AF38DC2C4DBF02B4B8F7EBC1E0FE4B207023F48ED7DC0828E1816 {
            get {
                return ResourceManager.GetString("resourceF4ED4430AB6AF38DC2C4DBF02B4B8F7EBC1E0FE4B207023F48ED7DC0828E1816", resourceCulture);
            }
        }

        public static string resourceF4F3A0FDE3A64A4E4B145BF6FFD950B12E3BB596EA299A2E096F848711308DBA {
            get {
                return ResourceManager.GetString("resourceF4F3A0FDE3A64A4E4B145BF6FFD950B12E3BB596EA299A2E096F848711308DBA", resourceCulture);
            }
        }

        public static string resourceF4FA0221115A895A94ABCDF5963DE09CECB4A29EA01BD4CFEAAF6D1B00A0C020 {
            get {
                return ResourceManager.GetString("resourceF4FA0221115A895A94ABCDF5963DE09CECB4A29EA01BD4CFEAAF6D1B00A0C020", resourceCulture);
            }
        }

        public static string resourceF56806359BFA675B00A46797D73FF7C27209187CCB688B915BF4396B7C43AE92 {
            get {
                return ResourceManager.GetString("resourceF56806359BFA675B00A46797D73FF7C27209187CCB688B915BF4396B7C43AE92", resourceCulture);
            }
        }

        public static string resourceF5CD6155F50619E9CD41FCD5A3A551656BD5237C91F71BBA148F90E91E64965E {
            get {
                return ResourceManager.GetString("resourceF5CD6155F50619E9CD41FCD5A3A551656BD5237C91F71BBA148F90E91E64965E", resourceCulture);
            }
        }

        public static string resourceF5D53F3F4D1E5CBB1786146086AA198268962B4B0510436DAD61B993EE60C01A {
            get {
                return ResourceManager.GetString("resourceF5D53F3F4D1E5CBB1786146086AA198268962B4B0510436DAD61B993EE60C01A", resourceCulture);
            }
        }

        public static string resourceF5FA1E66A275C606C550767E65A18CED7DF31078D25E6D63763BCBEAD7D4A75E {
            get {
                return ResourceManager.GetString("resourceF5FA1E66A275C606C550767E65A18CED7DF31078D25E6D63763BCBEAD7D4A75E", resourceCulture);
            }
        }

        public static string resourceF6325BD45EA27EF99A8FEE63139357D7523D4C3499585634873A3536D1ADE0D3 {
            get {
                return ResourceManager.GetString("resourceF6325BD45EA27EF99A8FEE63139357D7523D4C3499585634873A3536D1ADE0D3", resourceCulture);
            }
        }

        public static string resourceF6639D645DED5924DF16F11294F8B0B3261CA1F232649F01D83062FDB787B53F {
            get {
                return ResourceManager.GetString("resourceF6639D645DED5924DF16F11294F8B0B3261CA1F232649F01D83062FDB787B53F", resourceCulture);
            }
        }

        public static string resourceF6718C2FD562EED3D1468CFCE44F86BEFB65EFEC0B6AE0D3A084561FFC56A7BF {
            get {
                return ResourceManager.GetString("resourceF6718C2FD562EED3D1468CFCE44F86BEFB65EFEC0B6AE0D3A084561FFC56A7BF", resourceCulture);
            }
        }

        public static string resourceF76A7568176263BFFCED56CA7EB0499BA0CEA9E5079851549940599CF371614A {
            get {
                return ResourceManager.GetString("resourceF76A7568176263BFFCED56CA7EB0499BA0CEA9E5079851549940599CF371614A", resourceCulture);
            }
        }

        public static string resourceF7826043957B3CA435741F1FA416A8FAC79AE910FA58FB7FB65AAF6BF8CDECC1 {
            get {
                return ResourceManager.GetString("resourceF7826043957B3CA435741F1FA416A8FAC79AE910FA58FB7FB65AAF6BF8CDECC1", resourceCulture);
            }
        }

        public static string resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2 {
            get {
                return ResourceManager.GetString("resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2", resourceCulture);
            }
        }

        public static string resourceF789DDB4299744EC11E5C872650F26AC6C6A04ECCD67FEDCD508C6E77D913C2E {
            get {
                return ResourceManager.GetString("resourceF789DDB4299744EC11E5C872650F26AC6C6A04ECCD67FEDCD508C6E77D913C2E", resourceCulture);
            }
        }

        public static string resourceF78C69B4D0048BD8DE8E5E4452F58AF9F442E708FF22BFA8C0BEA15D41DF093D {
            get {
                return ResourceManager.GetString("resourceF78C69B4D0048BD8DE8E5E4452F58AF9F442E708FF22BFA8C0BEA15D41DF093D", resourceCulture);
            }
        }

        public static string resourceF7A485A3F42D9C32894732840EE329AE5293147ED185DBB1FD9DACB334523233 {
            get {
                return ResourceManager.GetString("resourceF7A485A3F42D9C32894732840EE329AE5293147ED185DBB1FD9DACB334523233", resourceCulture);
            }
        }

        public static string resourceF7B4556177D1215C5FCEDD1489B625EF61032820D54D774CDE66A998F898086F {
            get {
                return ResourceManager.GetString("resourceF7B4556177D1215C5FCEDD1489B625EF61032820D54D774CDE66A998F898086F", resourceCulture);
            }
        }

        public static string resourceF7CADA8791CB23F892CD704417C68B0378E74FC277C89173252149A651BE4BF4 {
            get {
                return ResourceManager.GetString("resourceF7CADA8791CB23F892CD704417C68B0378E74FC277C89173252149A651BE4BF4", resourceCulture);
            }
        }

        public static string resourceF7EEDE52CA17AD4A8D8FD0B659690A7F16466660F1C40D6FC28E58615A35D56C {
            get {
                return ResourceManager.GetString("resourceF7EEDE52CA17AD4A8D8FD0B659690A7F16466660F1C40D6FC28E58615A35D56C", resourceCulture);
            }
        }

        public static string resourceF80D20287E357CD5C2B071D8EE739AE5D0324393CA9EA7AF5E19FBB1F0351FC8 {
            get {
                return ResourceManager.GetString("resourceF80D20287E357CD5C2B071D8EE739AE5D0324393CA9EA7AF5E19FBB1F0351FC8", resourceCulture);
            }
        }

        public static string resourceF818F93E5F9E6C7818BA52D3E3E5CBD9D209458AA52BA1666471C3DEEA3EFC86 {
            get {
                return ResourceManager.GetString("resourceF818F93E5F9E6C7818BA52D3E3E5CBD9D209458AA52BA1666471C3DEEA3EFC86", resourceCulture);
            }
        }

        public static string resourceF81AB834DE5F84918DC040B884267C2B61CB1A52D46442DE10E97F35A94D0500 {
            get {
                return ResourceManager.GetString("resourceF81AB834DE5F84918DC040B884267C2B61CB1A52D46442DE10E97F35A94D0500", resourceCulture);
            }
        }

        public static string resourceF8203B9D4238F6D300124FE317963CF612DFC3DF10222F457B2265BD92B196E1 {
            get {
                return ResourceManager.GetString("resourceF8203B9D4238F6D300124FE317963CF612DFC3DF10222F457B2265BD92B196E1", resourceCulture);
            }
        }

        public static string resourceF82F27FF6E4494B76E368DD66612A49EEB1511E4B1E0485E8732DE5AEF492F08 {
            get {
                return ResourceManager.GetString("resourceF82F27FF6E4494B76E368DD66612A49EEB1511E4B1E0485E8732DE5AEF492F08", resourceCulture);
            }
        }

        public static string resourceF8450E36C1480C94FC40251E015985985D1294BB2F869B2B4AFCC326EF305076 {
            get {
                return ResourceManager.GetString("resourceF8450E36C1480C94FC40251E015985985D1294BB2F869B2B4AFCC326EF305076", resourceCulture);
            }
        }

        public static string resourceF8470DD0C46B09914EFFC1E1DB46742182C72AE783BCAD3F494EDDF0D56F7922 {
            get {
                return ResourceManager.GetString("resourceF8470DD0C46B09914EFFC1E1DB46742182C72AE783BCAD3F494EDDF0D56F7922", resourceCulture);
            }
        }

        public static string resourceF85BBE70271E69216A77F79173CF4965A2C5C5F69F06623E6C875A1533031C18 {
            get {
                return ResourceManager.GetString("resourceF85BBE70271E69216A77F79173CF4965A2C5C5F69F06623E6C875A1533031C18", resourceCulture);
            }
        }

        public static string resourceF86C983C1694C409879463D9F5911F3707233EEABC52799D63A5FBD0CE8E820D {
            get {
                return ResourceManager.GetString("resourceF86C983C1694C409879463D9F5911F3707233EEABC52799D63A5FBD0CE8E820D", resourceCulture);
            }
        }

        public static string resourceF8767C0DAF1DFF77787C85F7A78DCC1867A96D88EDF636D0B587A0B4446A4196 {
            get {
                return ResourceManager.GetString("resourceF8767C0DAF1DFF77787C85F7A78DCC1867A96D88EDF636D0B587A0B4446A4196", resourceCulture);
            }
        }

        public static string resourceF8C437C275925FDBCAD6AC634E8B811292F211207BF1933A651ABE123A15BC53 {
            get {
                return ResourceManager.GetString("resourceF8C437C275925FDBCAD6AC634E8B811292F211207BF1933A651ABE123A15BC53", resourceCulture);
            }
        }

        public static string resourceF8D014E8FFED5CE104117A6E48095F3F7A92989C344D23B07C5C33D78CB4EB5C {
            get {
                return ResourceManager.GetString("resourceF8D014E8FFED5CE104117A6E48095F3F7A92989C344D23B07C5C33D78CB4EB5C", resourceCulture);
            }
        }

        public static string resourceF8DC428E6C6FA9F3F88E7A1DED7843C1F5C1D8E96E8474A649206E351172374A {
            get {
                return ResourceManager.GetString("resourceF8DC428E6C6FA9F3F88E7A1DED7843C1F5C1D8E96E8474A649206E351172374A", resourceCulture);
            }
        }

        public static string resourceF90FB18EA947EE8E7D62627585D1D002C1BD273F2B362BF4B047B2ED13C6714F {
            get {
                return ResourceManager.GetString("resourceF90FB18EA947EE8E7D62627585D1D002C1BD273F2B362BF4B047B2ED13C6714F", resourceCulture);
            }
        }

        public static string resourceF91BA3E6D86DDAC0E330F51E32765A7445ECA5850C4DA6CBA067D20E0C451C96 {
            get {
                return ResourceManager.GetString("resourceF91BA3E6D86DDAC0E330F51E32765A7445ECA5850C4DA6CBA067D20E0C451C96", resourceCulture);
            }
        }

        public static string resourceF93BEEF240C73FF1015C9FD407187E3EBB3F10E648C68B3F505609FFF9A26768 {
            get {
                return ResourceManager.GetString("resourceF93BEEF240C73FF1015C9FD407187E3EBB3F10E648C68B3F505609FFF9A26768", resourceCulture);
            }
        }

        public static string resourceF96E4BD5ABD0116AE6B135C37903454286E3F71B85837347575C5F75994B031E {
            get {
                return ResourceManager.GetString("resourceF96E4BD5ABD0116AE6B135C37903454286E3F71B85837347575C5F75994B031E", resourceCulture);
            }
        }

        public static string resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1 {
            get {
                return ResourceManager.GetString("resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", resourceCulture);
            }
        }

        public static string resourceF9880AF946FCEE8CDB39F871C75D2C408F5FF396F535456FC99213D731872C4C {
            get {
                return ResourceManager.GetString("resourceF9880AF946FCEE8CDB39F871C75D2C408F5FF396F535456FC99213D731872C4C", resourceCulture);
            }
        }

        public static string resourceF9B58A08E24A396623D9A17778A604D69E098A3A417ABC19C0023B0235AC734A {
            get {
                return ResourceManager.GetString("resourceF9B58A08E24A396623D9A17778A604D69E098A3A417ABC19C0023B0235AC734A", resourceCulture);
            }
        }

        public static string resourceF9BB3FDB04E16A59927AABCCEC2B63019FCD25F7291907D6FF2716EB6E760A66 {
            get {
                return ResourceManager.GetString("resourceF9BB3FDB04E16A59927AABCCEC2B63019FCD25F7291907D6FF2716EB6E760A66", resourceCulture);
            }
        }

        public static string resourceFA903D49E2ABE1A21E4DF477A12FA78BC221D8E97FB205EF5FE841FDCB686A7E {
            get {
                return ResourceManager.GetString("resourceFA903D49E2ABE1A21E4DF477A12FA78BC221D8E97FB205EF5FE841FDCB686A7E", resourceCulture);
            }
        }

        public static string resourceFA9D57BFDA73E2E3EE49A3275E73FF6BC305E7670655FA3F74034CDD401F61BC {
            get {
                return ResourceManager.GetString("resourceFA9D57BFDA73E2E3EE49A3275E73FF6BC305E7670655FA3F74034CDD401F61BC", resourceCulture);
            }
        }

        public static string resourceFAE1056DC91938C775E228FDA7702769FEB19E46C1943BC4C27AAF4E9BCFB3F8 {
            get {
                return ResourceManager.GetString("resourceFAE1056DC91938C775E228FDA7702769FEB19E46C1943BC4C27AAF4E9BCFB3F8", resourceCulture);
            }
        }

        public static string resourceFAF7FA7D58F8924336E45201394990BF0AA651C865C373CE68DE6B6ACC436F62 {
            get {
                return ResourceManager.GetString("resourceFAF7FA7D58F8924336E45201394990BF0AA651C865C373CE68DE6B6ACC436F62", resourceCulture);
            }
        }

        public static string resourceFAFB58047505A21600117C2BE4B20673DF6E2C706B3A3BC52851F5D5AC91459F {
            get {
                return ResourceManager.GetString("resourceFAFB58047505A21600117C2BE4B20673DF6E2C706B3A3BC52851F5D5AC91459F", resourceCulture);
            }
        }

        public static string resourceFB1D56633E2A0C58468A612F8618E648FB6E8DD78D9701B85BA1385FB3C1C7EF {
            get {
                return ResourceManager.GetString("resourceFB1D56633E2A0C58468A612F8618E648FB6E8DD78D9701B85BA1385FB3C1C7EF", resourceCulture);
            }
        }

        public static string resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF {
            get {
                return ResourceManager.GetString("resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", resourceCulture);
            }
        }

        public static string resourceFBE27652285FDCCB6B08683382AF8DE4E88B5D68CC529BE952170F2FFFC67E0F {
            get {
                return ResourceManager.GetString("resourceFBE27652285FDCCB6B08683382AF8DE4E88B5D68CC529BE952170F2FFFC67E0F", resourceCulture);
            }
        }

        public static string resourceFBF21603437B59B3E6DFDBB5702424B15A89EA68A5AB41451AE3EEA22967F6E4 {
            get {
                return ResourceManager.GetString("resourceFBF21603437B59B3E6DFDBB5702424B15A89EA68A5AB41451AE3EEA22967F6E4", resourceCulture);
            }
        }

        public static string resourceFC4F18FCB8D3A2D9D6991D4972AD6E7E044017A523E93CAA2E57BD2B6C2596FA {
            get {
                return ResourceManager.GetString("resourceFC4F18FCB8D3A2D9D6991D4972AD6E7E044017A523E93CAA2E57BD2B6C2596FA", resourceCulture);
            }
        }

        public static string resourceFCAF47A355F7EB171197C3D7C3889C4C8CA76D75501A040FC064DDEE22AE7392 {
            get {
                return ResourceManager.GetString("resourceFCAF47A355F7EB171197C3D7C3889C4C8CA76D75501A040FC064DDEE22AE7392", resourceCulture);
            }
        }

        public static string resourceFD131ADFFD3A5196FA567AEB6B1014C08A15698BC45857D1A1F9C0C7C5AD85C3 {
            get {
                return ResourceManager.GetString("resourceFD131ADFFD3A5196FA567AEB6B1014C08A15698BC45857D1A1F9C0C7C5AD85C3", resourceCulture);
            }
        }

        public static string resourceFD818634B0E4A12F6994E62DE9C6623952628352846DC632D42765F19E490603 {
            get {
                return ResourceManager.GetString("resourceFD818634B0E4A12F6994E62DE9C6623952628352846DC632D42765F19E490603", resourceCulture);
            }
        }

        public static string resourceFDC739F52650C2C8FB5AB996614AEADBEB8F1907D35B43457309B2E74163BE37 {
            get {
                return ResourceManager.GetString("resourceFDC739F52650C2C8FB5AB996614AEADBEB8F1907D35B43457309B2E74163BE37", resourceCulture);
            }
        }

        public static string resourceFE656E555F580BF89696A8ECCE01DA6B0B69DC80C9C2F0289D6F43942CDEDC98 {
            get {
                return ResourceManager.GetString("resourceFE656E555F580BF89696A8ECCE01DA6B0B69DC80C9C2F0289D6F43942CDEDC98", resourceCulture);
            }
        }

        public static string resourceFE960595D6E868E4C58567E89C4BAF88513E646BCE10AE7DF58ABE93A6B28407 {
            get {
                return ResourceManager.GetString("resourceFE960595D6E868E4C58567E89C4BAF88513E646BCE10AE7DF58ABE93A6B28407", resourceCulture);
            }
        }

        public static string resourceFEBC1441186B993E3CE4D66D4A24E7D12B1F3DE2EB6189DEDD329C2BDAB1666E {
            get {
                return ResourceManager.GetString("resourceFEBC1441186B993E3CE4D66D4A24E7D12B1F3DE2EB6189DEDD329C2BDAB1666E", resourceCulture);
            }
        }

        public static string resourceFF1B0EC0756CA654340FC2ADA920D272930E97F80FF73CA49730336C8A35D8CF {
            get {
                return ResourceManager.GetString("resourceFF1B0EC0756CA654340FC2ADA920D272930E97F80FF73CA49730336C8A35D8CF", resourceCulture);
            }
        }

        public static string resourceFF734F290215419378021EBB67DB34FDF64C2AFF7B116529E4CAEEDBFFDE30F0 {
            get {
                return ResourceManager.GetString("resourceFF734F290215419378021EBB67DB34FDF64C2AFF7B116529E4CAEEDBFFDE30F0", resourceCulture);
            }
        }

        public static string resourceFFB2623AAD3197DEA187EF0E058696C34ABE751BCBCF6667ED8D591C2858E5FE {
            get {
                return ResourceManager.GetString("resourceFFB2623AAD3197DEA187EF0E058696C34ABE751BCBCF6667ED8D591C2858E5FE", resourceCulture);
            }
        }

        public static string resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C {
            get {
                return ResourceManager.GetString("resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", resourceCulture);
            }
        }

        public static string resourceFFE63960F0EA3CCB8BE75FAD903C6E5D41F7FBB26F0F761475B5B9D9D3E933EA {
            get {
                return ResourceManager.GetString("resourceFFE63960F0EA3CCB8BE75FAD903C6E5D41F7FBB26F0F761475B5B9D9D3E933EA", resourceCulture);
            }
        }
    }
}
