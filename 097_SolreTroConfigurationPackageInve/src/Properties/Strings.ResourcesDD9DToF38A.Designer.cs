namespace SolreTro.ConfigurationPackage.Investigation.Dto.Properties;

public partial class Strings
{

    public static string resourceDD9DEA18423A989F4F4578DDB710A461ECF17BC7ECC5ED07A6101F1A891C9F68
    {
        get
        {
            return ResourceManager.GetString("resourceDD9DEA18423A989F4F4578DDB710A461ECF17BC7ECC5ED07A6101F1A891C9F68", resourceCulture);
        }
    }

    public static string resourceDDD314A8D27C2616D049E5A1F745EA2EDCF1427580037229DAB16FF09DD46CA3
    {
        get
        {
            return ResourceManager.GetString("resourceDDD314A8D27C2616D049E5A1F745EA2EDCF1427580037229DAB16FF09DD46CA3", resourceCulture);
        }
    }

    public static string resourceDE07D07209556C79B9EBB275D801FB2074D1460474841A5D9D8B0475D01DC826
    {
        get
        {
            return ResourceManager.GetString("resourceDE07D07209556C79B9EBB275D801FB2074D1460474841A5D9D8B0475D01DC826", resourceCulture);
        }
    }

    public static string resourceDE3EC9347BD171177C320E5C01981A36BF9472002824C34A739120DDFAE19EE9
    {
        get
        {
            return ResourceManager.GetString("resourceDE3EC9347BD171177C320E5C01981A36BF9472002824C34A739120DDFAE19EE9", resourceCulture);
        }
    }

    public static string resourceDEAF403BEE5878BB059C4D23E9E812FD8D8BE3A4B061BD89FCBDB8317450DAEA
    {
        get
        {
            return ResourceManager.GetString("resourceDEAF403BEE5878BB059C4D23E9E812FD8D8BE3A4B061BD89FCBDB8317450DAEA", resourceCulture);
        }
    }

    public static string resourceDEC317AF723A58DF5DC96C2B16566D775134EABF5A273A515520ACB8AEF87180
    {
        get
        {
            return ResourceManager.GetString("resourceDEC317AF723A58DF5DC96C2B16566D775134EABF5A273A515520ACB8AEF87180", resourceCulture);
        }
    }

    public static string resourceDEDF19958D9E82D27C6267E80F605EC48A8EDD631639DE11C2FBCCEE94A8E962
    {
        get
        {
            return ResourceManager.GetString("resourceDEDF19958D9E82D27C6267E80F605EC48A8EDD631639DE11C2FBCCEE94A8E962", resourceCulture);
        }
    }

    public static string resourceDEE8F3B2C8E853E40E5D481AC2D4AB8C33F6A4AA3CAF77E847659728FDA730BE
    {
        get
        {
            return ResourceManager.GetString("resourceDEE8F3B2C8E853E40E5D481AC2D4AB8C33F6A4AA3CAF77E847659728FDA730BE", resourceCulture);
        }
    }

    public static string resourceDF0F0C71B0EDA726D2519F97E5BC0527CC9DEDA981030015FC2268E3FFE549A6
    {
        get
        {
            return ResourceManager.GetString("resourceDF0F0C71B0EDA726D2519F97E5BC0527CC9DEDA981030015FC2268E3FFE549A6", resourceCulture);
        }
    }

    public static string resourceDF3A41F52A3CC395E4ADB3993E4E9193EDBED09DDDB0C54EF7659A2A662C7A2E
    {
        get
        {
            return ResourceManager.GetString("resourceDF3A41F52A3CC395E4ADB3993E4E9193EDBED09DDDB0C54EF7659A2A662C7A2E", resourceCulture);
        }
    }

    public static string resourceDFACFD6223204C95B8AF0D52ABC9EF6FB6E1E7DC37CE3DC4736DEEC9CD4555F2
    {
        get
        {
            return ResourceManager.GetString("resourceDFACFD6223204C95B8AF0D52ABC9EF6FB6E1E7DC37CE3DC4736DEEC9CD4555F2", resourceCulture);
        }
    }

