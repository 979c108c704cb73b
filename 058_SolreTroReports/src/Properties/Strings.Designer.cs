namespace SolreTro.Reports.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Strings
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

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
                    resourceMan = new global::System.Resources.ResourceManager("SolreTro.Reports.Properties.Strings", typeof(Strings).Assembly);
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

        public static string resourceA9818829C3D64C7B52C8F6A15DA28C6AB5ADFA7D3A5EAAB03CC8A9008389E335
        {
            get
            {
                return ResourceManager.GetString("resourceA9818829C3D64C7B52C8F6A15DA28C6AB5ADFA7D3A5EAAB03CC8A9008389E335", resourceCulture);
            }
        }

        public static string resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1
        {
            get
            {
                return ResourceManager.GetString("resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", resourceCulture);
            }
        }

        public static string resource91E5FC2337DA7B5C71431121A4E2AD00DF8B935B91D1FF668051A1410288BA52
        {
            get
            {
                return ResourceManager.GetString("resource91E5FC2337DA7B5C71431121A4E2AD00DF8B935B91D1FF668051A1410288BA52", resourceCulture);
            }
        }

        public static string resource8572A6753FDEAD46A7E533819E000DCA062392ED0FD3C7D73D896A80BEB85835
        {
            get
            {
                return ResourceManager.GetString("resource8572A6753FDEAD46A7E533819E000DCA062392ED0FD3C7D73D896A80BEB85835", resourceCulture);
            }
        }

        public static string resource160A2F21C9604CBEEEB1CE2F877B0D734E0F775F0106FF760B32EA12AB3A9D41
        {
            get
            {
                return ResourceManager.GetString("resource160A2F21C9604CBEEEB1CE2F877B0D734E0F775F0106FF760B32EA12AB3A9D41", resourceCulture);
            }
        }

        public static string resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698
        {
            get
            {
                return ResourceManager.GetString("resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698", resourceCulture);
            }
        }

        public static string resourceC09E36F944DA9EDDC2231DA5D2BF5AF7F0F5190938997D4745276EF557391016
        {
            get
            {
                return ResourceManager.GetString("resourceC09E36F944DA9EDDC2231DA5D2BF5AF7F0F5190938997D4745276EF557391016", resourceCulture);
            }
        }

        public static string resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5
        {
            get
            {
                return ResourceManager.GetString("resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5", resourceCulture);
            }
        }

        public static string resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B
        {
            get
            {
                return ResourceManager.GetString("resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B", resourceCulture);
            }
        }

        public static string resourceD12CA1E94DC3B7B6F446A6CE38199B1966FD17BA28383DD86856C301E31E3948
        {
            get
            {
                return ResourceManager.GetString("resourceD12CA1E94DC3B7B6F446A6CE38199B1966FD17BA28383DD86856C301E31E3948", resourceCulture);
            }
        }

        public static string resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230
        {
            get
            {
                return ResourceManager.GetString("resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230", resourceCulture);
            }
        }

        public static string resourceC729E255F623D47FB6559114FEE53739FE6E8BBBBC7B45019EAC2CA17E360303
        {
            get
            {
                return ResourceManager.GetString("resourceC729E255F623D47FB6559114FEE53739FE6E8BBBBC7B45019EAC2CA17E360303", resourceCulture);
            }
        }

        public static string resource4A1AD903E6ECF4DE5651034FEC8C4C25688C13D878BBAF60AA1CC0C56FF3FFFA
        {
            get
            {
                return ResourceManager.GetString("resource4A1AD903E6ECF4DE5651034FEC8C4C25688C13D878BBAF60AA1CC0C56FF3FFFA", resourceCulture);
            }
        }

        public static string resource7409D52D3C75A2C91854CF4FD2A1267B46355628B95326DAAB4AF8ED057FCF58
        {
            get
            {
                return ResourceManager.GetString("resource7409D52D3C75A2C91854CF4FD2A1267B46355628B95326DAAB4AF8ED057FCF58", resourceCulture);
            }
        }

        public static string resource4E4D0CE1ACA5A4FC5593B17E3C14D41A74D3B9DDF1FAE764E68614237DB0BCF2
        {
            get
            {
                return ResourceManager.GetString("resource4E4D0CE1ACA5A4FC5593B17E3C14D41A74D3B9DDF1FAE764E68614237DB0BCF2", resourceCulture);
            }
        }

        public static string resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989
        {
            get
            {
                return ResourceManager.GetString("resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989", resourceCulture);
            }
        }

        public static string resource21BE3E332B7C1649621D626824C59A7EC5E5B2236FA7AF134D350BAD88D5F8EC
        {
            get
            {
                return ResourceManager.GetString("resource21BE3E332B7C1649621D626824C59A7EC5E5B2236FA7AF134D350BAD88D5F8EC", resourceCulture);
            }
        }
    }
}
