/*
 * Builds and caches one AutoMapper mapper for DTO-to-view-model workflow parameter maps, adding
 * each profile in Profiles one at a time.
 */
using System.Collections.Generic;
using AutoMapper;

namespace Obnonor.UIModule.Mapping.ViewModel;

public static class ViewModelMapperConfiguration
{                                                         
    private static Mapper mapper;

    public static MapperConfiguration GetMapperConfiguration()
    {
        return new MapperConfiguration(mapperConfigurationExpression =>
        {
            AddProfiles(mapperConfigurationExpression);
        });
    }

    public static void AddProfiles(IMapperConfigurationExpression mapperConfiguration)
    {
        // Each read of Profiles creates fresh profile instances for this configuration.
        foreach (Profile profile in Profiles)
        {
            mapperConfiguration.AddProfile(profile);
        }
    }

    public static Mapper Mapper
    {
        get
        {
            // Created on the first read and reused on later reads.
            return mapper ??= mapper = new Mapper(GetMapperConfiguration());
        }
    }

    /// <summary>
    /// These names resolve to this namespace's view-model profiles, not the Dto profiles of the
    /// same name.
    /// </summary>
    public static IReadOnlyCollection<Profile> Profiles => new List<Profile>{
        new NewObjectWorkflowParametersProfile(),
        new WorkflowSelectorWorkflowParametersProfile()
    };
}