    public static string resourceDFBD69E7979A94D4D57EE90C761BED5127DB6DEA461F55AF640C72ADA894EEEE
    {
        get
        {
            return ResourceManager.GetString("resourceDFBD69E7979A94D4D57EE90C761BED5127DB6DEA461F55AF640C72ADA894EEEE", resourceCulture);
        }
    }

    public static string resourceDFCB7C1876164F4F9FD71AE0BD069F21C02CA0AB1E59175D23421BBAB2EE4347
    {
        get
        {
            return ResourceManager.GetString("resourceDFCB7C1876164F4F9FD71AE0BD069F21C02CA0AB1E59175D23421BBAB2EE4347", resourceCulture);
        }
    }

    public static string resourceE025CEED019F97D5E2680C41639B38EC801F6059A6C90A8C91227A3E37A650ED
    {
        get
        {
            return ResourceManager.GetString("resourceE025CEED019F97D5E2680C41639B38EC801F6059A6C90A8C91227A3E37A650ED", resourceCulture);
        }
    }

    public static string resourceE02F55912D88DBF1D6F74E453D17335FF5B64665482F5CF8B515248A9986F1DA
    {
        get
        {
            return ResourceManager.GetString("resourceE02F55912D88DBF1D6F74E453D17335FF5B64665482F5CF8B515248A9986F1DA", resourceCulture);
        }
    }

    public static string resourceE12600F75E1AC40B3328FDD675D955696714AA3A6543F7E67D1D5CA8C569241F
    {
        get
        {
            return ResourceManager.GetString("resourceE12600F75E1AC40B3328FDD675D955696714AA3A6543F7E67D1D5CA8C569241F", resourceCulture);
        }
    }

    public static string resourceE192BA515C135DE8A4F504397CB6FB75C6FEC0E6E61DE1667A4BBD7F2C9B1AEE
    {
        get
        {
            return ResourceManager.GetString("resourceE192BA515C135DE8A4F504397CB6FB75C6FEC0E6E61DE1667A4BBD7F2C9B1AEE", resourceCulture);
        }
    }

    public static string resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7
    {
        get
        {
            return ResourceManager.GetString("resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7", resourceCulture);
        }
    }

    public static string resourceE1B651FE82479EB818BB5FA1209823825AAF592DC1E3EE0D1A3FCD9B1C3CA708
    {
        get
        {
            return ResourceManager.GetString("resourceE1B651FE82479EB818BB5FA1209823825AAF592DC1E3EE0D1A3FCD9B1C3CA708", resourceCulture);
        }
    }

    public static string resourceE214A00D1970AC76C14568EC30396052FB04091A9F999BAC1A9801B4E347D7D9
    {
        get
        {
            return ResourceManager.GetString("resourceE214A00D1970AC76C14568EC30396052FB04091A9F999BAC1A9801B4E347D7D9", resourceCulture);
        }
    }

    public static string resourceE24891DD2D0395E81DBBC91DDC43E19E02E645648D7D9FE3B51BA7AE8FC2D8F4
    {
        get
        {
            return ResourceManager.GetString("resourceE24891DD2D0395E81DBBC91DDC43E19E02E645648D7D9FE3B51BA7AE8FC2D8F4", resourceCulture);
        }
    }

    public static string resourceE269FCF2CCCAEABE869064E89A080DA5CFCB88C1834E2FBA8C122CCD263E7164
    {
        get
        {
            return ResourceManager.GetString("resourceE269FCF2CCCAEABE869064E89A080DA5CFCB88C1834E2FBA8C122CCD263E7164", resourceCulture);
        }
    }

    public static string resourceE26CD760E633CF0D6297CC175804A6F805B105D19CB4C8C947159CB3BFFCC897
    {
        get
        {
            return ResourceManager.GetString("resourceE26CD760E633CF0D6297CC175804A6F805B105D19CB4C8C947159CB3BFFCC897", resourceCulture);
        }
    }

    public static string resourceE2B8FFC4C6A2A812CDD164CC36D24175477CA11A951E5905C2D1FBE2DC21DD9A
    {
        get
        {
            return ResourceManager.GetString("resourceE2B8FFC4C6A2A812CDD164CC36D24175477CA11A951E5905C2D1FBE2DC21DD9A", resourceCulture);
        }
    }

