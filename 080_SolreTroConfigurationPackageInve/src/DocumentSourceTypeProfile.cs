#pragma warning disable
using SolreTro.DataTypes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping;
using AutoMapper;
using dto = SolreTro.ConfigurationPackage.Investigation.Dto;
using vm = SolreTro.ConfigurationPackage.Investigation.ViewModel;
using System.CodeDom.Compiler;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DocumentSourceTypeProfile: Profile
    {
        public DocumentSourceTypeProfile()
        {
            CreateMap<dto::DocumentSourceType, DocumentSourceTypeViewModel>() .ReverseMap()
            
            .ForPath(vm => vm.DocumentBaseLinks, dto => dto.MapFrom(vm => new Links
            {
                Link = new Link
                {
                    Relationship = "self",
                    Href = string.Format("/DocumentSourceTypes/{0}/DocumentBases", vm.Id)
                }
            }));
        }
    }
}
