/*
 * Builds one AutoMapper configuration for the locations view models and exposes a shared Mapper
 * built from it. GetMapperConfiguration adds the profiles of five other view model mapping
 * namespaces through AddDependentProfiles, then this namespace's eight profiles through
 * AddProfiles, all on the same configuration expression. The Mapper property builds that
 * configuration on first use and keeps it in a static field.
 */
using System.Collections.Generic;
using AutoMapper;

namespace SolreTro.Locations.ViewModel.Mapping;

public static class ViewModelMapperConfiguration
{
    public static Mapper Mapper
    {
        get
        {
            // Only the first read builds a configuration; every later read returns that same
            // cached instance.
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
        Documents.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
        Entities.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
        Platform.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
        Project.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
    }

    public static void AddProfiles(IMapperConfigurationExpression mapperConfigurationExpression)
    {
        mapperConfigurationExpression.AddProfiles(Profiles);
    }


    /// <summary>
    /// Each read builds a new list of new profile instances, so separate configurations never share
    /// profile objects.
    /// </summary>
    public static IReadOnlyCollection<Profile> Profiles => new List<Profile>
    {
        new InterfaceMappingsProfile(),
        new SourceBoxProfile(),
        new SourceBuildingProfile(),
        new SourceContainerProfile(),
        new SourceContainerTypeProfile(),
        new SourceLocationProjectProfile(),
        new SourceRoomProfile(),
        new SourceShelfProfile()
    };

    private static Mapper mapper;
}