    public static string resourceE2C1BF2778B87648932A56C0686B8CC5E3D7A3A8CF4C8C4BA30701F2ABE627B3
    {
        get
        {
            return ResourceManager.GetString("resourceE2C1BF2778B87648932A56C0686B8CC5E3D7A3A8CF4C8C4BA30701F2ABE627B3", resourceCulture);
        }
    }

    public static string resourceE2F0FF7DDDDDABD79B1B19E230A13D76137DF21AD1F3AE67179617D5358825E4
    {
        get
        {
            return ResourceManager.GetString("resourceE2F0FF7DDDDDABD79B1B19E230A13D76137DF21AD1F3AE67179617D5358825E4", resourceCulture);
        }
    }

    public static string resourceE312598831EA2C7E3A9B7A3A8196F1846987AF3FBEF8CD9340BCA7F2DF6A86C3
    {
        get
        {
            return ResourceManager.GetString("resourceE312598831EA2C7E3A9B7A3A8196F1846987AF3FBEF8CD9340BCA7F2DF6A86C3", resourceCulture);
        }
    }

    public static string resourceE35C9C0DC7D2A8411592A77934EFF2AC599AF57F1BC5155961EE159A3366076F
    {
        get
        {
            return ResourceManager.GetString("resourceE35C9C0DC7D2A8411592A77934EFF2AC599AF57F1BC5155961EE159A3366076F", resourceCulture);
        }
    }

    public static string resourceE370C5BA34224E071A74F1496CC524D7F352CB37EFFEFDB630F24EA01A2F2728
    {
        get
        {
            return ResourceManager.GetString("resourceE370C5BA34224E071A74F1496CC524D7F352CB37EFFEFDB630F24EA01A2F2728", resourceCulture);
        }
    }

    public static string resourceE394EB3D610C03822FBE2458DA4F9A06ABAAF7B5AF71DBA6CBF2DB760842F707
    {
        get
        {
            return ResourceManager.GetString("resourceE394EB3D610C03822FBE2458DA4F9A06ABAAF7B5AF71DBA6CBF2DB760842F707", resourceCulture);
        }
    }

    public static string resourceE3C7C4B2A27B48E5D6D174C408262991CC6E9AB089F179926B71FE33F0383161
    {
        get
        {
            return ResourceManager.GetString("resourceE3C7C4B2A27B48E5D6D174C408262991CC6E9AB089F179926B71FE33F0383161", resourceCulture);
        }
    }

    public static string resourceE479B02842780B47E5B316961BF199E97FAF3A09AA7404F5CFD407F650C95381
    {
        get
        {
            return ResourceManager.GetString("resourceE479B02842780B47E5B316961BF199E97FAF3A09AA7404F5CFD407F650C95381", resourceCulture);
        }
    }

    public static string resourceE47CE70453CD8226B9A2599BFBF8809F41B218A82EC4BB036E5EBDD625660637
    {
        get
        {
            return ResourceManager.GetString("resourceE47CE70453CD8226B9A2599BFBF8809F41B218A82EC4BB036E5EBDD625660637", resourceCulture);
        }
    }

    public static string resourceE49F6319EFC797EB99A0AACDDA1F71191C10957A1B18A3605A8912BEA11D0592
    {
        get
        {
            return ResourceManager.GetString("resourceE49F6319EFC797EB99A0AACDDA1F71191C10957A1B18A3605A8912BEA11D0592", resourceCulture);
        }
    }

    public static string resourceE4E203A9BF5F75AD186F5EC5FEB47121864103A58B2C16D111ED4DF2008699F5
    {
        get
        {
            return ResourceManager.GetString("resourceE4E203A9BF5F75AD186F5EC5FEB47121864103A58B2C16D111ED4DF2008699F5", resourceCulture);
        }
    }

    public static string resourceE5201293CF65169BACC422F41E2D58D374FAE5D379355E1828C65112A4B6C4EC
    {
        get
        {
            return ResourceManager.GetString("resourceE5201293CF65169BACC422F41E2D58D374FAE5D379355E1828C65112A4B6C4EC", resourceCulture);
        }
    }

