namespace SolreTro.ConfigurationPackage.Investigation.Dto.Properties {
    public partial class Strings {

        public static string resource218F16E86E402FBB7A1B84759D3AADB10B0AD7DCAF342A461EB9A48CA2A144C9 {
            get {
                return ResourceManager.GetString("resource218F16E86E402FBB7A1B84759D3AADB10B0AD7DCAF342A461EB9A48CA2A144C9", resourceCulture);
            }
        }

        public static string resource21E8492938ABC179410C21F3598F141C4C59A8BF2D3B4E475B7D83E10ADFC00F {
            get {
                return ResourceManager.GetString("resource21E8492938ABC179410C21F3598F141C4C59A8BF2D3B4E475B7D83E10ADFC00F", resourceCulture);
            }
        }

        public static string resource21EF14F924F6A58544BBB6143FAAC96371EFFA5BB4151BD482ADE89C1E6C520F {
            get {
                return ResourceManager.GetString("resource21EF14F924F6A58544BBB6143FAAC96371EFFA5BB4151BD482ADE89C1E6C520F", resourceCulture);
            }
        }

        public static string resource21F64E61D7E266CE661E95A28456528B52B2381B1B6A73C5D89C8D623C8C79A7 {
            get {
                return ResourceManager.GetString("resource21F64E61D7E266CE661E95A28456528B52B2381B1B6A73C5D89C8D623C8C79A7", resourceCulture);
            }
        }

        public static string resource220628E32C422630737B00D8595D4C72368E6EE35F8BB9865E5217BC615D28ED {
            get {
                return ResourceManager.GetString("resource220628E32C422630737B00D8595D4C72368E6EE35F8BB9865E5217BC615D28ED", resourceCulture);
            }
        }

        public static string resource22557284024619D9E1D4FBB34D460E63E03065E41495D5D1161ADC48D70C79D3 {
            get {
                return ResourceManager.GetString("resource22557284024619D9E1D4FBB34D460E63E03065E41495D5D1161ADC48D70C79D3", resourceCulture);
            }
        }

        public static string resource2257D3D6BE911ED3C356276BC82A2A75C3ECF2CC6AA33E567CF47FCB23657A63 {
            get {
                return ResourceManager.GetString("resource2257D3D6BE911ED3C356276BC82A2A75C3ECF2CC6AA33E567CF47FCB23657A63", resourceCulture);
            }
        }

        public static string resource2286E733D2BAFA09931BBFD5164E1572469FD0A032226D9727038FFD75A4BB77 {
            get {
                return ResourceManager.GetString("resource2286E733D2BAFA09931BBFD5164E1572469FD0A032226D9727038FFD75A4BB77", resourceCulture);
            }
        }

        public static string resource22912E8A3E8C08CA4ADE89F89B196EA672DADFA238BB76DC9EE4650592A61DB5 {
            get {
                return ResourceManager.GetString("resource22912E8A3E8C08CA4ADE89F89B196EA672DADFA238BB76DC9EE4650592A61DB5", resourceCulture);
            }
        }

        public static string resource22A258E590F3886813BD27B83499B9251C603FC1183A89955F35A878F3EC60CE {
            get {
                return ResourceManager.GetString("resource22A258E590F3886813BD27B83499B9251C603FC1183A89955F35A878F3EC60CE", resourceCulture);
            }
        }

        public static string resource22A970D2E5B1CC233E462BE7C7B64E135A275BB09D83D87683BF4236C43113A1 {
            get {
                return ResourceManager.GetString("resource22A970D2E5B1CC233E462BE7C7B64E135A275BB09D83D87683BF4236C43113A1", resourceCulture);
            }
        }

        public static string resource230AE69F4B53EF4D3FC28CC7333E7A8618F160D21362FEB35DB64FE30827729E {
            get {
                return ResourceManager.GetString("resource230AE69F4B53EF4D3FC28CC7333E7A8618F160D21362FEB35DB64FE30827729E", resourceCulture);
            }
        }

