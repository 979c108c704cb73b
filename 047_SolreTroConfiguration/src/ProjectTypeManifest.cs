/*
 * Plain data record describing a project type: its names, module, UI factory and icon keys,
 * resource location, version, manufacturer details and minimum platform version. Every property is
 * a settable string with no validation.
 */
namespace SolreTro.Configuration
{
    public class ProjectTypeManifest
    {
        public string Name { get; set; }

        public string ModuleName { get; set; }

        public string ProjectTypeName { get; set; }

        public string ProjectResourcesUri { get; set; }

        public string ProjectIconTemplateKeyName { get; set; }

        public string ProjectUIFactoryTypeName { get; set; }

        public string LocalizedName { get; set; }

        public string Version { get; set; }

        public string ManufacturerName { get; set; }

        public string ManufacturerURL { get; set; }

        public string MinimumPlatformVersion { get; set; }
    }
}