    public static string resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A
    {
        get
        {
            return ResourceManager.GetString("resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", resourceCulture);
        }
    }

    public static string resourceE57FE36911A3EDDFC0B33A6D3F6EBCEBB2B200F37832B88F5A04A68F2FE64581
    {
        get
        {
            return ResourceManager.GetString("resourceE57FE36911A3EDDFC0B33A6D3F6EBCEBB2B200F37832B88F5A04A68F2FE64581", resourceCulture);
        }
    }

    public static string resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120
    {
        get
        {
            return ResourceManager.GetString("resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", resourceCulture);
        }
    }

    public static string resourceE6D365ECC7C335F33326E9FA6546589036B804732C9BAD5FC91D83B7E48DF857
    {
        get
        {
            return ResourceManager.GetString("resourceE6D365ECC7C335F33326E9FA6546589036B804732C9BAD5FC91D83B7E48DF857", resourceCulture);
        }
    }

    public static string resourceE7036C4834074B724CDB016B56F91B6DE285116862D124EFCB9AA0B384237383
    {
        get
        {
            return ResourceManager.GetString("resourceE7036C4834074B724CDB016B56F91B6DE285116862D124EFCB9AA0B384237383", resourceCulture);
        }
    }

    public static string resourceE7233BEE0DED96416552F8098FA29821FB82970D574BD503831E1C7B631964C4
    {
        get
        {
            return ResourceManager.GetString("resourceE7233BEE0DED96416552F8098FA29821FB82970D574BD503831E1C7B631964C4", resourceCulture);
        }
    }

    public static string resourceE7680C8E398672457050ACA86CA4E00EEC2B1D3C8779D4BF74630C2A496ADD64
    {
        get
        {
            return ResourceManager.GetString("resourceE7680C8E398672457050ACA86CA4E00EEC2B1D3C8779D4BF74630C2A496ADD64", resourceCulture);
        }
    }

    public static string resourceE792DC8925B386E6E1722B1A817B1A942EA96398A43908868874EBD72AD77FDB
    {
        get
        {
            return ResourceManager.GetString("resourceE792DC8925B386E6E1722B1A817B1A942EA96398A43908868874EBD72AD77FDB", resourceCulture);
        }
    }

    public static string resourceE79AD5F920FEA595E3817EEA3C7A970F5DEA4254E1654DEFE732CC42E4D245FB
    {
        get
        {
            return ResourceManager.GetString("resourceE79AD5F920FEA595E3817EEA3C7A970F5DEA4254E1654DEFE732CC42E4D245FB", resourceCulture);
        }
    }

    public static string resourceE814A8F83EAC49426C9825828C567386759353C6BF768AC335385A2365969090
    {
        get
        {
            return ResourceManager.GetString("resourceE814A8F83EAC49426C9825828C567386759353C6BF768AC335385A2365969090", resourceCulture);
        }
    }

    public static string resourceE8243196B99D6AA66A811D159D84F049D1733BE5804465E2B7AF16D50A843227
    {
        get
        {
            return ResourceManager.GetString("resourceE8243196B99D6AA66A811D159D84F049D1733BE5804465E2B7AF16D50A843227", resourceCulture);
        }
    }

    public static string resourceE8A62FFFB2D2F37ECFC2C4656D9C0454446F972DA3818F2231B06BCABD6ED82C
    {
        get
        {
            return ResourceManager.GetString("resourceE8A62FFFB2D2F37ECFC2C4656D9C0454446F972DA3818F2231B06BCABD6ED82C", resourceCulture);
        }
    }

    public static string resourceE8A840BF934C8473B1366A4A619675F032335B67CB2BDD374012A46CD97498FA
    {
        get
        {
            return ResourceManager.GetString("resourceE8A840BF934C8473B1366A4A619675F032335B67CB2BDD374012A46CD97498FA", resourceCulture);
        }
    }