        public static string resource23121DB0809BD6D3CB3BCEB9373B62FB3B584348DC459D3966A2C9E638B47A4E {
            get {
                return ResourceManager.GetString("resource23121DB0809BD6D3CB3BCEB9373B62FB3B584348DC459D3966A2C9E638B47A4E", resourceCulture);
            }
        }

        public static string resource2382F14D03883E943D3FC91F512BA13FD2D98BD457C09997B55331A02C255C04 {
            get {
                return ResourceManager.GetString("resource2382F14D03883E943D3FC91F512BA13FD2D98BD457C09997B55331A02C255C04", resourceCulture);
            }
        }

        public static string resource238A676DA45A2F9C02F338B42799E07D172632A17D8673F93DBFB7E2571A999B {
            get {
                return ResourceManager.GetString("resource238A676DA45A2F9C02F338B42799E07D172632A17D8673F93DBFB7E2571A999B", resourceCulture);
            }
        }

        public static string resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD {
            get {
                return ResourceManager.GetString("resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", resourceCulture);
            }
        }

        public static string resource23910DF960ED6E7EE6840929701902032BFC06E19390A2EF1A5378BAC3D00BD5 {
            get {
                return ResourceManager.GetString("resource23910DF960ED6E7EE6840929701902032BFC06E19390A2EF1A5378BAC3D00BD5", resourceCulture);
            }
        }

        public static string resource239C4DD680ABA2DD1BBB4F3165B63780AF0CBE045E7135E275BBCD57663270BC {
            get {
                return ResourceManager.GetString("resource239C4DD680ABA2DD1BBB4F3165B63780AF0CBE045E7135E275BBCD57663270BC", resourceCulture);
            }
        }

        public static string resource23DD165FA7F805ED4C07249408B395A131C1F815EF3298713863B81404A3BBBC {
            get {
                return ResourceManager.GetString("resource23DD165FA7F805ED4C07249408B395A131C1F815EF3298713863B81404A3BBBC", resourceCulture);
            }
        }

        public static string resource23F18B2CAAC84B010CF7942020DCAE159E37E4393FF0AF429D9F75233A745E88 {
            get {
                return ResourceManager.GetString("resource23F18B2CAAC84B010CF7942020DCAE159E37E4393FF0AF429D9F75233A745E88", resourceCulture);
            }
        }

        public static string resource23F8ED80339D396EA4C820BE5B7C0A5CB4629B97C20D1F6101B25E9336D61A1F {
            get {
                return ResourceManager.GetString("resource23F8ED80339D396EA4C820BE5B7C0A5CB4629B97C20D1F6101B25E9336D61A1F", resourceCulture);
            }
        }

        public static string resource243FE3A0CCBDB057F3979ED67264BD14F4DDEB6A7D55572A31094B7D0ABC144F {
            get {
                return ResourceManager.GetString("resource243FE3A0CCBDB057F3979ED67264BD14F4DDEB6A7D55572A31094B7D0ABC144F", resourceCulture);
            }
        }

        public static string resource2497CC0096AC9E6EC797E7E05D5543879642F12B2FD398F6E9D15EB13DA2697D {
            get {
                return ResourceManager.GetString("resource2497CC0096AC9E6EC797E7E05D5543879642F12B2FD398F6E9D15EB13DA2697D", resourceCulture);
            }
        }

        public static string resource24A9426AB4ABB9E71EBBC1656C1521748CADF0F6624F6F95AEBA2B746D85B68D {
            get {
                return ResourceManager.GetString("resource24A9426AB4ABB9E71EBBC1656C1521748CADF0F6624F6F95AEBA2B746D85B68D", resourceCulture);
            }
        }

        public static string resource24AC0BAF0663FA26D287D85C7A411562C754B719F6AE4A9185664DF085F209C9 {
            get {
                return ResourceManager.GetString("resource24AC0BAF0663FA26D287D85C7A411562C754B719F6AE4A9185664DF085F209C9", resourceCulture);
            }
        }

