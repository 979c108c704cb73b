#pragma warning disable 1591

namespace SolreTro.Locations.ViewModel.Mapping.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SolreTro.Locations.ViewModel.Mapping.Properties.Strings", typeof(Strings).Assembly);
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


        public static string resource3ECE58D68EF83296ACD8BEAE3E7649FF57D058051229272796B20AFD3C195A2D
        {
            get
            {
                return ResourceManager.GetString("resource3ECE58D68EF83296ACD8BEAE3E7649FF57D058051229272796B20AFD3C195A2D", resourceCulture);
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
        



        public static string resource45059E80E0886C23EFB5999F5D4C747CF87AD19F32E0D8993B8527A7C73262E3
        {
            get
            {
                return ResourceManager.GetString("resource45059E80E0886C23EFB5999F5D4C747CF87AD19F32E0D8993B8527A7C73262E3", resourceCulture);
            }
        }
        



        public static string resource9EDDF573CB509F1F62DF633E25C052AC1B2A0FF9241E70223C77C73E834C0045
        {
            get
            {
                return ResourceManager.GetString("resource9EDDF573CB509F1F62DF633E25C052AC1B2A0FF9241E70223C77C73E834C0045", resourceCulture);
            }
        }
        



        public static string resourceEC30797B9D503EBCF33460DAFE57713432F20B89177B97F3AAB9148EF7DB4963
        {
            get
            {
                return ResourceManager.GetString("resourceEC30797B9D503EBCF33460DAFE57713432F20B89177B97F3AAB9148EF7DB4963", resourceCulture);
            }
        }
        



        public static string resource46D116D49C3C636D22BC6C19EE9766A88B6B7D3A04D7DAEA349E793A0A49A935
        {
            get
            {
                return ResourceManager.GetString("resource46D116D49C3C636D22BC6C19EE9766A88B6B7D3A04D7DAEA349E793A0A49A935", resourceCulture);
            }
        }
        



        public static string resource1FDD01AD1449A41524F9A7A6C1E6BA36AA08C42BC7353A4F87E589A2A9BECCF0
        {
            get
            {
                return ResourceManager.GetString("resource1FDD01AD1449A41524F9A7A6C1E6BA36AA08C42BC7353A4F87E589A2A9BECCF0", resourceCulture);
            }
        }
        

    }
}
