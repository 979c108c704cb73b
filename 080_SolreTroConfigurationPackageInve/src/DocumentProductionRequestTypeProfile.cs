using System.Linq.Expressions;
using global::SolreTro.DataTypes;
using global::SolreTro.Documents.ViewModel.Mapping;
using global::SolreTro.Platform.ViewModel.Mapping;
using global::SolreTro.DataTypes.ViewModel.Mapping;
using global::SolreTro.UserActivity.ViewModel.Mapping;
using global::SolreTro.Locations.ViewModel.Mapping;
using global::SolreTro.Reports.ViewModel.Mapping;
using AutoMapper;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DocumentProductionRequestTypeProfile : Profile
    {
        public DocumentProductionRequestTypeProfile()
        {
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.DocumentProductionRequestType, DocumentProductionRequestTypeViewModel>()
                .ReverseMap()
                .ForPath(vm => vm.DocumentProductionRequestLinks, dto => dto.MapFrom(vm => new Links
                {
                    Link = new Link
                    {
                        Relationship = "self", // "self" is reserved and must use snakeCase, so we don't use nameof
                        Href = $"/DocumentProductionRequestTypes/{vm.Id}/DocumentProductionRequests"
                    }
                }));  
        }
    }
}