        public static string resource24BD0CDAD84FDBB45CD6636288C98B7A86EA2117CB25AC49DA6CA7C8A8E9C87C {
            get {
                return ResourceManager.GetString("resource24BD0CDAD84FDBB45CD6636288C98B7A86EA2117CB25AC49DA6CA7C8A8E9C87C", resourceCulture);
            }
        }

        public static string resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72 {
            get {
                return ResourceManager.GetString("resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", resourceCulture);
            }
        }

        public static string resource25634206369AC9EF65A98FFF22322B7414EF39811436D129B7BDB719543DF56A {
            get {
                return ResourceManager.GetString("resource25634206369AC9EF65A98FFF22322B7414EF39811436D129B7BDB719543DF56A", resourceCulture);
            }
        }

        public static string resource256D2EC75B54592C7551EB6AA87590A915055C12DDA475A79D0535513ECD10E9 {
            get {
                return ResourceManager.GetString("resource256D2EC75B54592C7551EB6AA87590A915055C12DDA475A79D0535513ECD10E9", resourceCulture);
            }
        }

        public static string resource257E0D963021FA276ADECBF58ED1C83DA20B2EC0263635D920B172CBF584E6C2 {
            get {
                return ResourceManager.GetString("resource257E0D963021FA276ADECBF58ED1C83DA20B2EC0263635D920B172CBF584E6C2", resourceCulture);
            }
        }

        public static string resource25C1451CB4093DE14043ABBD63DC6E206665FC7696C22080FDCD8A1BA385B2C3 {
            get {
                return ResourceManager.GetString("resource25C1451CB4093DE14043ABBD63DC6E206665FC7696C22080FDCD8A1BA385B2C3", resourceCulture);
            }
        }

        public static string resource25DAFA5CD8D6D58FEF00D013AD71F940E15A3AFD7FCEAF514DDFCD25E0F2E04D {
            get {
                return ResourceManager.GetString("resource25DAFA5CD8D6D58FEF00D013AD71F940E15A3AFD7FCEAF514DDFCD25E0F2E04D", resourceCulture);
            }
        }

        public static string resource25EA78E126EA4C6DA9B00811DD959A22B7E095803CCDF471301E9206F7066E7F {
            get {
                return ResourceManager.GetString("resource25EA78E126EA4C6DA9B00811DD959A22B7E095803CCDF471301E9206F7066E7F", resourceCulture);
            }
        }

        public static string resource25F29155430DB7F1470BE05DDCFAF689C7810094D8E3487EA136686D5501C981 {
            get {
                return ResourceManager.GetString("resource25F29155430DB7F1470BE05DDCFAF689C7810094D8E3487EA136686D5501C981", resourceCulture);
            }
        }

        public static string resource260833268752A83239BF3FD42FCD61AD9E73FB6DFBC5729C007D7B84031FC247 {
            get {
                return ResourceManager.GetString("resource260833268752A83239BF3FD42FCD61AD9E73FB6DFBC5729C007D7B84031FC247", resourceCulture);
            }
        }

        public static string resource26842A4D82D79743F4497302765E3A8F08AB28185DD910BBCD21B56EB5991C7F {
            get {
                return ResourceManager.GetString("resource26842A4D82D79743F4497302765E3A8F08AB28185DD910BBCD21B56EB5991C7F", resourceCulture);
            }
        }

        public static string resource269D0B8073618C12C94D1AD16F0EDA4A35E15C80EE401E8A7227A5068C9669E2 {
            get {
                return ResourceManager.GetString("resource269D0B8073618C12C94D1AD16F0EDA4A35E15C80EE401E8A7227A5068C9669E2", resourceCulture);
            }
        }

        public static string resource26A942FBEF1C09D6612D4492DE893685E1166E30374CF73D849C52D4C1820A8A {
            get {
                return ResourceManager.GetString("resource26A942FBEF1C09D6612D4492DE893685E1166E30374CF73D849C52D4C1820A8A", resourceCulture);
            }
        }

