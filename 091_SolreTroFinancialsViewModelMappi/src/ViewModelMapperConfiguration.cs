/*
 * Builds one AutoMapper configuration for the Financials view models by merging the profiles of
 * five other view-model mapping configurations with this namespace's own profiles. It caches a
 * Mapper built from that configuration for reuse. GetMapperConfiguration calls
 * AddDependentProfiles and then AddProfiles on the same configuration expression.
 */
namespace SolreTro.Financials.ViewModel.Mapping;

using System.Collections.Generic;
using AutoMapper;
using DataTypesMapping = SolreTro.DataTypes.ViewModel.Mapping;
using DocumentsMapping = SolreTro.Documents.ViewModel.Mapping;
using EntitiesMapping = SolreTro.Entities.ViewModel.Mapping;
using PlatformMapping = SolreTro.Platform.ViewModel.Mapping;
using ProjectMapping = SolreTro.Project.ViewModel.Mapping;
using Financial = SolreTro.Financials;

public static class ViewModelMapperConfiguration
{
    /// <summary>
    /// Stays null until the Mapper getter is first read, then holds the shared instance.
    /// </summary>
    private static Mapper mapper;
    public static Mapper Mapper
    {
        get
        {
            // Only the first read builds the configuration; every later read returns the same
            // cached Mapper.
            if(mapper is null)
            {
                mapper = new Mapper(GetMapperConfiguration());
            }
            return mapper;
        }
    }
    /// <summary>
    /// Each call creates a new, separate MapperConfiguration, so callers that bypass Mapper get no
    /// caching.
    /// </summary>
    public static MapperConfiguration GetMapperConfiguration() 
        => new MapperConfiguration(mapperConfigurationExpression =>
                                {
                                    AddDependentProfiles(mapperConfigurationExpression);
                                    AddProfiles(mapperConfigurationExpression);
                                });
    /// <summary>
    /// Adds the profiles from the DataTypes, Documents, Entities, Platform and Project mapping
    /// configurations to the given expression.
    /// </summary>
    public static void AddDependentProfiles(IMapperConfigurationExpression mapperConfigurationExpression)
        {
            DataTypesMapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
            DocumentsMapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
            EntitiesMapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
            PlatformMapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
            ProjectMapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
    }

    public static void AddProfiles(IMapperConfigurationExpression mapperConfigurationExpression) 
        => mapperConfigurationExpression.AddProfiles(Profiles);
    /// <summary>
    /// Every read builds a new list holding new instances of the seventeen profiles.
    /// </summary>
    public static IReadOnlyCollection<Profile> Profiles 
        => new List<Profile>()
        {
            new BankAccountProfile(),
            new BankAccountTypeProfile(),
            new BankStatementProfile(),
            new BankTransactionDetailProfile(),
            new BankTransactionProfile(),
            new BankTransactionTypeProfile(),
            new CalculationMethodProfile(),
            new CheckProfile(),
            new DepositItemProfile(),
            new DepositProfile(),
            new EftProfile(),
            new FinancialProjectProfile(),
            new GenericBankItemProfile(),
            new InterfaceMappingsProfile(),
            new InvoiceProfile(),
            new PromissoryNoteProfile(),
            new WireProfile(),
        };
}
