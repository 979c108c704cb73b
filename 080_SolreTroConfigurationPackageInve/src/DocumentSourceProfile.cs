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
    public class DocumentSourceProfile: Profile
    {
        public DocumentSourceProfile()
        {
            CreateMap<dto::DocumentSource, DocumentSourceViewModel>() .ReverseMap()
            
            .ForPath(vm => vm.DocumentLinks, dto => dto.MapFrom(vm => new Links
            {
                Link = new Link
                {
                    Relationship = "self",
                    Href = string.Format("/DocumentSources/{0}/Documents", vm.Id)
                }
            }));
        }
    }
}