        public static string resource26C1AD8C5B38FF8A76E31436EB266752EBCBBFA87B710836107D70DC2A7CE744 {
            get {
                return ResourceManager.GetString("resource26C1AD8C5B38FF8A76E31436EB266752EBCBBFA87B710836107D70DC2A7CE744", resourceCulture);
            }
        }

        public static string resource271189AE389A39D79C24CD43CEE7E86F57B7543BD1AEBE14817EA8981CFDFCDE {
            get {
                return ResourceManager.GetString("resource271189AE389A39D79C24CD43CEE7E86F57B7543BD1AEBE14817EA8981CFDFCDE", resourceCulture);
            }
        }

        public static string resource27812235AA213FCECFC6498F9E88D4D5F9A2DE759A311E460FA0FA4AAA48207B {
            get {
                return ResourceManager.GetString("resource27812235AA213FCECFC6498F9E88D4D5F9A2DE759A311E460FA0FA4AAA48207B", resourceCulture);
            }
        }

        public static string resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1 {
            get {
                return ResourceManager.GetString("resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", resourceCulture);
            }
        }

        public static string resource27DD8CBB36123BD7F69F65410180B939226C05C0494F9903D2CF2BC9D181C94A {
            get {
                return ResourceManager.GetString("resource27DD8CBB36123BD7F69F65410180B939226C05C0494F9903D2CF2BC9D181C94A", resourceCulture);
            }
        }

        public static string resource27E8924E249FC05BBF07AFA81F25EB5881A37D25B6D587D49E8E3E04A723E774 {
            get {
                return ResourceManager.GetString("resource27E8924E249FC05BBF07AFA81F25EB5881A37D25B6D587D49E8E3E04A723E774", resourceCulture);
            }
        }

        public static string resource27EEF8BF638D7ACB3A3BAE9C6621DB2C2A1F13B125F7DDD24D50E8D74BFECD93 {
            get {
                return ResourceManager.GetString("resource27EEF8BF638D7ACB3A3BAE9C6621DB2C2A1F13B125F7DDD24D50E8D74BFECD93", resourceCulture);
            }
        }

        public static string resource2808CE231510735D88CADDE3549542882AAC5C706EE9CA5280D35FA9F1FFB275 {
            get {
                return ResourceManager.GetString("resource2808CE231510735D88CADDE3549542882AAC5C706EE9CA5280D35FA9F1FFB275", resourceCulture);
            }
        }

        public static string resource2838092DE5A2833512D8A682AE2B895DC437E4D47392D77E64A1D27508DDA2AF {
            get {
                return ResourceManager.GetString("resource2838092DE5A2833512D8A682AE2B895DC437E4D47392D77E64A1D27508DDA2AF", resourceCulture);
            }
        }

        public static string resource289AFF12B04274CB04B8F7DBF486BA8B3528C6FD16B60B9A31D31CE23B339236 {
            get {
                return ResourceManager.GetString("resource289AFF12B04274CB04B8F7DBF486BA8B3528C6FD16B60B9A31D31CE23B339236", resourceCulture);
            }
        }

        public static string resource28D9AF35E6FAC64906CE7DAF3A7EF9016662409C44B84BF065FD09666BA864D2 {
            get {
                return ResourceManager.GetString("resource28D9AF35E6FAC64906CE7DAF3A7EF9016662409C44B84BF065FD09666BA864D2", resourceCulture);
            }
        }

        public static string resource28F1B390A755C180A9C93A545B82DD7C17FB9CABABC498BCDD1CA6161F1EC641 {
            get {
                return ResourceManager.GetString("resource28F1B390A755C180A9C93A545B82DD7C17FB9CABABC498BCDD1CA6161F1EC641", resourceCulture);
            }
        }

        public static string resource29095E6120E8E671699014B48E65DE4E11106BCA47C55316C25E3960B745989E {
            get {
                return ResourceManager.GetString("resource29095E6120E8E671699014B48E65DE4E11106BCA47C55316C25E3960B745989E", resourceCulture);
            }
        }

