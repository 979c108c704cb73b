namespace SolreTro.Project.UI.ViewModel.Properties
{

    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public partial class Strings
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Strings()
        {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.Equals(null, resourceMan))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SolreTro.Project.UI.ViewModel.Properties.Strings", typeof(Strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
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

        /// <summary>
        ///   Looks up a localized string similar to Content Panel.
        /// </summary>
        public static string ContentPanel
        {
            get
            {
                return ResourceManager.GetString("ContentPanel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string Description
        {
            get
            {
                return ResourceManager.GetString("Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Floating Panels.
        /// </summary>
        public static string FloatingPanels
        {
            get
            {
                return ResourceManager.GetString("FloatingPanels", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Last Access Date.
        /// </summary>
        public static string LastAccessDate
        {
            get
            {
                return ResourceManager.GetString("LastAccessDate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Last Modified Date.
        /// </summary>
        public static string LastModifiedDate
        {
            get
            {
                return ResourceManager.GetString("LastModifiedDate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Miscellaneous.
        /// </summary>
        public static string Miscellaneous
        {
            get
            {
                return ResourceManager.GetString("Miscellaneous", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Owner.
        /// </summary>
        public static string Owner
        {
            get
            {
                return ResourceManager.GetString("Owner", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Project.
        /// </summary>
        public static string Project
        {
            get
            {
                return ResourceManager.GetString("Project", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to UI Containers.
        /// </summary>
        public static string UIContainers
        {
            get
            {
                return ResourceManager.GetString("UIContainers", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Workspace.
        /// </summary>
        public static string Workspace
        {
            get
            {
                return ResourceManager.GetString("Workspace", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Workspace Folder.
        /// </summary>
        public static string WorkspaceFolder
        {
            get
            {
                return ResourceManager.GetString("WorkspaceFolder", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Workspaces.
        /// </summary>
        public static string Workspaces
        {
            get
            {
                return ResourceManager.GetString("Workspaces", resourceCulture);
            }
        }

        public static string resource0172B24D829B044EED57CA64BBC88530DE6894A9852367B6E7C6A37EB2BF6B52
        {
            get
            {
                return ResourceManager.GetString("resource0172B24D829B044EED57CA64BBC88530DE6894A9852367B6E7C6A37EB2BF6B52", resourceCulture);
            }
        }

        public static string resource04D54B188D40520C9C3A97EA0383671C26535F8A463968FCEA697A8AECF526C0
        {
            get
            {
                return ResourceManager.GetString("resource04D54B188D40520C9C3A97EA0383671C26535F8A463968FCEA697A8AECF526C0", resourceCulture);
            }
        }

        public static string resource0BF9B1E072D4F184EC206914806DD955F93F02E034AD76BB500672553D003A7A
        {
            get
            {
                return ResourceManager.GetString("resource0BF9B1E072D4F184EC206914806DD955F93F02E034AD76BB500672553D003A7A", resourceCulture);
            }
        }

        public static string resource0FD73BF9214CB329550C9E829C32A9CF1F42D94622108AFAF803AA288C43F496
        {
            get
            {
                return ResourceManager.GetString("resource0FD73BF9214CB329550C9E829C32A9CF1F42D94622108AFAF803AA288C43F496", resourceCulture);
            }
        }

        public static string resource15B61974B2707A7B3D4201385E0F01F4FF5EB1F17C5639D98788EE5ADD2025CD
        {
            get
            {
                return ResourceManager.GetString("resource15B61974B2707A7B3D4201385E0F01F4FF5EB1F17C5639D98788EE5ADD2025CD", resourceCulture);
            }
        }

        public static string resource17B49DD452A5009B1A2DEDCC039650FA83229B83006CD50090D6452B5EE0C6B0
        {
            get
            {
                return ResourceManager.GetString("resource17B49DD452A5009B1A2DEDCC039650FA83229B83006CD50090D6452B5EE0C6B0", resourceCulture);
            }
        }

        public static string resource1B9CA2A026405338E0D924B53D7342FF74C12F9F9C0E50F2C5456A474B06AB95
        {
            get
            {
                return ResourceManager.GetString("resource1B9CA2A026405338E0D924B53D7342FF74C12F9F9C0E50F2C5456A474B06AB95", resourceCulture);
            }
        }

        public static string resource1C6C1737BB1D6C30EA0DA39F9B2B0ED5B51F7E16FE909BF22BC1B3D0C228D2A5
        {
            get
            {
                return ResourceManager.GetString("resource1C6C1737BB1D6C30EA0DA39F9B2B0ED5B51F7E16FE909BF22BC1B3D0C228D2A5", resourceCulture);
            }
        }

        public static string resource2230F6A4BAFB0DDC64B5CE79082967F271C25ACF712EC3FB0EA6522B2AD52468
        {
            get
            {
                return ResourceManager.GetString("resource2230F6A4BAFB0DDC64B5CE79082967F271C25ACF712EC3FB0EA6522B2AD52468", resourceCulture);
            }
        }

        public static string resource229CE3FD8D697E5FAC5F360E6B9F95EBA25F6FA66E6D1AAE4723E91F85F7E7B7
        {
            get
            {
                return ResourceManager.GetString("resource229CE3FD8D697E5FAC5F360E6B9F95EBA25F6FA66E6D1AAE4723E91F85F7E7B7", resourceCulture);
            }
        }

        public static string resource2AA61DADDCAA9777EF93A90F3871F12E87E8E6CEE75F539F975FC8571E972498
        {
            get
            {
                return ResourceManager.GetString("resource2AA61DADDCAA9777EF93A90F3871F12E87E8E6CEE75F539F975FC8571E972498", resourceCulture);
            }
        }

        public static string resource2DAC561D2D3787C1D1FEF27747A6E6D20ABDDFE91611C747FD6077912B5733F3
        {
            get
            {
                return ResourceManager.GetString("resource2DAC561D2D3787C1D1FEF27747A6E6D20ABDDFE91611C747FD6077912B5733F3", resourceCulture);
            }
        }

        public static string resource3019947B6DAF18B0534A15D8C7AC30AB587E36CC93FB45A6E7B750348006D620
        {
            get
            {
                return ResourceManager.GetString("resource3019947B6DAF18B0534A15D8C7AC30AB587E36CC93FB45A6E7B750348006D620", resourceCulture);
            }
        }

        public static string resource33931AFDCFA4E49C10FC84C461FAE7AF6BB90E6ED40C32BCF2A6422A4D7A8C4D
        {
            get
            {
                return ResourceManager.GetString("resource33931AFDCFA4E49C10FC84C461FAE7AF6BB90E6ED40C32BCF2A6422A4D7A8C4D", resourceCulture);
            }
        }

        public static string resource3519511E4C3F97126C535CE15BCE58CB27D1A9B8361BB76609327A718024C20D
        {
            get
            {
                return ResourceManager.GetString("resource3519511E4C3F97126C535CE15BCE58CB27D1A9B8361BB76609327A718024C20D", resourceCulture);
            }
        }

        public static string resource37C6BE5E5730C14DBC1D3544D11DD43C153BA494610A0BF7766D6485B4E37B29
        {
            get
            {
                return ResourceManager.GetString("resource37C6BE5E5730C14DBC1D3544D11DD43C153BA494610A0BF7766D6485B4E37B29", resourceCulture);
            }
        }

        public static string resource3CC207B71B9019969A369FCA550DB249979F3A58119C2CCB4C0D51CFB7E389B6
        {
            get
            {
                return ResourceManager.GetString("resource3CC207B71B9019969A369FCA550DB249979F3A58119C2CCB4C0D51CFB7E389B6", resourceCulture);
            }
        }

        public static string resource3E862FDA3019995BDF82182A9D8BA13B8CA22FF351EEBF832CCBC5EE8E24A72A
        {
            get
            {
                return ResourceManager.GetString("resource3E862FDA3019995BDF82182A9D8BA13B8CA22FF351EEBF832CCBC5EE8E24A72A", resourceCulture);
            }
        }

        public static string resource4385650554AEC52323B8694C85AEB7A71C484373437F508F4B9366122EB83B0D
        {
            get
            {
                return ResourceManager.GetString("resource4385650554AEC52323B8694C85AEB7A71C484373437F508F4B9366122EB83B0D", resourceCulture);
            }
        }

        public static string resource45815C9E1AFF7839E948D05056B2C45EBEB5BAA6A4EC311858E1C3922CDB33B5
        {
            get
            {
                return ResourceManager.GetString("resource45815C9E1AFF7839E948D05056B2C45EBEB5BAA6A4EC311858E1C3922CDB33B5", resourceCulture);
            }
        }

        public static string resource46EC0DCB01412B00670180278967E1036A17E338EB339B3F6191CB29DB8F88FA
        {
            get
            {
                return ResourceManager.GetString("resource46EC0DCB01412B00670180278967E1036A17E338EB339B3F6191CB29DB8F88FA", resourceCulture);
            }
        }

        public static string resource49818957AC3A68AD8801C2E4CFD24D2FE79FB8B2705938ACD6F4A05C0EBAC4DB
        {
            get
            {
                return ResourceManager.GetString("resource49818957AC3A68AD8801C2E4CFD24D2FE79FB8B2705938ACD6F4A05C0EBAC4DB", resourceCulture);
            }
        }

        public static string resource4B1B8AA3608A26DA451AE0630D75B60AB1BC2DD229C41A80838FC7993E835C46
        {
            get
            {
                return ResourceManager.GetString("resource4B1B8AA3608A26DA451AE0630D75B60AB1BC2DD229C41A80838FC7993E835C46", resourceCulture);
            }
        }

        public static string resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA
        {
            get
            {
                return ResourceManager.GetString("resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", resourceCulture);
            }
        }

        public static string resource58EB9032E3BB83F0E39D644EBC87CA254117B95BF458483BEC7379BEA0B419D0
        {
            get
            {
                return ResourceManager.GetString("resource58EB9032E3BB83F0E39D644EBC87CA254117B95BF458483BEC7379BEA0B419D0", resourceCulture);
            }
        }

        public static string resource594EF898F95F6BCA4271BBD9E9A39740E154881C13A880FB46E0FB346B436739
        {
            get
            {
                return ResourceManager.GetString("resource594EF898F95F6BCA4271BBD9E9A39740E154881C13A880FB46E0FB346B436739", resourceCulture);
            }
        }

        public static string resource5B9CC5C96BF77A9251D8E610DE7B9A01CE9ED9B9ADE1966190538ABE9CF9254C
        {
            get
            {
                return ResourceManager.GetString("resource5B9CC5C96BF77A9251D8E610DE7B9A01CE9ED9B9ADE1966190538ABE9CF9254C", resourceCulture);
            }
        }

        public static string resource5EC9E4EFBA8AAE0A68B40E4635A8C0E7CE3E061C056F2D3B19F1034DE4F8FC37
        {
            get
            {
                return ResourceManager.GetString("resource5EC9E4EFBA8AAE0A68B40E4635A8C0E7CE3E061C056F2D3B19F1034DE4F8FC37", resourceCulture);
            }
        }

        public static string resource607FB3728F95B3C4451659EEA1E0E9C4FAA4054D873ED51F9A9A79AF9F31F0CC
        {
            get
            {
                return ResourceManager.GetString("resource607FB3728F95B3C4451659EEA1E0E9C4FAA4054D873ED51F9A9A79AF9F31F0CC", resourceCulture);
            }
        }

        public static string resource60BBB3C1989D8D2D099C93881EE8579F97B3B74ED8BCAA2E7F65232BDBC66D16
        {
            get
            {
                return ResourceManager.GetString("resource60BBB3C1989D8D2D099C93881EE8579F97B3B74ED8BCAA2E7F65232BDBC66D16", resourceCulture);
            }
        }

        public static string resource63F874A89021E5137CE6177D48D012E33FB504EEEF6C91864081AB2DFF454C67
        {
            get
            {
                return ResourceManager.GetString("resource63F874A89021E5137CE6177D48D012E33FB504EEEF6C91864081AB2DFF454C67", resourceCulture);
            }
        }

        public static string resource652BCC3A478428893CC505AE19F847B49BE52F861BEDC64BB192CEED409FA733
        {
            get
            {
                return ResourceManager.GetString("resource652BCC3A478428893CC505AE19F847B49BE52F861BEDC64BB192CEED409FA733", resourceCulture);
            }
        }

        public static string resource66D941D50EA577AE46B7DDAF9BEB6EF36F805F0CA592A34A6DBE85E2F9A70062
        {
            get
            {
                return ResourceManager.GetString("resource66D941D50EA577AE46B7DDAF9BEB6EF36F805F0CA592A34A6DBE85E2F9A70062", resourceCulture);
            }
        }

        public static string resource66E8B63C066D326E84A8D25C23EB1F249D0ED977AB5542C19A61A4B5E6C97EA5
        {
            get
            {
                return ResourceManager.GetString("resource66E8B63C066D326E84A8D25C23EB1F249D0ED977AB5542C19A61A4B5E6C97EA5", resourceCulture);
            }
        }

        public static string resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6
        {
            get
            {
                return ResourceManager.GetString("resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", resourceCulture);
            }
        }

        public static string resource6D1529242401726DC64C3517287EC4AA25FC42BE430249901966F2689AEFAB23
        {
            get
            {
                return ResourceManager.GetString("resource6D1529242401726DC64C3517287EC4AA25FC42BE430249901966F2689AEFAB23", resourceCulture);
            }
        }

        public static string resource6F2A62B79766D8E778205933ECCABBC7B182D88FF9CB5FBDAC56F61586FF80DC
        {
            get
            {
                return ResourceManager.GetString("resource6F2A62B79766D8E778205933ECCABBC7B182D88FF9CB5FBDAC56F61586FF80DC", resourceCulture);
            }
        }

        public static string resource7571DA4837964247D3C88D7D271EF43160846BC09A3B5BFEC22778E4DD38E428
        {
            get
            {
                return ResourceManager.GetString("resource7571DA4837964247D3C88D7D271EF43160846BC09A3B5BFEC22778E4DD38E428", resourceCulture);
            }
        }

        public static string resource764CF4E38BF87C57EEC652C9EAE02D4416AD0F0331406B35E8542194ED6D64F9
        {
            get
            {
                return ResourceManager.GetString("resource764CF4E38BF87C57EEC652C9EAE02D4416AD0F0331406B35E8542194ED6D64F9", resourceCulture);
            }
        }

        public static string resource79B943230555F054BBE618FAD5E12CEA1E9DF2CA76E23DEA80411AE9DAD06650
        {
            get
            {
                return ResourceManager.GetString("resource79B943230555F054BBE618FAD5E12CEA1E9DF2CA76E23DEA80411AE9DAD06650", resourceCulture);
            }
        }

        public static string resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674
        {
            get
            {
                return ResourceManager.GetString("resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674", resourceCulture);
            }
        }

        public static string resource7FAB7F9FE1882BC6503BB7CAF03F9F023CB729B02A9C9FECF204368166BBD5D2
        {
            get
            {
                return ResourceManager.GetString("resource7FAB7F9FE1882BC6503BB7CAF03F9F023CB729B02A9C9FECF204368166BBD5D2", resourceCulture);
            }
        }

        public static string resource86B87642D0E3BDDE8F87D27E102844DAA855F1A518567355CAEF4EBF783DCFCE
        {
            get
            {
                return ResourceManager.GetString("resource86B87642D0E3BDDE8F87D27E102844DAA855F1A518567355CAEF4EBF783DCFCE", resourceCulture);
            }
        }

        public static string resource86EE35A25CADCBBE146C3E6CF8875C7AADAA417EE1EF16FB4BA37F25B41FD785
        {
            get
            {
                return ResourceManager.GetString("resource86EE35A25CADCBBE146C3E6CF8875C7AADAA417EE1EF16FB4BA37F25B41FD785", resourceCulture);
            }
        }

        public static string resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7
        {
            get
            {
                return ResourceManager.GetString("resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", resourceCulture);
            }
        }

        public static string resource8840DC7B1D99C53CE0D57C0CABA9C331515339855E7AD4422F8C80E13A025E98
        {
            get
            {
                return ResourceManager.GetString("resource8840DC7B1D99C53CE0D57C0CABA9C331515339855E7AD4422F8C80E13A025E98", resourceCulture);
            }
        }

        public static string resource88F4590B950783D022F930A5DABFD69AC6CEE5D98967DDCC5C0388CF69BD4BA4
        {
            get
            {
                return ResourceManager.GetString("resource88F4590B950783D022F930A5DABFD69AC6CEE5D98967DDCC5C0388CF69BD4BA4", resourceCulture);
            }
        }

        public static string resource8BC52132E106AA0F1C6CE0645148C225446280E7E1D80C2A9225704C5CB39156
        {
            get
            {
                return ResourceManager.GetString("resource8BC52132E106AA0F1C6CE0645148C225446280E7E1D80C2A9225704C5CB39156", resourceCulture);
            }
        }

        public static string resource8D73562D872FC4AC1B1765457DE000ED8C7342A2646384063ED576F7686A1AB8
        {
            get
            {
                return ResourceManager.GetString("resource8D73562D872FC4AC1B1765457DE000ED8C7342A2646384063ED576F7686A1AB8", resourceCulture);
            }
        }

        public static string resource93D9A1B3E0EED13A9D75950A7EFCC52760E0B807287A5F42048C14D014B10830
        {
            get
            {
                return ResourceManager.GetString("resource93D9A1B3E0EED13A9D75950A7EFCC52760E0B807287A5F42048C14D014B10830", resourceCulture);
            }
        }

        public static string resource9529409AD953582A31B9FDFA32242FE57B43045FF5EA7720285A2D361E68ED75
        {
            get
            {
                return ResourceManager.GetString("resource9529409AD953582A31B9FDFA32242FE57B43045FF5EA7720285A2D361E68ED75", resourceCulture);
            }
        }

        public static string resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B
        {
            get
            {
                return ResourceManager.GetString("resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B", resourceCulture);
            }
        }

        public static string resource9F4E0E0F10350EE3E12C7F38549AE60D1F7AC9205F04F7A49C2153EF92AB83A5
        {
            get
            {
                return ResourceManager.GetString("resource9F4E0E0F10350EE3E12C7F38549AE60D1F7AC9205F04F7A49C2153EF92AB83A5", resourceCulture);
            }
        }

        public static string resourceA00E309F59245DCA26F6B477ABBA1661977023AFB224D2D47E49E08CC2327409
        {
            get
            {
                return ResourceManager.GetString("resourceA00E309F59245DCA26F6B477ABBA1661977023AFB224D2D47E49E08CC2327409", resourceCulture);
            }
        }

        public static string resourceA01C95D2F1530C19BEEA0AE0E58E0F6843773FBFE958247FB56F146D130AE6F4
        {
            get
            {
                return ResourceManager.GetString("resourceA01C95D2F1530C19BEEA0AE0E58E0F6843773FBFE958247FB56F146D130AE6F4", resourceCulture);
            }
        }

        public static string resourceA158B7AD1F8EA6570CD58D127DA545544392D1FA5DB48DDF745B6D1FC297C3A8
        {
            get
            {
                return ResourceManager.GetString("resourceA158B7AD1F8EA6570CD58D127DA545544392D1FA5DB48DDF745B6D1FC297C3A8", resourceCulture);
            }
        }

        public static string resourceA586784708FECBF6F102CF607D32BC7D2EF43E1C39A855F307BB1437D7CD0560
        {
            get
            {
                return ResourceManager.GetString("resourceA586784708FECBF6F102CF607D32BC7D2EF43E1C39A855F307BB1437D7CD0560", resourceCulture);
            }
        }

        public static string resourceA94BF1B35A7F1AD1ECD676803813CEFDF0AE8A34F790DD139AB70D2944F60908
        {
            get
            {
                return ResourceManager.GetString("resourceA94BF1B35A7F1AD1ECD676803813CEFDF0AE8A34F790DD139AB70D2944F60908", resourceCulture);
            }
        }

        public static string resourceAAF3DF89C24548F75D0B4AA34ED35F65381B24606B370B51C05B231B0C1D86FE
        {
            get
            {
                return ResourceManager.GetString("resourceAAF3DF89C24548F75D0B4AA34ED35F65381B24606B370B51C05B231B0C1D86FE", resourceCulture);
            }
        }

        public static string resourceADA00545C7CD299532BF7B56BE02658E2975EFE917A782B553631F472F0D1610
        {
            get
            {
                return ResourceManager.GetString("resourceADA00545C7CD299532BF7B56BE02658E2975EFE917A782B553631F472F0D1610", resourceCulture);
            }
        }

        public static string resourceB02575BE50C196036E9B71745C3811D53E5557A852F86EFDCF3CECB78F5DAC27
        {
            get
            {
                return ResourceManager.GetString("resourceB02575BE50C196036E9B71745C3811D53E5557A852F86EFDCF3CECB78F5DAC27", resourceCulture);
            }
        }

        public static string resourceB9ADF67F1CDB4A7C75F247312DF7EB35339D0F4296ACC2ADB4C87056DBA7DAE8
        {
            get
            {
                return ResourceManager.GetString("resourceB9ADF67F1CDB4A7C75F247312DF7EB35339D0F4296ACC2ADB4C87056DBA7DAE8", resourceCulture);
            }
        }

        public static string resourceBECFF0E6B36B517F6BD8C4AA889AF9E405CD4BC86B36F6E629797583F0F9972C
        {
            get
            {
                return ResourceManager.GetString("resourceBECFF0E6B36B517F6BD8C4AA889AF9E405CD4BC86B36F6E629797583F0F9972C", resourceCulture);
            }
        }

        public static string resourceBF074AF0F6E8A043713AF787B05A74E0ECA3EF0ACD2E26C1DB6BE7BFEA7B7B8A
        {
            get
            {
                return ResourceManager.GetString("resourceBF074AF0F6E8A043713AF787B05A74E0ECA3EF0ACD2E26C1DB6BE7BFEA7B7B8A", resourceCulture);
            }
        }

        public static string resourceBFE2ECA401797325BC268F93C7397554551DE4274D5D73ED421EE36FE9CD3AE0
        {
            get
            {
                return ResourceManager.GetString("resourceBFE2ECA401797325BC268F93C7397554551DE4274D5D73ED421EE36FE9CD3AE0", resourceCulture);
            }
        }

        public static string resourceC1F62D4B56E1A63467012FC0D6A1F2B0E7B11DA56431E15D51057CE75A9F0BC8
        {
            get
            {
                return ResourceManager.GetString("resourceC1F62D4B56E1A63467012FC0D6A1F2B0E7B11DA56431E15D51057CE75A9F0BC8", resourceCulture);
            }
        }

        public static string resourceC2F767EE662F14F8C86874CA9D6BD36707A06E732DF7DCA958A55A48FEDA5EF0
        {
            get
            {
                return ResourceManager.GetString("resourceC2F767EE662F14F8C86874CA9D6BD36707A06E732DF7DCA958A55A48FEDA5EF0", resourceCulture);
            }
        }

        public static string resourceC629F7A5B7DAE29EDA6ACD38CF8FB252378AB36C7C4D9C1200975D00072F943A
        {
            get
            {
                return ResourceManager.GetString("resourceC629F7A5B7DAE29EDA6ACD38CF8FB252378AB36C7C4D9C1200975D00072F943A", resourceCulture);
            }
        }

        public static string resourceC99EE09FA264951A3FB0C2E81742BA28F3874C177F87A812E052813F9769EBD7
        {
            get
            {
                return ResourceManager.GetString("resourceC99EE09FA264951A3FB0C2E81742BA28F3874C177F87A812E052813F9769EBD7", resourceCulture);
            }
        }

        public static string resourceCA0C92449E821C96865F39B3C12B67D1A4E36A996A59B39BCCD174FB0628A9D7
        {
            get
            {
                return ResourceManager.GetString("resourceCA0C92449E821C96865F39B3C12B67D1A4E36A996A59B39BCCD174FB0628A9D7", resourceCulture);
            }
        }

        public static string resourceCEB2BB11DE4193B4F6A035F7A43E93A7204AA7D2E07A660EFDF4E3A521A282E4
        {
            get
            {
                return ResourceManager.GetString("resourceCEB2BB11DE4193B4F6A035F7A43E93A7204AA7D2E07A660EFDF4E3A521A282E4", resourceCulture);
            }
        }

        public static string resourceCF71A7CD7D4FFAA78E782F927E73EDCC61A1BD58B45DDD1075DAE9F9533DCC46
        {
            get
            {
                return ResourceManager.GetString("resourceCF71A7CD7D4FFAA78E782F927E73EDCC61A1BD58B45DDD1075DAE9F9533DCC46", resourceCulture);
            }
        }

        public static string resourceD5CDFCF7FF75338FA974145A13378EE35F7EA04CFABD74B8F5FB6DF350CFBCCA
        {
            get
            {
                return ResourceManager.GetString("resourceD5CDFCF7FF75338FA974145A13378EE35F7EA04CFABD74B8F5FB6DF350CFBCCA", resourceCulture);
            }
        }

        public static string resourceDDB0A7D4B8CD48BC1E49F8B56E0728C67DE46E2EC335DDA49AF46C4D9C3A4BED
        {
            get
            {
                return ResourceManager.GetString("resourceDDB0A7D4B8CD48BC1E49F8B56E0728C67DE46E2EC335DDA49AF46C4D9C3A4BED", resourceCulture);
            }
        }

        public static string resourceEB20DFA39B8EAADB81B1D390888A2611DFBCB2F2CDD023E9BC545CEF1755F4ED
        {
            get
            {
                return ResourceManager.GetString("resourceEB20DFA39B8EAADB81B1D390888A2611DFBCB2F2CDD023E9BC545CEF1755F4ED", resourceCulture);
            }
        }

        public static string resourceEC046023F048EB871A124CDDFFB90BA800726D6DD57A71159C5A7F6E139819EC
        {
            get
            {
                return ResourceManager.GetString("resourceEC046023F048EB871A124CDDFFB90BA800726D6DD57A71159C5A7F6E139819EC", resourceCulture);
            }
        }

        public static string resourceECE17E164D8790DD9F145F5661DA7C0413CD7086D9CABC13B757C0D01CDA272C
        {
            get
            {
                return ResourceManager.GetString("resourceECE17E164D8790DD9F145F5661DA7C0413CD7086D9CABC13B757C0D01CDA272C", resourceCulture);
            }
        }

        public static string resourceEF3AED76E122BDAE26D4FCC42DA1CC1DAF09123C7DF4B1C687757F8B9A5C7EED
        {
            get
            {
                return ResourceManager.GetString("resourceEF3AED76E122BDAE26D4FCC42DA1CC1DAF09123C7DF4B1C687757F8B9A5C7EED", resourceCulture);
            }
        }

        public static string resourceEF6C41D5CBB19870904CBAD2ABEB04C146086762ACC9C88C8E25BEC4C125ADC4
        {
            get
            {
                return ResourceManager.GetString("resourceEF6C41D5CBB19870904CBAD2ABEB04C146086762ACC9C88C8E25BEC4C125ADC4", resourceCulture);
            }
        }

        public static string resourceF2EF324ECC5FFE446300F1CF0FD22E23CA0D7AAF8BF9AD93392612FD43DB92CB
        {
            get
            {
                return ResourceManager.GetString("resourceF2EF324ECC5FFE446300F1CF0FD22E23CA0D7AAF8BF9AD93392612FD43DB92CB", resourceCulture);
            }
        }

        public static string resourceF325FB26AAACB421A7B5037393B878DBC7FBEBBC05D2E84293564744B716A420
        {
            get
            {
                return ResourceManager.GetString("resourceF325FB26AAACB421A7B5037393B878DBC7FBEBBC05D2E84293564744B716A420", resourceCulture);
            }
        }

        public static string resourceF4460E6BD0F551C15F19A838C6850843E8961E61EE0C5A2A9EEE6EE856395523
        {
            get
            {
                return ResourceManager.GetString("resourceF4460E6BD0F551C15F19A838C6850843E8961E61EE0C5A2A9EEE6EE856395523", resourceCulture);
            }
        }

        public static string resourceF8F524A1BA77BE51DDF60D314226C2161CAFE21148ED3151A479FC9F232E166E
        {
            get
            {
                return ResourceManager.GetString("resourceF8F524A1BA77BE51DDF60D314226C2161CAFE21148ED3151A479FC9F232E166E", resourceCulture);
            }
        }

        public static string resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1
        {
            get
            {
                return ResourceManager.GetString("resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", resourceCulture);
            }
        }

        public static string resourceFA2BD1D322D4C320AC028F9FB5FD355CD18C890016671A3087C6156D31500BE8
        {
            get
            {
                return ResourceManager.GetString("resourceFA2BD1D322D4C320AC028F9FB5FD355CD18C890016671A3087C6156D31500BE8", resourceCulture);
            }
        }

        public static string resourceFFEC6AF89EFF0832E31E7E90A4D08FCB1D99E30B699A1910E00F735FCB5B476B
        {
            get
            {
                return ResourceManager.GetString("resourceFFEC6AF89EFF0832E31E7E90A4D08FCB1D99E30B699A1910E00F735FCB5B476B", resourceCulture);
            }
        }
    }
}
