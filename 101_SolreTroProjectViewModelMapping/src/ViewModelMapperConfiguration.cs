/*
 * Builds and caches one AutoMapper mapper that combines this project's six view-model profiles
 * with the profiles that four other mapping namespaces add. GetMapperConfiguration registers the
 * dependent profiles first and then the local ones into a single configuration expression; the
 * Mapper property builds the mapper from that configuration when it is first read.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using AutoMapper;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Documents.ViewModel.Mapping;
using SolreTro.Platform.ViewModel.Mapping;
using SolreTro.Project.Dto;
using SolreTro.Project.ViewModel.Mapping;
using SolreTro.Reports.ViewModel.Mapping;

namespace SolreTro.Project.ViewModel.Mapping
{
    public static class ViewModelMapperConfiguration
    {
        /// <summary>
        /// Stays null until the Mapper getter first runs.
        /// </summary>
        private static Mapper mapper; 
        
        public static Mapper Mapper 
        { 
            get
            {
                if (mapper == null)
                {
                    // Built on the first read only; every later read returns this same instance,
                    // so the configuration is not rebuilt.
                    mapper = new Mapper(ViewModelMapperConfiguration.GetMapperConfiguration());
                }
                return mapper;
            }
        }
        
        public static MapperConfiguration GetMapperConfiguration()
        {            
            return new MapperConfiguration(mapperConfigurationExpression => 
            {
                // Both sets of profiles go into the same expression, so every map ends up in one
                // configuration.
                AddDependentProfiles(mapperConfigurationExpression);
                AddProfiles(mapperConfigurationExpression);
            });
        }
        
        public static void AddDependentProfiles(IMapperConfigurationExpression mapperConfigurationExpression) 
        {
#pragma warning disable
            SolreTro.DataTypes.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
            SolreTro.Documents.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
            SolreTro.Platform.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
            SolreTro.Reports.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
#pragma warning restore
        }
        
        public static void AddProfiles(IMapperConfigurationExpression mapperConfigurationExpression)
        {
            mapperConfigurationExpression.AddProfiles(Profiles);
        }

        public static IReadOnlyCollection<Profile> Profiles 
        { 
            get
            {                
                // Each read returns a new list of new profile instances, so callers never share
                // profile objects.
                return new List<Profile>
                {
                    new ActionItemPriorityProfile(),
                    new ActionItemProfile(),
                    new AddressDetailProfile(),
                    new InterfaceMappingsProfile(),
                    new NoteProfile(),
                    new TagProfile()
                };
            }
        }
    }
}