        public static string resource2921C48FAFE7861F50CDBB92BBB451307052D0D5EDAC67754F9031D101ED9EF2 {
            get {
                return ResourceManager.GetString("resource2921C48FAFE7861F50CDBB92BBB451307052D0D5EDAC67754F9031D101ED9EF2", resourceCulture);
            }
        }

        public static string resource2933C15A0D2AB9C92111DFB34EC1E7F316FF2B50A3D90504370EB876AC974B5E {
            get {
                return ResourceManager.GetString("resource2933C15A0D2AB9C92111DFB34EC1E7F316FF2B50A3D90504370EB876AC974B5E", resourceCulture);
            }
        }

        public static string resource294EF7803B6F39B85D8E393C12949D40C26048B01072D88839A6EF555BF708AB {
            get {
                return ResourceManager.GetString("resource294EF7803B6F39B85D8E393C12949D40C26048B01072D88839A6EF555BF708AB", resourceCulture);
            }
        }

        public static string resource2955789AA4F8EB36EFF9A834022093CD5B4E9E564B0F3032EF78C6F1B4625B82 {
            get {
                return ResourceManager.GetString("resource2955789AA4F8EB36EFF9A834022093CD5B4E9E564B0F3032EF78C6F1B4625B82", resourceCulture);
            }
        }

        public static string resource299FF9292A0AA85A6A5942A21CA4A397EA1DC62F62A297DD258918B5AB42C45A {
            get {
                return ResourceManager.GetString("resource299FF9292A0AA85A6A5942A21CA4A397EA1DC62F62A297DD258918B5AB42C45A", resourceCulture);
            }
        }

        public static string resource29F4CBB710573A2D035004EFDF96FBBF1012ECBB26CCC5868E50CEF8078D9DC3 {
            get {
                return ResourceManager.GetString("resource29F4CBB710573A2D035004EFDF96FBBF1012ECBB26CCC5868E50CEF8078D9DC3", resourceCulture);
            }
        }

        public static string resource2A56FD3D02E661ECA03DFE104821DA733A41A04BDA8FABBDF5B967DBE43642D8 {
            get {
                return ResourceManager.GetString("resource2A56FD3D02E661ECA03DFE104821DA733A41A04BDA8FABBDF5B967DBE43642D8", resourceCulture);
            }
        }

        public static string resource2A88E3EA7158BDC24D31A0751E693FF7BD69FEEFC247DC184410457D66E07F94 {
            get {
                return ResourceManager.GetString("resource2A88E3EA7158BDC24D31A0751E693FF7BD69FEEFC247DC184410457D66E07F94", resourceCulture);
            }
        }

        public static string resource2AACBF44FFE172DEFE883207CF6A69CCAD6791BC14CEDDD1BE12545E9C38C826 {
            get {
                return ResourceManager.GetString("resource2AACBF44FFE172DEFE883207CF6A69CCAD6791BC14CEDDD1BE12545E9C38C826", resourceCulture);
            }
        }

        public static string resource2AB0AFF3ADC0C86445F17CAC23DA4A519829BA2EE1175B95D264507D3B7FC6A0 {
            get {
                return ResourceManager.GetString("resource2AB0AFF3ADC0C86445F17CAC23DA4A519829BA2EE1175B95D264507D3B7FC6A0", resourceCulture);
            }
        }

        public static string resource2ADE52354FCDFAA70C8ECC47B80DEE98B2783A683FCA450913D7E82E22DB5B3D {
            get {
                return ResourceManager.GetString("resource2ADE52354FCDFAA70C8ECC47B80DEE98B2783A683FCA450913D7E82E22DB5B3D", resourceCulture);
            }
        }

        public static string resource2AE0AF3B888E3FD27D3892A7257D38E656A977108A489B6252C10E1DFA0BA9B7 {
            get {
                return ResourceManager.GetString("resource2AE0AF3B888E3FD27D3892A7257D38E656A977108A489B6252C10E1DFA0BA9B7", resourceCulture);
            }
        }