    public static string resourceE8CE34032740573FE2C2C5EAC49AB62A0AC4D9E2EE1D88967ED8A94B766AFF15
    {
        get
        {
            return ResourceManager.GetString("resourceE8CE34032740573FE2C2C5EAC49AB62A0AC4D9E2EE1D88967ED8A94B766AFF15", resourceCulture);
        }
    }

    public static string resourceE8DDE6E1ACC0E6F93AB78B8340B6306048730B963190262CCA1ED46CDEA708A1
    {
        get
        {
            return ResourceManager.GetString("resourceE8DDE6E1ACC0E6F93AB78B8340B6306048730B963190262CCA1ED46CDEA708A1", resourceCulture);
        }
    }

    public static string resourceE9342ED2F2C110558DBF70589229147475E280242B23A19B0CD6F5856A90EE4D
    {
        get
        {
            return ResourceManager.GetString("resourceE9342ED2F2C110558DBF70589229147475E280242B23A19B0CD6F5856A90EE4D", resourceCulture);
        }
    }

    public static string resourceE970951CFB6B60B18418085390E962287C0234722262E048452D64CFA07B2634
    {
        get
        {
            return ResourceManager.GetString("resourceE970951CFB6B60B18418085390E962287C0234722262E048452D64CFA07B2634", resourceCulture);
        }
    }

    public static string resourceE9C020580B86B461A34601637D9DB9B0C90FCD36E10DBB86F25FFEB6CC1FD008
    {
        get
        {
            return ResourceManager.GetString("resourceE9C020580B86B461A34601637D9DB9B0C90FCD36E10DBB86F25FFEB6CC1FD008", resourceCulture);
        }
    }

    public static string resourceE9EB46764E228C1B6FA6CA742E424DDFCDE5C5CAE165B4859B552601A86FBFDC
    {
        get
        {
            return ResourceManager.GetString("resourceE9EB46764E228C1B6FA6CA742E424DDFCDE5C5CAE165B4859B552601A86FBFDC", resourceCulture);
        }
    }

    public static string resourceEA2183E9729027D22FC2A832AAA1A640AAECC7AD9280C824536EAF558B722E2D
    {
        get
        {
            return ResourceManager.GetString("resourceEA2183E9729027D22FC2A832AAA1A640AAECC7AD9280C824536EAF558B722E2D", resourceCulture);
        }
    }

    public static string resourceEA45403E3565696A2AB49AA62CA40228F9185B4A0FECE9C1377683992AFAC219
    {
        get
        {
            return ResourceManager.GetString("resourceEA45403E3565696A2AB49AA62CA40228F9185B4A0FECE9C1377683992AFAC219", resourceCulture);
        }
    }

    public static string resourceEA6F697FBD07ADA55C1A635FCF1F7A742ECE805275CA20D82926198869350DDB
    {
        get
        {
            return ResourceManager.GetString("resourceEA6F697FBD07ADA55C1A635FCF1F7A742ECE805275CA20D82926198869350DDB", resourceCulture);
        }
    }

    public static string resourceEA9C5E055532DD27B8B16776F68D942B07C2FE4D920538243390F90D756DEA4D
    {
        get
        {
            return ResourceManager.GetString("resourceEA9C5E055532DD27B8B16776F68D942B07C2FE4D920538243390F90D756DEA4D", resourceCulture);
        }
    }

    public static string resourceEB195EB21BE9F8758E167774E73D8DA6D30950A80A5026274C3AF7218863FEF5
    {
        get
        {
            return ResourceManager.GetString("resourceEB195EB21BE9F8758E167774E73D8DA6D30950A80A5026274C3AF7218863FEF5", resourceCulture);
        }
    }

    public static string resourceEB2D9DCF1C1030069D907399A9345BD80653914E52C6E4CAB68F8782C4801425
    {
        get
        {
            return ResourceManager.GetString("resourceEB2D9DCF1C1030069D907399A9345BD80653914E52C6E4CAB68F8782C4801425", resourceCulture);
        }
    }

    public static string resourceEB41A743B440EFC54513DE2E2155A69AE9D545C5555384836F03B9E010B9AD8E
    {
        get
        {
            return ResourceManager.GetString("resourceEB41A743B440EFC54513DE2E2155A69AE9D545C5555384836F03B9E010B9AD8E", resourceCulture);
        }
    }

