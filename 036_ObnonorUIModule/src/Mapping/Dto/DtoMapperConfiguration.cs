/*
 * Builds and caches one AutoMapper mapper for model-to-DTO workflow parameter maps; on first
 * access, Mapper creates it from GetMapperConfiguration, which registers every profile in
 * Profiles.
 */
using AutoMapper;
using System.Collections.Generic;

namespace Obnonor.UIModule.Mapping.Dto;

public static class DtoMapperConfiguration
{
    private static Mapper mapper;

    public static Mapper Mapper
    {
        get
        {
            // Created on the first read and reused on later reads.
            return mapper ??= new Mapper(GetMapperConfiguration());
        }
    }

    public static MapperConfiguration GetMapperConfiguration()
    {
        return new MapperConfiguration(mapperConfigurationExpression =>
        {
            AddProfiles(mapperConfigurationExpression);
        });
    }
    
    public static void AddProfiles(IMapperConfigurationExpression mapperConfiguration)
    {
        mapperConfiguration.AddProfiles(Profiles);
    }

    /// <summary>
    /// Returns a new list with new profile instances on each read.
    /// </summary>
    public static IReadOnlyCollection<Profile> Profiles => new List<Profile>
    {
        new NewObjectWorkflowParametersProfile(),
        new WorkflowSelectorWorkflowParametersProfile()
    };
}
