using SolreTro.Documents.Dto;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DataTypes;
using AutoMapper;
using System.CodeDom.Compiler;

namespace SolreTro.Documents.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ItemKeyProfile : Profile
    {

        public ItemKeyProfile() : base()
        {
            this
                .CreateMap<global::SolreTro.Documents.Dto.ItemKey, global::SolreTro.Documents.ViewModel.ItemKeyViewModel>()
                .ReverseMap()
                .ForPath(
                    vm => vm.ItemKeySettingsLink,
                    dto =>
                    {
                        dto.MapFrom(
                            vm => new global::SolreTro.DataTypes.Link { Relationship = @"self", Href = string.Format("/ItemKeys/{0}/ItemKeySettings", vm.Id) }
                        );
                    }
                );



        }
    }
}