    public static string resourceEC12D94E7BB14807A0556B8DDCB25624B4F135C50F3FCA93E46343D5BBAC157A
    {
        get
        {
            return ResourceManager.GetString("resourceEC12D94E7BB14807A0556B8DDCB25624B4F135C50F3FCA93E46343D5BBAC157A", resourceCulture);
        }
    }

    public static string resourceEC30797B9D503EBCF33460DAFE57713432F20B89177B97F3AAB9148EF7DB4963
    {
        get
        {
            return ResourceManager.GetString("resourceEC30797B9D503EBCF33460DAFE57713432F20B89177B97F3AAB9148EF7DB4963", resourceCulture);
        }
    }

    public static string resourceEC4E9208C8E20A238DE49373E0E2800F639B0A20144B3B64BD63BD822A73C368
    {
        get
        {
            return ResourceManager.GetString("resourceEC4E9208C8E20A238DE49373E0E2800F639B0A20144B3B64BD63BD822A73C368", resourceCulture);
        }
    }

    public static string resourceEC6B95B71588D247BE95F80ED3A033DAAD278FE0084DB5D6C4D99FE7A0F9340D
    {
        get
        {
            return ResourceManager.GetString("resourceEC6B95B71588D247BE95F80ED3A033DAAD278FE0084DB5D6C4D99FE7A0F9340D", resourceCulture);
        }
    }

    public static string resourceECFAA3520053A367B4FF4AD3F8C7F0BC4F68DDDCF036E935D3933EC39033DDE6
    {
        get
        {
            return ResourceManager.GetString("resourceECFAA3520053A367B4FF4AD3F8C7F0BC4F68DDDCF036E935D3933EC39033DDE6", resourceCulture);
        }
    }

    public static string resourceED570763184A1810F8E73A6372FB55543DBEEA46502D80BFF3DC7694160D3BDE
    {
        get
        {
            return ResourceManager.GetString("resourceED570763184A1810F8E73A6372FB55543DBEEA46502D80BFF3DC7694160D3BDE", resourceCulture);
        }
    }

    public static string resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678
    {
        get
        {
            return ResourceManager.GetString("resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678", resourceCulture);
        }
    }

    public static string resourceEDB0E150CAA73F33F40657B3E3A14E82FEE9FFEE0EE1DDF4E2B351B7D6A69684
    {
        get
        {
            return ResourceManager.GetString("resourceEDB0E150CAA73F33F40657B3E3A14E82FEE9FFEE0EE1DDF4E2B351B7D6A69684", resourceCulture);
        }
    }

    public static string resourceEDB95C333D91B3C19A88BAC6C603A8BCCBAD30DA1D35F8A897F8E2141661B74C
    {
        get
        {
            return ResourceManager.GetString("resourceEDB95C333D91B3C19A88BAC6C603A8BCCBAD30DA1D35F8A897F8E2141661B74C", resourceCulture);
        }
    }

    public static string resourceEDFAD7D58A41018BCF2C7FF0C8A18A8BE63F2A717A0351A056840832BF7A888C
    {
        get
        {
            return ResourceManager.GetString("resourceEDFAD7D58A41018BCF2C7FF0C8A18A8BE63F2A717A0351A056840832BF7A888C", resourceCulture);
        }
    }

    public static string resourceEE4924C8E34DCC5163AF198C41864DD8873305641D00CFA3F34E76ADB77137E0
    {
        get
        {
            return ResourceManager.GetString("resourceEE4924C8E34DCC5163AF198C41864DD8873305641D00CFA3F34E76ADB77137E0", resourceCulture);
        }
    }

    public static string resourceEE50906B22B334DC485FAD11C50C39D91B1D5FD3EECC2F02EAE9A7B10F247BBB
    {
        get
        {
            return ResourceManager.GetString("resourceEE50906B22B334DC485FAD11C50C39D91B1D5FD3EECC2F02EAE9A7B10F247BBB", resourceCulture);
        }
    }