        public static string resource2AF68C0D696A07E2B4CAB8AA858CC79E770FDA9F0E288F78A7CA1D86F21EAF9D {
            get {
                return ResourceManager.GetString("resource2AF68C0D696A07E2B4CAB8AA858CC79E770FDA9F0E288F78A7CA1D86F21EAF9D", resourceCulture);
            }
        }

        public static string resource2B67779D5ED71BEE1A1CDC52D29F56FBCA50213E0A2E82ABF1F13133C446D43B {
            get {
                return ResourceManager.GetString("resource2B67779D5ED71BEE1A1CDC52D29F56FBCA50213E0A2E82ABF1F13133C446D43B", resourceCulture);
            }
        }

        public static string resource2B7DF80764B5F2E29FE3DAEAD7F7AE608C667EF16A5C581953948F177DFECBD3 {
            get {
                return ResourceManager.GetString("resource2B7DF80764B5F2E29FE3DAEAD7F7AE608C667EF16A5C581953948F177DFECBD3", resourceCulture);
            }
        }

        public static string resource2B8F8F8412D2DE1A958FF643C411C5503205A01B3BFD823D9E2C580F7EB020F7 {
            get {
                return ResourceManager.GetString("resource2B8F8F8412D2DE1A958FF643C411C5503205A01B3BFD823D9E2C580F7EB020F7", resourceCulture);
            }
        }

        public static string resource2B91B12DF9BA2BEF8C6876E759B67A9F919F30DB98FD4A80CE52703F6FEC990E {
            get {
                return ResourceManager.GetString("resource2B91B12DF9BA2BEF8C6876E759B67A9F919F30DB98FD4A80CE52703F6FEC990E", resourceCulture);
            }
        }

        public static string resource2BF464961E00368CA2EA9277DD54865E79E0DDC3310B34683BBD5295185A61D0 {
            get {
                return ResourceManager.GetString("resource2BF464961E00368CA2EA9277DD54865E79E0DDC3310B34683BBD5295185A61D0", resourceCulture);
            }
        }

        public static string resource2C68E54B43F0F5600FD677648DEDD7F59331DAB855A8F1334D3C6399662AB8AE {
            get {
                return ResourceManager.GetString("resource2C68E54B43F0F5600FD677648DEDD7F59331DAB855A8F1334D3C6399662AB8AE", resourceCulture);
            }
        }

        public static string resource2C73FCD0BCA00242094223C773EEE265D86D07043FD47F377D8258EF454E4F6E {
            get {
                return ResourceManager.GetString("resource2C73FCD0BCA00242094223C773EEE265D86D07043FD47F377D8258EF454E4F6E", resourceCulture);
            }
        }

        public static string resource2CD115516C1639EAD3E76BAC4539EA1244F45F3BBD567C29B392FC4422B501D0 {
            get {
                return ResourceManager.GetString("resource2CD115516C1639EAD3E76BAC4539EA1244F45F3BBD567C29B392FC4422B501D0", resourceCulture);
            }
        }

        public static string resource2D359E34C9624694F8889B88C8CD7C79163551905191B2F0DC75E599BC3C6321 {
            get {
                return ResourceManager.GetString("resource2D359E34C9624694F8889B88C8CD7C79163551905191B2F0DC75E599BC3C6321", resourceCulture);
            }
        }

        public static string resource2D5676CBA29E28DB72C69131A239475456A6D0E43ACCBF522FED36B9004576C3 {
            get {
                return ResourceManager.GetString("resource2D5676CBA29E28DB72C69131A239475456A6D0E43ACCBF522FED36B9004576C3", resourceCulture);
            }
        }

        public static string resource2D5B5E6ED63F2B77C080FF515A15F63A5D33B64B3FCC5657317BF6D54FF6EAC0 {
            get {
                return ResourceManager.GetString("resource2D5B5E6ED63F2B77C080FF515A15F63A5D33B64B3FCC5657317BF6D54FF6EAC0", resourceCulture);
            }
        }

        public static string resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473 {
            get {
                return ResourceManager.GetString("resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473", resourceCulture);
            }
        }

