/*
 * Builds one AutoMapper mapper for the document DTO and view-model types. It combines the profiles
 * listed here with those from the shared data-types mapping configuration. GetMapperConfiguration
 * passes a single configuration expression first through AddDependentProfiles and then through
 * AddProfiles, and the Mapper property wraps that configuration on first use.
 */
using AutoMapper;
using System.Collections.Generic;
using SolreTro.DataTypes.ViewModel.Mapping;

namespace SolreTro.Documents.ViewModel.Mapping
{
    public static class ViewModelMapperConfiguration
    {
        private static global::AutoMapper.Mapper mapper;

        /// <summary>
        /// The mapper is created the first time this property is read, and that same instance is
        /// returned afterwards; GetMapperConfiguration builds a fresh configuration on every call.
        /// </summary>
        public static AutoMapper.Mapper Mapper => mapper ??= new global::AutoMapper.Mapper(GetMapperConfiguration());

        public static AutoMapper.MapperConfiguration GetMapperConfiguration()
        {
            return new AutoMapper.MapperConfiguration(
                (mapperConfigurationExpression) =>
            {
                // Shared data-type profiles are registered before this namespace's own profiles,
                // on the same expression.
                AddDependentProfiles(mapperConfigurationExpression);
                AddProfiles(mapperConfigurationExpression);
            });
        }


        public static void AddDependentProfiles(AutoMapper.IMapperConfigurationExpression mapperConfigurationExpression)
        {
            // Calls the class of the same name in the data-types mapping namespace, not this
            // class, so that its profiles join this configuration.
            global::SolreTro.DataTypes.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
        }

        public static void AddProfiles(AutoMapper.IMapperConfigurationExpression mapperConfigurationExpression)
        {
            // Registers the whole Profiles collection in one call.
            mapperConfigurationExpression.AddProfiles(Profiles);
        }

        public static IReadOnlyCollection<AutoMapper.Profile> Profiles
        {
            // Each read builds a new list of new profile instances, so separate reads never share
            // profile objects.
            get => new List<AutoMapper.Profile>()
            {
                new CitableItemProfile(),
                new DocumentAudioVideoSegmentBaseProfile(),
                new DocumentBaseProfile(),
                new DocumentExportDocumentPageReferenceProfile(),
                new DocumentExportDocumentReferenceProfile(),
                new DocumentExportHeaderProfile(),
                new DocumentExportMethodProfile(),
                new DocumentExportOutputTypeProfile(),
                new DocumentExportProfile(),
                new DocumentExportToProfile(),
                new DocumentPageAnnotationBaseProfile(),
                new DocumentPageAnnotationLineProfile(),
                new DocumentPageAnnotationPolygonProfile(),
                new DocumentPageAnnotationRectangleProfile(),
                new DocumentPageAnnotationShapeBaseProfile(),
                new DocumentPageAnnotationStickyNoteProfile(),
                new DocumentPageFragmentAnnotationBaseProfile(),
                new DocumentPageFragmentBaseProfile(),
                new DocumentPageProfile(),
                new DocumentSourceTypeProfile(),
                new ImportFileProfile(),
                new In8FileProfile(),
                new InterfaceMappingsProfile(),
                new ItemKeyContainerProfile(),
                new ItemKeyProfile(),
                new ItemKeySettingsProfile(),
                new OrderedPointFProfile()
            };
        }
    }


}
