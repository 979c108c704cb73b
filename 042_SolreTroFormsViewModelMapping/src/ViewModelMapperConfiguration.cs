/*
 * Builds one shared AutoMapper Mapper for this project's view models. GetMapperConfiguration puts
 * the dependent projects' profiles first, then this project's own profiles, into a single
 * MapperConfiguration. The Mapper getter builds that mapper on its first read and keeps it in a
 * static field. AddProfiles takes any configuration expression, the same way the four dependent
 * projects' AddProfiles methods are called here.
 */
using AutoMapper;
using System.Collections.Generic;

namespace SolreTro.Forms.ViewModel.Mapping
{
    /// <summary>
    /// Staic Methods to perform ViewModel Mapping
    /// </summary>
    public static class ViewModelMapperConfiguration
    {
        /// <summary>
        /// Cached mapper. It stays null until the first read of Mapper and is reused by every later
        /// read.
        /// </summary>
        private static Mapper mapper;

        /// <summary>
        /// Gets Mapper
        /// </summary>
        public static Mapper Mapper
        {
            get
            {
                // Only the first read builds a configuration. Later reads return the cached
                // instance.
                if (mapper == null)
                {
                    mapper = new Mapper(GetMapperConfiguration());
                }

                return mapper;
            }
        }

        /// <summary>
        /// Gets the MapperConfiguration
        /// </summary>
        /// <returns>An AutoMapper MapperConfiguration object</returns>
        public static MapperConfiguration GetMapperConfiguration()
        {
            return new MapperConfiguration(mapperConfigurationExpression =>
            {
                // Dependent profiles are added before this project's own, so both sets end up in
                // the same configuration.
                AddDependentProfiles(mapperConfigurationExpression);
                AddProfiles(mapperConfigurationExpression);
            });
        }

        /// <summary>
        /// Add profiles from dependent project ViewModels
        /// </summary>
        /// <param name="mapperConfigurationExpression">Mapper Configuration</param>
        public static void AddDependentProfiles(IMapperConfigurationExpression mapperConfigurationExpression)
        {
            // Each dependent project adds its profiles into the same expression that was passed
            // in.
            DataTypes.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
            Documents.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
            Platform.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
            Project.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
        }

        /// <summary>
        /// Add ViewModel service resource ViewModel mapping profiles
        /// </summary>
        /// <param name="mapperConfigurationExpression">Mapper Configuration</param>
        public static void AddProfiles(IMapperConfigurationExpression mapperConfigurationExpression)
        {
            // Profiles returns a fresh list of newly constructed profile instances on each read,
            // so each call adds new profile objects.
            mapperConfigurationExpression.AddProfiles(Profiles);
        }

        /// <summary>
        /// Gets mapping profiles
        /// </summary>
        public static IReadOnlyCollection<Profile> Profiles =>
            new System.Collections.Generic.List<AutoMapper.Profile>()
            {
                new AgencyFormProfile(),
                new FormImportanceProfile(),
                new FormProfile(),
                new FormStatusProfile(),
                new FormsProjectProfile(),
                new InterfaceMappingsProfile()
            };
    }
}