    public static string resourceEE824FF3FE849FDC58DEF82599054926D4CC5D86D3A3F22785DAF2697B3BF45F
    {
        get
        {
            return ResourceManager.GetString("resourceEE824FF3FE849FDC58DEF82599054926D4CC5D86D3A3F22785DAF2697B3BF45F", resourceCulture);
        }
    }

    public static string resourceEE86C50EF26B60CF1EFD867F062DB3B11B63D73173E26D9AD4AFDFA8CDCFFD3A
    {
        get
        {
            return ResourceManager.GetString("resourceEE86C50EF26B60CF1EFD867F062DB3B11B63D73173E26D9AD4AFDFA8CDCFFD3A", resourceCulture);
        }
    }

    public static string resourceEEA276703B523425094E90270413CF3A1AA424F362F7B70ED9A06CC815BE9C30
    {
        get
        {
            return ResourceManager.GetString("resourceEEA276703B523425094E90270413CF3A1AA424F362F7B70ED9A06CC815BE9C30", resourceCulture);
        }
    }

    public static string resourceEEBC78E7F63C5824746DC8CF37D3703A10D0777BFDEDF3B4C328943C6C989FA9
    {
        get
        {
            return ResourceManager.GetString("resourceEEBC78E7F63C5824746DC8CF37D3703A10D0777BFDEDF3B4C328943C6C989FA9", resourceCulture);
        }
    }

    public static string resourceEEE9D80202A446709472689493C45E149CF6989BA524609F1A79673CFD765FD6
    {
        get
        {
            return ResourceManager.GetString("resourceEEE9D80202A446709472689493C45E149CF6989BA524609F1A79673CFD765FD6", resourceCulture);
        }
    }

    public static string resourceEEEFB21175263A2B4454C4B04F14F1D3D6D7F511BD9263D6D2880658F8325E7E
    {
        get
        {
            return ResourceManager.GetString("resourceEEEFB21175263A2B4454C4B04F14F1D3D6D7F511BD9263D6D2880658F8325E7E", resourceCulture);
        }
    }

    public static string resourceEF51709299AD9EC1B16C9686253741694E1FD1146E6F2560F6ED89D339F50036
    {
        get
        {
            return ResourceManager.GetString("resourceEF51709299AD9EC1B16C9686253741694E1FD1146E6F2560F6ED89D339F50036", resourceCulture);
        }
    }

    public static string resourceEF78B0105B5FCC19FA758023FFD0092BC9D7F3F8A4838C8CC13A1325F95E187E
    {
        get
        {
            return ResourceManager.GetString("resourceEF78B0105B5FCC19FA758023FFD0092BC9D7F3F8A4838C8CC13A1325F95E187E", resourceCulture);
        }
    }

    public static string resourceEFA256DFA71503275689F762DD3BB354DEA97F8AC20F9E01AC5313F40A9CD283
    {
        get
        {
            return ResourceManager.GetString("resourceEFA256DFA71503275689F762DD3BB354DEA97F8AC20F9E01AC5313F40A9CD283", resourceCulture);
        }
    }

    public static string resourceF013F235E40D462011067830EF47863D14974B95B00084F2AFF6004B2CBDD269
    {
        get
        {
            return ResourceManager.GetString("resourceF013F235E40D462011067830EF47863D14974B95B00084F2AFF6004B2CBDD269", resourceCulture);
        }
    }

    public static string resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D
    {
        get
        {
            return ResourceManager.GetString("resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", resourceCulture);
        }
    }

    public static string resourceF10B48B8DB5E5BF1E2BE1D8709B97D85E4AC944C3BA259F5464D742B282C1CFA
    {
        get
        {
            return ResourceManager.GetString("resourceF10B48B8DB5E5BF1E2BE1D8709B97D85E4AC944C3BA259F5464D742B282C1CFA", resourceCulture);
        }
    }

    public static string resourceF117ACE4F95B30E5AFACDA2C9E9B47A0FFD9FC561B28B1248F5898B106F687B2
    {
        get
        {
            return ResourceManager.GetString("resourceF117ACE4F95B30E5AFACDA2C9E9B47A0FFD9FC561B28B1248F5898B106F687B2", resourceCulture);
        }
    }