        public static string resource2D700AB232464414DD3EF5390068087580D63AC914E9257D3020EC478ACF7E11 {
            get {
                return ResourceManager.GetString("resource2D700AB232464414DD3EF5390068087580D63AC914E9257D3020EC478ACF7E11", resourceCulture);
            }
        }

        public static string resource2DC0AF00F520FDF8EDE1B3661817D9098ACE5547918B045A0E18D019685879BD {
            get {
                return ResourceManager.GetString("resource2DC0AF00F520FDF8EDE1B3661817D9098ACE5547918B045A0E18D019685879BD", resourceCulture);
            }
        }

        public static string resource2DC18D5A8844A1E45BD046069C3A31FD8A2868C7B0AB5142AB5245BBFF61BA96 {
            get {
                return ResourceManager.GetString("resource2DC18D5A8844A1E45BD046069C3A31FD8A2868C7B0AB5142AB5245BBFF61BA96", resourceCulture);
            }
        }

        public static string resource2DCDF1B4FCB11C85A4FE8673665E3C1489E3B069C4CE373148C8213EE398E504 {
            get {
                return ResourceManager.GetString("resource2DCDF1B4FCB11C85A4FE8673665E3C1489E3B069C4CE373148C8213EE398E504", resourceCulture);
            }
        }

        public static string resource2DCE14DC0F065BD2436EBB71BA0ED09D01B49FBB995DC0FDE97580B218B20849 {
            get {
                return ResourceManager.GetString("resource2DCE14DC0F065BD2436EBB71BA0ED09D01B49FBB995DC0FDE97580B218B20849", resourceCulture);
            }
        }

        public static string resource2DD1F7F1B51436C882B7D1DAAC4996273D68441782907AC99F0EA506349A87E5 {
            get {
                return ResourceManager.GetString("resource2DD1F7F1B51436C882B7D1DAAC4996273D68441782907AC99F0EA506349A87E5", resourceCulture);
            }
        }

        public static string resource2DDB2AC7831DF72F4479CBCE506D6CB4125A95C057024945F23940AC809C2628 {
            get {
                return ResourceManager.GetString("resource2DDB2AC7831DF72F4479CBCE506D6CB4125A95C057024945F23940AC809C2628", resourceCulture);
            }
        }

        public static string resource2DE1C4EDBEDF999D05AC51E7E9464D7C46354957A809C6B07D3D2CD44149BBF5 {
            get {
                return ResourceManager.GetString("resource2DE1C4EDBEDF999D05AC51E7E9464D7C46354957A809C6B07D3D2CD44149BBF5", resourceCulture);
            }
        }

        public static string resource2E0E960AB3204127B1DCE399C9984C81F52A79F4D85CB0C3AFDDCFCFE8A2B48C {
            get {
                return ResourceManager.GetString("resource2E0E960AB3204127B1DCE399C9984C81F52A79F4D85CB0C3AFDDCFCFE8A2B48C", resourceCulture);
            }
        }

        public static string resource2E28EEC2E43BD52D599AB2A0BD3CDF76B47F0B8BC876C8619DF232E905BCF94A {
            get {
                return ResourceManager.GetString("resource2E28EEC2E43BD52D599AB2A0BD3CDF76B47F0B8BC876C8619DF232E905BCF94A", resourceCulture);
            }
        }

        public static string resource2E4E3D873265B76A7698E06638CBB5FEB30E3BA1D557D0E6AA08570BCAEA8B30 {
            get {
                return ResourceManager.GetString("resource2E4E3D873265B76A7698E06638CBB5FEB30E3BA1D557D0E6AA08570BCAEA8B30", resourceCulture);
            }
        }

        public static string resource2EB4413A34C5F1FE96A4515F8AFAE653C07813E0BFC7A146A48BBCAA2C5CDB4E {
            get {
                return ResourceManager.GetString("resource2EB4413A34C5F1FE96A4515F8AFAE653C07813E0BFC7A146A48BBCAA2C5CDB4E", resourceCulture);
            }
        }

        public static string resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794 {
            get {
                return ResourceManager.GetString("resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", resourceCulture);
            }
        }

