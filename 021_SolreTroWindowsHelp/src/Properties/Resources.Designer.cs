using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace SolreTro.Windows.Help.Properties
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [DebuggerNonUserCode]
    public class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("SolreTro.Windows.Help.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string ApplicationNotSet
        {
            get { return ResourceManager.GetString("ApplicationNotSet", resourceCulture); }
        }

        public static string HelpNotAvaliableText
        {
            get { return ResourceManager.GetString("HelpNotAvaliableText", resourceCulture); }
        }

        public static string HelpText
        {
            get { return ResourceManager.GetString("HelpText", resourceCulture); }
        }

        public static string HelpTopicItemNameMissingText
        {
            get { return ResourceManager.GetString("HelpTopicItemNameMissingText", resourceCulture); }
        }

        public static string HelpTopicSourceLinkNoTime
        {
            get { return ResourceManager.GetString("HelpTopicSourceLinkNoTime", resourceCulture); }
        }

        public static string LicenseKeyText
        {
            get { return ResourceManager.GetString("LicenseKeyText", resourceCulture); }
        }

        public static string LicenseTypeText
        {
            get { return ResourceManager.GetString("LicenseTypeText", resourceCulture); }
        }

        public static string NotDefinedApplication
        {
            get { return ResourceManager.GetString("NotDefinedApplication", resourceCulture); }
        }

        public static string NoVideoText
        {
            get { return ResourceManager.GetString("NoVideoText", resourceCulture); }
        }

        public static string ServerNotAvailableNoLocal
        {
            get { return ResourceManager.GetString("ServerNotAvailableNoLocal", resourceCulture); }
        }

        public static string TrainingVideosText
        {
            get { return ResourceManager.GetString("TrainingVideosText", resourceCulture); }
        }

        public static string VersionText
        {
            get { return ResourceManager.GetString("VersionText", resourceCulture); }
        }

        public static string WebsiteText
        {
            get { return ResourceManager.GetString("WebsiteText", resourceCulture); }
        }
    }
}
