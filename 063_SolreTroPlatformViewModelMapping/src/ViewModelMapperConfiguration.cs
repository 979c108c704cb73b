/*
 * Builds one AutoMapper configuration holding the view-model profiles of this namespace plus those
 * of the DataTypes and Documents mapping namespaces, and exposes a shared Mapper built from it.
 * GetMapperConfiguration calls AddDependentProfiles and then AddProfiles on the same configuration
 * expression, so all maps end up in a single MapperConfiguration. The Mapper property builds its
 * instance on first read and returns that same instance afterward.
 */
using System.Collections.Generic;
using AutoMapper;
using SolreTro.DataTypes.ViewModel.Mapping;
using SolreTro.Documents.ViewModel.Mapping;

namespace SolreTro.Platform.ViewModel.Mapping;

public static class ViewModelMapperConfiguration
{


    private static Mapper? mapper;

    public static Mapper Mapper
    {
        get
        {
            if(mapper is null)
            {
                mapper = new Mapper(GetMapperConfiguration());
            }
            return mapper;
        }
    }


    public static MapperConfiguration GetMapperConfiguration()
    {
        var mapperConfiguration = new MapperConfiguration(
            mapperConfigurationExpression =>
            { AddDependentProfiles(mapperConfigurationExpression);
                AddProfiles(mapperConfigurationExpression);
            });
        return mapperConfiguration;
    }

    public static void AddDependentProfiles(IMapperConfigurationExpression mapperConfigurationExpression)
    {
        // Calls the same-named static classes in the DataTypes and Documents mapping namespaces,
        // each adding its own profiles to this shared expression.
        DataTypes.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
        Documents.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
    }

    public static void AddProfiles(IMapperConfigurationExpression mapperConfigurationExpression)
    {
        mapperConfigurationExpression.AddProfiles(Profiles);
    }

    /// <summary>
    /// Expression-bodied, so each read builds a new list of fresh profile instances, and every
    /// configuration that is built gets its own profile objects.
    /// </summary>
    public static IReadOnlyCollection<Profile> Profiles => new List<Profile>()
        {
            new ConfigurationPackageProfile(),
            new EnterpriseProfile(),
            new IdentityBaseProfile(),
            new ImportFileContainerColumnProfile(),
            new ImportFileContainerProfile(),
            new ImportFileMapOverrideProfile(),
            new ImportFileTypeProfile(),
            new InterfaceMappingsProfile(),
            new MetadataItemProfile(),
            new MetadataListProfile(),
            new MetadataProfile(),
            new NamedItemProfile(),
            new NodeProfile(),
            new PlatformProfile(),
            new ProjectProfile(),
            new SpellingSuggestionItemProfile(),
            new UserProfile(),
            new Workflow.WorkflowProfile(),
            new Workflow.WorkflowStateProfile(),
        };

}
