/*
 * Builds the AutoMapper setup for the report view models. Its configuration first registers the
 * profiles of the DataTypes, Documents and Platform mapping configurations, then this assembly's
 * own profiles. Callers either use the shared Mapper or build a fresh configuration with
 * GetMapperConfiguration. AddProfiles lets another configuration include these profiles the same
 * way this one includes its dependencies.
 */
namespace SolreTro.Reports.ViewModel.Mapping
{
    using System.Collections.Generic;

    using AutoMapper;

    public static class ViewModelMapperConfiguration
    {
        #region Auto Mapper Members
        private static Mapper mapper;

        public static Mapper Mapper
        {
            get
            {
                // The mapper is built on first read and kept in the static field, so later reads
                // reuse the same instance.
                if (mapper == null)
                {
                    mapper = new Mapper(GetMapperConfiguration());
                }

                return mapper;
            }
        }

        public static MapperConfiguration GetMapperConfiguration()
        {
            return new MapperConfiguration(mapperConfigurationExpression =>
            {
                // Profiles from the dependent assemblies are added before this assembly's own
                // profiles.
                AddDependentProfiles(mapperConfigurationExpression);
                AddProfiles(mapperConfigurationExpression);
            });
        }

        public static void AddDependentProfiles(IMapperConfigurationExpression mapperConfigurationExpression)
        {
            DataTypes.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
            Documents.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
            Platform.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
        }

        public static void AddProfiles(IMapperConfigurationExpression mapperConfigurationExpression)
        {
            mapperConfigurationExpression.AddProfiles(Profiles);
        }

        public static IReadOnlyCollection<Profile> Profiles
        {
            get
            {
                // Each read creates a new list holding new profile instances, so repeated calls to
                // AddProfiles do not share profile objects.
                return new List<Profile>
                {
                    new ExportBlobProfile(),
                    new ExportProfile(),
                    new InterfaceMappingsProfile(),
                    new PageDetailProfile(),
                    new ReportAttachmentProfile(),
                    new ReportGenerationProfile(),
                    new ReportProfile(),
                    new ReportSectionDetailProfile(),
                    new ReportSectionItemProfile(),
                    new ReportSectionProfile(),
                    new ReportSettingsProfile(),
                    new SectionItemCitableProfile(),
                    new SectionItemProfile(),
                };
            }
        }
        #endregion
    }
}