        public static string resource2F34D179021BA80EBE6753F677F72FD459AE04ED7AC10A11D4C0D1B8F6C8A679 {
            get {
                return ResourceManager.GetString("resource2F34D179021BA80EBE6753F677F72FD459AE04ED7AC10A11D4C0D1B8F6C8A679", resourceCulture);
            }
        }

        public static string resource2F70929162C0519DCB8F7BBFDD059C7F868B1E2A9B1E1C56387750CA6F11C664 {
            get {
                return ResourceManager.GetString("resource2F70929162C0519DCB8F7BBFDD059C7F868B1E2A9B1E1C56387750CA6F11C664", resourceCulture);
            }
        }

        public static string resource2F962DCBA6590CFDC95E2CD8AA66654AB252D3A3FC87EDE93BB8B42E2E259D89 {
            get {
                return ResourceManager.GetString("resource2F962DCBA6590CFDC95E2CD8AA66654AB252D3A3FC87EDE93BB8B42E2E259D89", resourceCulture);
            }
        }

        public static string resource2FB8F83B5DFCEDFA5BEAF12928A417416869FF448632D9E3C31F3727217B291D {
            get {
                return ResourceManager.GetString("resource2FB8F83B5DFCEDFA5BEAF12928A417416869FF448632D9E3C31F3727217B291D", resourceCulture);
            }
        }

        public static string resource2FCFF1241EC3404AA5DA4AB8FF2EF0A89FFBDE83C0DF1096E29431E303ABA8D4 {
            get {
                return ResourceManager.GetString("resource2FCFF1241EC3404AA5DA4AB8FF2EF0A89FFBDE83C0DF1096E29431E303ABA8D4", resourceCulture);
            }
        }

        public static string resource2FE9E6875B12137E43CCFD4F8AC5813ADCE32B049D29100E89F143A2FD87EB52 {
            get {
                return ResourceManager.GetString("resource2FE9E6875B12137E43CCFD4F8AC5813ADCE32B049D29100E89F143A2FD87EB52", resourceCulture);
            }
        }

        public static string resource3001084FF86FE54101B4AA6872A51510AA435E925810017B924AB5FC36C2F3A3 {
            get {
                return ResourceManager.GetString("resource3001084FF86FE54101B4AA6872A51510AA435E925810017B924AB5FC36C2F3A3", resourceCulture);
            }
        }

        public static string resource3019947B6DAF18B0534A15D8C7AC30AB587E36CC93FB45A6E7B750348006D620 {
            get {
                return ResourceManager.GetString("resource3019947B6DAF18B0534A15D8C7AC30AB587E36CC93FB45A6E7B750348006D620", resourceCulture);
            }
        }

        public static string resource3019FE82D970645B46E33C3B37FCCEC3DF5EF9BD44A842BF86148AECEB31EEC9 {
            get {
                return ResourceManager.GetString("resource3019FE82D970645B46E33C3B37FCCEC3DF5EF9BD44A842BF86148AECEB31EEC9", resourceCulture);
            }
        }

        public static string resource303ADF7C3B708B212FE54B3DED187A96D68FEDABABFF90073C20494D51474EB7 {
            get {
                return ResourceManager.GetString("resource303ADF7C3B708B212FE54B3DED187A96D68FEDABABFF90073C20494D51474EB7", resourceCulture);
            }
        }

        public static string resource306841686432D2758C62687F92F1701DE995003FB9390DD5964F89F3207B3EF4 {
            get {
                return ResourceManager.GetString("resource306841686432D2758C62687F92F1701DE995003FB9390DD5964F89F3207B3EF4", resourceCulture);
            }
        }

        public static string resource309542A3763FA5DE221B58A0FC352C6C8D0A4E50C022CE999DE53AFCC5F7BDAB {
            get {
                return ResourceManager.GetString("resource309542A3763FA5DE221B58A0FC352C6C8D0A4E50C022CE999DE53AFCC5F7BDAB", resourceCulture);
            }
        }
    }
}
