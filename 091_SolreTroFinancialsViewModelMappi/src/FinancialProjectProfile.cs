using AutoMapper;

using System.CodeDom.Compiler;

namespace SolreTro.Financials.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class FinancialProjectProfile : Profile
    {
        public FinancialProjectProfile()
        {
            CreateMap<Dto.FinancialProject, FinancialProjectViewModel>()
                .ReverseMap()
                // Map ConfigurationPackageLink during reverse mapping (ViewModel to Dto)
                .ForPath(vm => vm.ConfigurationPackageLink, dto => dto.MapFrom(vm =>
                    new DataTypes.Link
                    {
                        Relationship = "self",
                        Href = string.Format("/FinancialProjects/{0}/ConfigurationPackage", vm.Id)
                    }))
                // Map IgnoreWordsLinks during reverse mapping (ViewModel to Dto)
                .ForPath(vm => vm.IgnoreWordsLinks, dto => dto.MapFrom(vm =>
                    new DataTypes.Links
                    {
                        Link = new DataTypes.Link
                        {
                            Relationship = "self",
                            Href = string.Format("/FinancialProjects/{0}/IgnoreWords", vm.Id)
                        }
                    }))
                // Map MetadataLink during reverse mapping (ViewModel to Dto)
                .ForPath(vm => vm.MetadataLink, dto => dto.MapFrom(vm =>
                    new DataTypes.Link
                    {
                        Relationship = "self",
                        Href = string.Format("/FinancialProjects/{0}/Metadata", vm.Id)
                    }))
                // Map SpellingWordsLinks during reverse mapping (ViewModel to Dto)
                .ForPath(vm => vm.SpellingWordsLinks, dto => dto.MapFrom(vm =>
                    new DataTypes.Links
                    {
                        Link = new DataTypes.Link
                        {
                            Relationship = "self",
                            Href = string.Format("/FinancialProjects/{0}/SpellingWords", vm.Id)
                        }
                    }));
        }
    }
}
