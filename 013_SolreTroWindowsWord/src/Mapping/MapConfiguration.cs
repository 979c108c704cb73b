/*
 * Builds the AutoMapper setup for this assembly and exposes one shared Mapper. The configuration
 * registers this assembly's profiles plus those added by the view model library. The Mapper
 * property creates its instance from that configuration on first access and reuses it afterwards.
 */
using AutoMapper;
using SolreTro.Windows.Word.Mapping.Profiles;

namespace SolreTro.Windows.Word.Mapping
{
    public static class MapConfiguration
    {
        private static Mapper mapper;

        /// <summary>
        /// Each call builds a new configuration, so a caller that uses this method directly gets
        /// its own copy and the profiles are registered again.
        /// </summary>
        public static MapperConfiguration GetMapperConfiguration()
        {
            return new MapperConfiguration(mapperConfigurationExpression =>
            {
                AddProfiles(mapperConfigurationExpression);
                DataTypes.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
            });
        }

        public static Mapper Mapper
        {
            get
            {
                if (mapper is null)
                {
                    mapper = mapper = new Mapper(GetMapperConfiguration());
                }

                return mapper;
            }
        }

        public static void AddProfiles(IMapperConfigurationExpression mapperConfiguration)
        {
            mapperConfiguration.AddProfile<SourceTypeProfile>();
            mapperConfiguration.AddProfile<BibliographicSourceViewModelProfile>();
            mapperConfiguration.AddProfile<TOCFieldViewModelProfile>();
            mapperConfiguration.AddProfile<FileGuidMatchViewModelProfile>();
            mapperConfiguration.AddProfile<StoredDocumentFileVersionProfile>();
            mapperConfiguration.AddProfile<BibliographicSourceProfile>();
            mapperConfiguration.AddProfile<FileTemplateViewModelProfile>();
            mapperConfiguration.AddProfile<OpenedFileProfile>();
        }
    }
}
