/*
 * Builds one AutoMapper mapper for user activity view models and keeps it for reuse. The
 * configuration first registers the profiles of the data types, platform and project mapping
 * configurations, then this namespace's seven profiles. The Mapper property creates its instance
 * on first access and returns that same instance afterwards, while GetMapperConfiguration builds a
 * new configuration on every call.
 */
using AutoMapper;
using System.Collections.Generic;

namespace SolreTro.UserActivity.ViewModel.Mapping
{
    public static class ViewModelMapperConfiguration
    {
        private static Mapper mapper;

        public static Mapper Mapper
        {
            get
            {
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
                AddDependentProfiles(mapperConfigurationExpression);
                AddProfiles(mapperConfigurationExpression);
            });
        }

        public static void AddDependentProfiles(IMapperConfigurationExpression mapperConfigurationExpression)
        {
            DataTypes.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
            Platform.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
            Project.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
        }

        /// <summary>
        /// Adds only this namespace's profiles, so a caller that also needs the dependent ones must
        /// call AddDependentProfiles too, as GetMapperConfiguration does.
        /// </summary>
        public static void AddProfiles(IMapperConfigurationExpression mapperConfigurationExpression)
        {
            mapperConfigurationExpression.AddProfiles(Profiles);
        }

        /// <summary>
        /// Each read builds a new list of new profile instances, so separate configurations do not
        /// share profile objects.
        /// </summary>
        public static IReadOnlyCollection<Profile> Profiles
        {
            get
            {
                return new List<Profile>
                {
                    new InterfaceMappingsProfile(),
                    new UserActivityFormsProjectProfile(),
                    new UserTimeActivityProfile(),
                    new UserTimeAttributeProfile(),
                    new UserTimeHourProfile(),
                    new UserTimeHourTypeProfile(),
                    new UserTimeProfile()
                };
            }
        }
    }
}
