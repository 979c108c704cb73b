namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties {
    public partial class Strings {
        
        public static string resource574A08FFA4B76A00B5AD1700ED21632D6C84AAF0ABF1FEE3C6D4DF10D43932C6 {
            get {
                return ResourceManager.GetString("resource574A08FFA4B76A00B5AD1700ED21632D6C84AAF0ABF1FEE3C6D4DF10D43932C6", resourceCulture);
            }
        }
        
        public static string resource57870FD03032BF243C119BEE6C0416A96CB7B5448E460D0B72EFF963EFDFF983 {
            get {
                return ResourceManager.GetString("resource57870FD03032BF243C119BEE6C0416A96CB7B5448E460D0B72EFF963EFDFF983", resourceCulture);
            }
        }
        
        public static string resource578F7E1AA7C916D2C07F7362AC50702C9EFE5E8870FF96701694F187D8F6BD1A {
            get {
                return ResourceManager.GetString("resource578F7E1AA7C916D2C07F7362AC50702C9EFE5E8870FF96701694F187D8F6BD1A", resourceCulture);
            }
        }
        
        public static string resource57A82E5BE66EA471D2CB48D478C9BF9442E0DAF76B84D0EBCD0B4BEA8F27FBE4 {
            get {
                return ResourceManager.GetString("resource57A82E5BE66EA471D2CB48D478C9BF9442E0DAF76B84D0EBCD0B4BEA8F27FBE4", resourceCulture);
            }
        }
        
        public static string resource5801C72DECB64B0EE8C51B2497C9B0AFE8D4224827FEE11018A6A5CC833CFCF8 {
            get {
                return ResourceManager.GetString("resource5801C72DECB64B0EE8C51B2497C9B0AFE8D4224827FEE11018A6A5CC833CFCF8", resourceCulture);
            }
        }
        
        public static string resource58387E9D84CDA3EAD8D3531FF11F92147D836128B60C8EE4EEB7D15488F41D62 {
            get {
                return ResourceManager.GetString("resource58387E9D84CDA3EAD8D3531FF11F92147D836128B60C8EE4EEB7D15488F41D62", resourceCulture);
            }
        }
        
        public static string resource58ECACE60BFE208F45505A744629D6322D94C42C097435835DA2F683C916E3F8 {
            get {
                return ResourceManager.GetString("resource58ECACE60BFE208F45505A744629D6322D94C42C097435835DA2F683C916E3F8", resourceCulture);
            }
        }
        
        public static string resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C {
            get {
                return ResourceManager.GetString("resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", resourceCulture);
            }
        }
        
        public static string resource59128ACA74F4374D09C766C8E2D42B81F553866D0B34327B169DB1A02675F1A0 {
            get {
                return ResourceManager.GetString("resource59128ACA74F4374D09C766C8E2D42B81F553866D0B34327B169DB1A02675F1A0", resourceCulture);
            }
        }
        
        public static string resource5914FFD9D96822C22BB14255C2C47DECC6F9DE616F27B6A5563EF7D606F8AA85 {
            get {
                return ResourceManager.GetString("resource5914FFD9D96822C22BB14255C2C47DECC6F9DE616F27B6A5563EF7D606F8AA85", resourceCulture);
            }
        }
        
        public static string resource5940FBD7B60E2DF1851A9BA46BF4022CCF5F5D9BCC91C940CE6AA01CBA0926FD {
            get {
                return ResourceManager.GetString("resource5940FBD7B60E2DF1851A9BA46BF4022CCF5F5D9BCC91C940CE6AA01CBA0926FD", resourceCulture);
            }
        }
        
        public static string resource596C2278B68B52EDE0558910E1F2FF9A11C6CBBAE85D8AE345A8BBFB7C618BAF {
            get {
                return ResourceManager.GetString("resource596C2278B68B52EDE0558910E1F2FF9A11C6CBBAE85D8AE345A8BBFB7C618BAF", resourceCulture);
            }
        }
        
        public static string resource598825D095380C8487F8DB16A4F54A1A47FFA21BFD3D8ED38BBD741636F80C7E {
            get {
                return ResourceManager.GetString("resource598825D095380C8487F8DB16A4F54A1A47FFA21BFD3D8ED38BBD741636F80C7E", resourceCulture);
            }
        }
        
        public static string resource5AACECF8D651F85020488310AADA648DB35166A59F9EB70CC776A5EF335A12E1 {
            get {
                return ResourceManager.GetString("resource5AACECF8D651F85020488310AADA648DB35166A59F9EB70CC776A5EF335A12E1", resourceCulture);
            }
        }
        
        public static string resource5AF58ED4648BA7E19846C58B3DA3DB1A40FF902657FBB9C5B27848C18F69C7FA {
            get {
                return ResourceManager.GetString("resource5AF58ED4648BA7E19846C58B3DA3DB1A40FF902657FBB9C5B27848C18F69C7FA", resourceCulture);
            }
        }
        
        public static string resource5B243F3D9C8891E57C54A5E61FC01B9D536B454AC62662C627962563DDCEA9F4 {
            get {
                return ResourceManager.GetString("resource5B243F3D9C8891E57C54A5E61FC01B9D536B454AC62662C627962563DDCEA9F4", resourceCulture);
            }
        }
        
        public static string resource5B3A6874E85278E533E7896DA9B70855DB2A009610C49D0491ADB0F62DEA04DF {
            get {
                return ResourceManager.GetString("resource5B3A6874E85278E533E7896DA9B70855DB2A009610C49D0491ADB0F62DEA04DF", resourceCulture);
            }
        }
        
        public static string resource5B3BBDD4E0137D46DDE6FB5D404B160DCE8A96C46E67519530BABA14557FCFCA {
            get {
                return ResourceManager.GetString("resource5B3BBDD4E0137D46DDE6FB5D404B160DCE8A96C46E67519530BABA14557FCFCA", resourceCulture);
            }
        }
        
        public static string resource5B44B5BB28A05EC158165D441E90A7DC4A2435F7BA2E5F9B760A314881AABC62 {
            get {
                return ResourceManager.GetString("resource5B44B5BB28A05EC158165D441E90A7DC4A2435F7BA2E5F9B760A314881AABC62", resourceCulture);
            }
        }
        
        public static string resource5B545D8FE7C38B217AD0D6792817861A896374706D7B4ABAEF36CC6068C5CC54 {
            get {
                return ResourceManager.GetString("resource5B545D8FE7C38B217AD0D6792817861A896374706D7B4ABAEF36CC6068C5CC54", resourceCulture);
            }
        }
        
        public static string resource5B9147CC2AEE0CEC8F6A740411900ED0BBCAB6B182C858E5A46DF51DF7EE1CB0 {
            get {
                return ResourceManager.GetString("resource5B9147CC2AEE0CEC8F6A740411900ED0BBCAB6B182C858E5A46DF51DF7EE1CB0", resourceCulture);
            }
        }
        
        public static string resource5BC6058557A922D7283B0D32D8CF5B690CFBD4819D6362E76465ECFA5B09ECAB {
            get {
                return ResourceManager.GetString("resource5BC6058557A922D7283B0D32D8CF5B690CFBD4819D6362E76465ECFA5B09ECAB", resourceCulture);
            }
        }
        
        public static string resource5C191958812C81344CC8D3CD94F70F29CED65917C3FFD410E0FB223A38E5D605 {
            get {
                return ResourceManager.GetString("resource5C191958812C81344CC8D3CD94F70F29CED65917C3FFD410E0FB223A38E5D605", resourceCulture);
            }
        }
        
        public static string resource5C1EC715CCF883341D69A2102646BF9A58EE1C28A7AE8C78A5F887F7D07C2062 {
            get {
                return ResourceManager.GetString("resource5C1EC715CCF883341D69A2102646BF9A58EE1C28A7AE8C78A5F887F7D07C2062", resourceCulture);
            }
        }
        
        public static string resource5C6C773BF576128BCDA3C8BD3BC4F5DFE5E5962150993064C4B91F00F8599DFF {
            get {
                return ResourceManager.GetString("resource5C6C773BF576128BCDA3C8BD3BC4F5DFE5E5962150993064C4B91F00F8599DFF", resourceCulture);
            }
        }
        
        public static string resource5CDFF55AEA07B60BF36C40C448005638565EE4E83C8CF69CD7C1CF447582110C {
            get {
                return ResourceManager.GetString("resource5CDFF55AEA07B60BF36C40C448005638565EE4E83C8CF69CD7C1CF447582110C", resourceCulture);
            }
        }
        
        public static string resource5E02AEBD0A0A0C3D9BF111D5CF7B4C4790362E3DA6388DA5E99055CC15D1A629 {
            get {
                return ResourceManager.GetString("resource5E02AEBD0A0A0C3D9BF111D5CF7B4C4790362E3DA6388DA5E99055CC15D1A629", resourceCulture);
            }
        }
        
        public static string resource5E65A68F0F23B9DA532945CD6B39FC5C1BB1CFB8FD58F00E3581605B5A9936B0 {
            get {
                return ResourceManager.GetString("resource5E65A68F0F23B9DA532945CD6B39FC5C1BB1CFB8FD58F00E3581605B5A9936B0", resourceCulture);
            }
        }
        
        public static string resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69 {
            get {
                return ResourceManager.GetString("resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", resourceCulture);
            }
        }
        
        public static string resource5F56D7A19CE639FAD00CE436F83A66A11B80B252AA89C796BF8C121028473956 {
            get {
                return ResourceManager.GetString("resource5F56D7A19CE639FAD00CE436F83A66A11B80B252AA89C796BF8C121028473956", resourceCulture);
            }
        }
        
        public static string resource5F831730E93DA3B183C313CB895239D26A0EDB9C711AA1838EDE844D7BDB175F {
            get {
                return ResourceManager.GetString("resource5F831730E93DA3B183C313CB895239D26A0EDB9C711AA1838EDE844D7BDB175F", resourceCulture);
            }
        }
        
        public static string resource5F8A61F67150F2D65BE22DEE5D820A6F778EA5AAA1C92DC2311723F0EE193E51 {
            get {
                return ResourceManager.GetString("resource5F8A61F67150F2D65BE22DEE5D820A6F778EA5AAA1C92DC2311723F0EE193E51", resourceCulture);
            }
        }
        
        public static string resource5FFAC0C9DCDC565EA386D5CAD441640FF0798058B13834EA8122EC3B6CF2D9C4 {
            get {
                return ResourceManager.GetString("resource5FFAC0C9DCDC565EA386D5CAD441640FF0798058B13834EA8122EC3B6CF2D9C4", resourceCulture);
            }
        }
        
        public static string resource6007DB63E18E532C7399975ED77D2E3900810AA75CAD165B8D2E5D8B08085C3D {
            get {
                return ResourceManager.GetString("resource6007DB63E18E532C7399975ED77D2E3900810AA75CAD165B8D2E5D8B08085C3D", resourceCulture);
            }
        }
        
        public static string resource608599B1A9BC355F3E9EA1358271F094879A8CEA45122C23048364A4DA55D6F8 {
            get {
                return ResourceManager.GetString("resource608599B1A9BC355F3E9EA1358271F094879A8CEA45122C23048364A4DA55D6F8", resourceCulture);
            }
        }
        
        public static string resource61BE0E3D785BED3DBAA6AEEFA6687CE627C6DAE09807AEF776E37B9DB37A7C72 {
            get {
                return ResourceManager.GetString("resource61BE0E3D785BED3DBAA6AEEFA6687CE627C6DAE09807AEF776E37B9DB37A7C72", resourceCulture);
            }
        }
        
        public static string resource61D31D36449AAC481128B0A24551AD449BCB984C821D754C665FC4AA89846A13 {
            get {
                return ResourceManager.GetString("resource61D31D36449AAC481128B0A24551AD449BCB984C821D754C665FC4AA89846A13", resourceCulture);
            }
        }
        
        public static string resource62026A42B2390A87BF21A984CABCE8067C2BDDF5031A519A11397F38A0EE828C {
            get {
                return ResourceManager.GetString("resource62026A42B2390A87BF21A984CABCE8067C2BDDF5031A519A11397F38A0EE828C", resourceCulture);
            }
        }
        
        public static string resource629D38F704B63ED12FC5C86D18A17CD12CF1ED569D587D800939C490396B7D43 {
            get {
                return ResourceManager.GetString("resource629D38F704B63ED12FC5C86D18A17CD12CF1ED569D587D800939C490396B7D43", resourceCulture);
            }
        }
        
        public static string resource62A031552B8808088AFAD10E98C0132AAA2CBD3C1D5082D83B0341B819959387 {
            get {
                return ResourceManager.GetString("resource62A031552B8808088AFAD10E98C0132AAA2CBD3C1D5082D83B0341B819959387", resourceCulture);
            }
        }
        
        public static string resource62E54B10F497AC9913E4F694B422483370F09AF59DBB7363146FDBAF89C0465E {
            get {
                return ResourceManager.GetString("resource62E54B10F497AC9913E4F694B422483370F09AF59DBB7363146FDBAF89C0465E", resourceCulture);
            }
        }
        
        public static string resource6312D14E5A13113B30E01F6A09CB155ED8A42F115DF5D6B613E14C054E00CBAA {
            get {
                return ResourceManager.GetString("resource6312D14E5A13113B30E01F6A09CB155ED8A42F115DF5D6B613E14C054E00CBAA", resourceCulture);
            }
        }
        
        public static string resource63C98A19AE1AA450AC2552AA6B32EFC5739DAA5E17D8DD1956DBC2BA26C3A213 {
            get {
                return ResourceManager.GetString("resource63C98A19AE1AA450AC2552AA6B32EFC5739DAA5E17D8DD1956DBC2BA26C3A213", resourceCulture);
            }
        }
        
        public static string resource63D4E86A6992BF4C78ED5040125E86FBB7CDF3CA64E1A6BE4C159A3BFA13D453 {
            get {
                return ResourceManager.GetString("resource63D4E86A6992BF4C78ED5040125E86FBB7CDF3CA64E1A6BE4C159A3BFA13D453", resourceCulture);
            }
        }
        
        public static string resource6417AC9348793418031B9A67C5475860E3CB950AA12C76CD8DD39CBCFB76155E {
            get {
                return ResourceManager.GetString("resource6417AC9348793418031B9A67C5475860E3CB950AA12C76CD8DD39CBCFB76155E", resourceCulture);
            }
        }
        
        public static string resource64330575E7F4A1940B7F0B29D8DDE37C66857DE6E80086702ECFFFC2CA888AF1 {
            get {
                return ResourceManager.GetString("resource64330575E7F4A1940B7F0B29D8DDE37C66857DE6E80086702ECFFFC2CA888AF1", resourceCulture);
            }
        }
        
        public static string resource647934311A9F0BE09F1D2AA8CAC16F402E7EC5786CE2CB37053923CA9048A9C0 {
            get {
                return ResourceManager.GetString("resource647934311A9F0BE09F1D2AA8CAC16F402E7EC5786CE2CB37053923CA9048A9C0", resourceCulture);
            }
        }
        
        public static string resource648B98DD99FEB1C8429DFFC8561FA703A30449B11E6FCA99580832FF81B31155 {
            get {
                return ResourceManager.GetString("resource648B98DD99FEB1C8429DFFC8561FA703A30449B11E6FCA99580832FF81B31155", resourceCulture);
            }
        }
        
        public static string resource649FFE15C4A40BD0E401700B67312B31A812879D897A6EEAD60C334E54319947 {
            get {
                return ResourceManager.GetString("resource649FFE15C4A40BD0E401700B67312B31A812879D897A6EEAD60C334E54319947", resourceCulture);
            }
        }
        
        public static string resource656D0BB1CF41A27061136102656F5CA05BC506065DA10064CB9C1F2E1F14E488 {
            get {
                return ResourceManager.GetString("resource656D0BB1CF41A27061136102656F5CA05BC506065DA10064CB9C1F2E1F14E488", resourceCulture);
            }
        }
        
        public static string resource65933B24698D619A348EA38496AB44B739FF01144A95A4CF41DAA83B6A3C62F8 {
            get {
                return ResourceManager.GetString("resource65933B24698D619A348EA38496AB44B739FF01144A95A4CF41DAA83B6A3C62F8", resourceCulture);
            }
        }
        
        public static string resource65B5C45E9365A84852629E1AB72BF319B3DF47359E96B9BE0EFA9DC2C84807A9 {
            get {
                return ResourceManager.GetString("resource65B5C45E9365A84852629E1AB72BF319B3DF47359E96B9BE0EFA9DC2C84807A9", resourceCulture);
            }
        }
        
        public static string resource65BA095FD40801D2C5614920AD9F2D5231D4872578366F42B98DDBCE09546BA0 {
            get {
                return ResourceManager.GetString("resource65BA095FD40801D2C5614920AD9F2D5231D4872578366F42B98DDBCE09546BA0", resourceCulture);
            }
        }
        
        public static string resource65DC987D1CA3A389373145532C19137691AEA4D6C09DD0C71AC9D287F922F019 {
            get {
                return ResourceManager.GetString("resource65DC987D1CA3A389373145532C19137691AEA4D6C09DD0C71AC9D287F922F019", resourceCulture);
            }
        }
        
        public static string resource65F213A00B63A2AB6100263301EAB8DCF1E6AB443B4B45CC6D80680DBB56DD54 {
            get {
                return ResourceManager.GetString("resource65F213A00B63A2AB6100263301EAB8DCF1E6AB443B4B45CC6D80680DBB56DD54", resourceCulture);
            }
        }
        
        public static string resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311 {
            get {
                return ResourceManager.GetString("resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", resourceCulture);
            }
        }
        
        public static string resource6667D0DC8D1A2E31B652DE3CCB45CD8F6BA8865237116EB7C7EF183BA7FD1115 {
            get {
                return ResourceManager.GetString("resource6667D0DC8D1A2E31B652DE3CCB45CD8F6BA8865237116EB7C7EF183BA7FD1115", resourceCulture);
            }
        }
        
        public static string resource66880E9B748D0A47B72B1B0961C5D9BF9756E92A385AD457C2E5CC7D32B89B6F {
            get {
                return ResourceManager.GetString("resource66880E9B748D0A47B72B1B0961C5D9BF9756E92A385AD457C2E5CC7D32B89B6F", resourceCulture);
            }
        }
        
        public static string resource668DD4A613F883750C19A94214EE904EC8C921B09CC19796F0632B4D191DFF3E {
            get {
                return ResourceManager.GetString("resource668DD4A613F883750C19A94214EE904EC8C921B09CC19796F0632B4D191DFF3E", resourceCulture);
            }
        }
        
        public static string resource66D0FF18F02C920773059C14FAA580F621758E672B499A0767C189AC3CD7EA08 {
            get {
                return ResourceManager.GetString("resource66D0FF18F02C920773059C14FAA580F621758E672B499A0767C189AC3CD7EA08", resourceCulture);
            }
        }
        
        public static string resource671E658413DF0557B38DCE61B28F28601A7640D1EFAFE037E30E002016D60BC4 {
            get {
                return ResourceManager.GetString("resource671E658413DF0557B38DCE61B28F28601A7640D1EFAFE037E30E002016D60BC4", resourceCulture);
            }
        }
        
        public static string resource674F0028D407D507C03003F5C3E388AE4BBC1EBB8740B5F502CF5BE7CB81119B {
            get {
                return ResourceManager.GetString("resource674F0028D407D507C03003F5C3E388AE4BBC1EBB8740B5F502CF5BE7CB81119B", resourceCulture);
            }
        }
        
        public static string resource67535CBDD9DEB410CAB16140530315CD8705D6D185CC8AF69CA203FBA7D3E7B2 {
            get {
                return ResourceManager.GetString("resource67535CBDD9DEB410CAB16140530315CD8705D6D185CC8AF69CA203FBA7D3E7B2", resourceCulture);
            }
        }
        
        public static string resource67BDD027930A4FED532E64BF44BB2FBE66EEBEE54E3579EDCAAEFB1595A02EFD {
            get {
                return ResourceManager.GetString("resource67BDD027930A4FED532E64BF44BB2FBE66EEBEE54E3579EDCAAEFB1595A02EFD", resourceCulture);
            }
        }
        
        public static string resource67DA167EFA74E162F7BD8435E66A73D86AB2EAD523E27042DDEAAC84B4FF49CF {
            get {
                return ResourceManager.GetString("resource67DA167EFA74E162F7BD8435E66A73D86AB2EAD523E27042DDEAAC84B4FF49CF", resourceCulture);
            }
        }
        
        public static string resource67E7D6B2481177A7E50C3646784DC289D4CAF0435B9AA5B19B782EAE339AE505 {
            get {
                return ResourceManager.GetString("resource67E7D6B2481177A7E50C3646784DC289D4CAF0435B9AA5B19B782EAE339AE505", resourceCulture);
            }
        }
        
        public static string resource68971283841AECDF1DA48428849B3B33164EC5C41D0F3C4D6CEA624DB5AFF8F2 {
            get {
                return ResourceManager.GetString("resource68971283841AECDF1DA48428849B3B33164EC5C41D0F3C4D6CEA624DB5AFF8F2", resourceCulture);
            }
        }
        
        public static string resource68B0E4DDECACB36F7CE0D677DFE4185BD5ECCB99DBB202F14EAF2D7B4B4ECA86 {
            get {
                return ResourceManager.GetString("resource68B0E4DDECACB36F7CE0D677DFE4185BD5ECCB99DBB202F14EAF2D7B4B4ECA86", resourceCulture);
            }
        }
        
        public static string resource68E480B100912CEDDBFA9915CAFACD5A3F590886EEA854E8AD46CDD8EBA7012D {
            get {
                return ResourceManager.GetString("resource68E480B100912CEDDBFA9915CAFACD5A3F590886EEA854E8AD46CDD8EBA7012D", resourceCulture);
            }
        }
        
        public static string resource68E93DA9D8899635C48E3E7AD2163D0EC015EE1D2F3F1394BF8E376B99867F8D {
            get {
                return ResourceManager.GetString("resource68E93DA9D8899635C48E3E7AD2163D0EC015EE1D2F3F1394BF8E376B99867F8D", resourceCulture);
            }
        }
        
        public static string resource69202594243A52DA64A5219B8C41623C195A6D92F074FE7ACE43817593127C48 {
            get {
                return ResourceManager.GetString("resource69202594243A52DA64A5219B8C41623C195A6D92F074FE7ACE43817593127C48", resourceCulture);
            }
        }
        
        public static string resource6922F17CB7E777E3F71CF344E256EFE0E1F6F15082109D384EF5782B34501BE5 {
            get {
                return ResourceManager.GetString("resource6922F17CB7E777E3F71CF344E256EFE0E1F6F15082109D384EF5782B34501BE5", resourceCulture);
            }
        }
        
        public static string resource694D2DF7BD42271AE3443975734464C2D023E490CEFC81A378BBFE5C4380C339 {
            get {
                return ResourceManager.GetString("resource694D2DF7BD42271AE3443975734464C2D023E490CEFC81A378BBFE5C4380C339", resourceCulture);
            }
        }
        
        public static string resource697EC3889E9D359EDF4B72644A155153756323E311EFE501E91148CEAAEFF58C {
            get {
                return ResourceManager.GetString("resource697EC3889E9D359EDF4B72644A155153756323E311EFE501E91148CEAAEFF58C", resourceCulture);
            }
        }
        
        public static string resource699AFA494B3E3A4FD75F001191BA01E3840221585899CF188511B5CBFFF02071 {
            get {
                return ResourceManager.GetString("resource699AFA494B3E3A4FD75F001191BA01E3840221585899CF188511B5CBFFF02071", resourceCulture);
            }
        }
        
        public static string resource69DA9CF6D80F7D77C55B51866AEBA13ACF425934CF790B20B956238ABA7D39CC {
            get {
                return ResourceManager.GetString("resource69DA9CF6D80F7D77C55B51866AEBA13ACF425934CF790B20B956238ABA7D39CC", resourceCulture);
            }
        }
        
        public static string resource69F62CC987B9DDA7BBE32C976F3C78615A98695A891B9B59EDF7464EF94102D6 {
            get {
                return ResourceManager.GetString("resource69F62CC987B9DDA7BBE32C976F3C78615A98695A891B9B59EDF7464EF94102D6", resourceCulture);
            }
        }
        
        public static string resource6A1AF102D576C8BA71B08CF11CF0D2C6DA8E015FDC920E4C4919EFDBC5C2B8E4 {
            get {
                return ResourceManager.GetString("resource6A1AF102D576C8BA71B08CF11CF0D2C6DA8E015FDC920E4C4919EFDBC5C2B8E4", resourceCulture);
            }
        }
        
        public static string resource6A577A63AC6822CF5EFFDC485E0DF455C1EB7DF25CEDA445D6B87689E9E6C163 {
            get {
                return ResourceManager.GetString("resource6A577A63AC6822CF5EFFDC485E0DF455C1EB7DF25CEDA445D6B87689E9E6C163", resourceCulture);
            }
        }
        
        public static string resource6A58B985A72010D48A5A59DB3C6CAA875795F7B56E3AD8123C45FFC644C6874F {
            get {
                return ResourceManager.GetString("resource6A58B985A72010D48A5A59DB3C6CAA875795F7B56E3AD8123C45FFC644C6874F", resourceCulture);
            }
        }
        
        public static string resource6A92B3E02CD8765E414A6816DD7CDB2DE8D11FE7283A539A626C867AE4F58B76 {
            get {
                return ResourceManager.GetString("resource6A92B3E02CD8765E414A6816DD7CDB2DE8D11FE7283A539A626C867AE4F58B76", resourceCulture);
            }
        }
        
        public static string resource6AAF1EE87454B6C7C6F44240A0D5B4AA4A1BD950689116FE75CE402C5FADE5B8 {
            get {
                return ResourceManager.GetString("resource6AAF1EE87454B6C7C6F44240A0D5B4AA4A1BD950689116FE75CE402C5FADE5B8", resourceCulture);
            }
        }
        
        public static string resource6AB694CFC6FA5D8C7045D318BBA5F3EB791AB0A859EA54C54B1C660A4CCF8ED1 {
            get {
                return ResourceManager.GetString("resource6AB694CFC6FA5D8C7045D318BBA5F3EB791AB0A859EA54C54B1C660A4CCF8ED1", resourceCulture);
            }
        }
        
        public static string resource6BC0D6F9DC40A3342004453A7FC5651A9FBFA2D09D3FDEF09D2B0FB9B3C50A58 {
            get {
                return ResourceManager.GetString("resource6BC0D6F9DC40A3342004453A7FC5651A9FBFA2D09D3FDEF09D2B0FB9B3C50A58", resourceCulture);
            }
        }
        
        public static string resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6 {
            get {
                return ResourceManager.GetString("resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", resourceCulture);
            }
        }
        
        public static string resource6BE525AD897D3D2C0D4C4B4255F65A3B40B9B92241961F5E4D7ADA8B33FB338C {
            get {
                return ResourceManager.GetString("resource6BE525AD897D3D2C0D4C4B4255F65A3B40B9B92241961F5E4D7ADA8B33FB338C", resourceCulture);
            }
        }
        
        public static string resource6C10717E7876D4231E3405045F32E5F0386667063FE9FFD70A443607F19DD7E6 {
            get {
                return ResourceManager.GetString("resource6C10717E7876D4231E3405045F32E5F0386667063FE9FFD70A443607F19DD7E6", resourceCulture);
            }
        }
        
        public static string resource6C291A920E1005AC9E640ECF522E12D0AE9FC5160F57E32DD16AD5DB4418284A {
            get {
                return ResourceManager.GetString("resource6C291A920E1005AC9E640ECF522E12D0AE9FC5160F57E32DD16AD5DB4418284A", resourceCulture);
            }
        }
        
        public static string resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026 {
            get {
                return ResourceManager.GetString("resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026", resourceCulture);
            }
        }
        
        public static string resource6C597523BABB25F0A7AE944D91747401547DD5E0FCFFC1830D495DE47DCD36B3 {
            get {
                return ResourceManager.GetString("resource6C597523BABB25F0A7AE944D91747401547DD5E0FCFFC1830D495DE47DCD36B3", resourceCulture);
            }
        }
        
        public static string resource6C72D951E85051D9E54FC55D34F30D56B6644744A9EB547497F0A7ABB6199FAD {
            get {
                return ResourceManager.GetString("resource6C72D951E85051D9E54FC55D34F30D56B6644744A9EB547497F0A7ABB6199FAD", resourceCulture);
            }
        }
        
        public static string resource6CBE736F6BDA64A23B046D13E3097930F4801F4949E0874D0347B73E38E9D401 {
            get {
                return ResourceManager.GetString("resource6CBE736F6BDA64A23B046D13E3097930F4801F4949E0874D0347B73E38E9D401", resourceCulture);
            }
        }
        
        public static string resource6D2081BC975BBBD26E9C09C803D3A8E5287D441EB43CB3991055BCDD71B567DD {
            get {
                return ResourceManager.GetString("resource6D2081BC975BBBD26E9C09C803D3A8E5287D441EB43CB3991055BCDD71B567DD", resourceCulture);
            }
        }
        
        public static string resource6D62C8F0A0165AA55DE78AA95E208262422A6AE6ED427A7C7D2E718D1AB4FB2E {
            get {
                return ResourceManager.GetString("resource6D62C8F0A0165AA55DE78AA95E208262422A6AE6ED427A7C7D2E718D1AB4FB2E", resourceCulture);
            }
        }
        
        public static string resource6D9599130F20E0177348A2A07670BFAF0898C2947BF06AAF77D21E91EB9EC4EE {
            get {
                return ResourceManager.GetString("resource6D9599130F20E0177348A2A07670BFAF0898C2947BF06AAF77D21E91EB9EC4EE", resourceCulture);
            }
        }
        
        public static string resource6DC334FFA370EE0A8CD6C2254E2D2CCBB91B0A4AB21D6B964B3A2B7BCB3F07D1 {
            get {
                return ResourceManager.GetString("resource6DC334FFA370EE0A8CD6C2254E2D2CCBB91B0A4AB21D6B964B3A2B7BCB3F07D1", resourceCulture);
            }
        }
        
        public static string resource6DC4C86D88276940B79067010A32FC3DBE08A961A4D70369BD83E7302D374347 {
            get {
                return ResourceManager.GetString("resource6DC4C86D88276940B79067010A32FC3DBE08A961A4D70369BD83E7302D374347", resourceCulture);
            }
        }
        
        public static string resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926 {
            get {
                return ResourceManager.GetString("resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", resourceCulture);
            }
        }
        
        public static string resource6E0A0B9D8C5EE4D9FB14BE1C846A402634B77030C53B3F328007CD1C9CD43ECE {
            get {
                return ResourceManager.GetString("resource6E0A0B9D8C5EE4D9FB14BE1C846A402634B77030C53B3F328007CD1C9CD43ECE", resourceCulture);
            }
        }
        
        public static string resource6E2EA5F1EA6C58DDE342BF139F9CB5B0B038C49E1CF88FAF803074160F40A43B {
            get {
                return ResourceManager.GetString("resource6E2EA5F1EA6C58DDE342BF139F9CB5B0B038C49E1CF88FAF803074160F40A43B", resourceCulture);
            }
        }
    }
}