    public static string resourceF14ED3807157CE072E9872D884AAFCDAB6E0272AC9C2901F2EA67EB16351DCEB
    {
        get
        {
            return ResourceManager.GetString("resourceF14ED3807157CE072E9872D884AAFCDAB6E0272AC9C2901F2EA67EB16351DCEB", resourceCulture);
        }
    }

    public static string resourceF155247F32084CC95E7566CCF36EDF056D7652F6A69ED87A3180373AF1A5BF19
    {
        get
        {
            return ResourceManager.GetString("resourceF155247F32084CC95E7566CCF36EDF056D7652F6A69ED87A3180373AF1A5BF19", resourceCulture);
        }
    }

    public static string resourceF16E370E750E31CE983935E535FD1478E842FEB84F711D0946819C7E8AAC8410
    {
        get
        {
            return ResourceManager.GetString("resourceF16E370E750E31CE983935E535FD1478E842FEB84F711D0946819C7E8AAC8410", resourceCulture);
        }
    }

    public static string resourceF186ABA45B840D97D2D8F75E370BC651060C18C51F7692998DC54B027267ECB7
    {
        get
        {
            return ResourceManager.GetString("resourceF186ABA45B840D97D2D8F75E370BC651060C18C51F7692998DC54B027267ECB7", resourceCulture);
        }
    }

    public static string resourceF19F9FE90598FD92C3CC0B44868AA4ED068450B5B0C7DBB0F78F81FBF9C6F6C0
    {
        get
        {
            return ResourceManager.GetString("resourceF19F9FE90598FD92C3CC0B44868AA4ED068450B5B0C7DBB0F78F81FBF9C6F6C0", resourceCulture);
        }
    }

    public static string resourceF21B551D45B9729F6C478E2E34E3C6BE99AC5980BF153F818BF8F2E5E6DD4772
    {
        get
        {
            return ResourceManager.GetString("resourceF21B551D45B9729F6C478E2E34E3C6BE99AC5980BF153F818BF8F2E5E6DD4772", resourceCulture);
        }
    }

    public static string resourceF25121FDE71F4C52BAB1A6055049166E162316BC6E4321D6684ECDD927869247
    {
        get
        {
            return ResourceManager.GetString("resourceF25121FDE71F4C52BAB1A6055049166E162316BC6E4321D6684ECDD927869247", resourceCulture);
        }
    }

    public static string resourceF2605B979058437B92DF3565AFBD1D615E774D496D105C20992CE7680392E9A7
    {
        get
        {
            return ResourceManager.GetString("resourceF2605B979058437B92DF3565AFBD1D615E774D496D105C20992CE7680392E9A7", resourceCulture);
        }
    }

    public static string resourceF2ABF7E15E52AE06B67C88B314B62ED95379BAC1735846E7E1B127AC753145B4
    {
        get
        {
            return ResourceManager.GetString("resourceF2ABF7E15E52AE06B67C88B314B62ED95379BAC1735846E7E1B127AC753145B4", resourceCulture);
        }
    }

    public static string resourceF2BB70FD8E92B9C233B21F803CC41D3427668D9CDD29A47BC8A26F8645CEDA76
    {
        get
        {
            return ResourceManager.GetString("resourceF2BB70FD8E92B9C233B21F803CC41D3427668D9CDD29A47BC8A26F8645CEDA76", resourceCulture);
        }
    }

    public static string resourceF35675780B8321CF738C6EF3346D8CC51D66BEEB1120852516972D59B626482D
    {
        get
        {
            return ResourceManager.GetString("resourceF35675780B8321CF738C6EF3346D8CC51D66BEEB1120852516972D59B626482D", resourceCulture);
        }
    }

    public static string resourceF38A5D1D559811EDCF7181E60D75A4A10EBAE47AF64A96616660048EF127B74C
    {
        get
        {
            return ResourceManager.GetString("resourceF38A5D1D559811EDCF7181E60D75A4A10EBAE47AF64A96616660048EF127B74C", resourceCulture);
        }
    }
}
