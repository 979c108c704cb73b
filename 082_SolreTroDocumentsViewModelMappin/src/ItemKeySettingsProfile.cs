using SolreTro.Documents.Dto;
using AutoMapper;
using System.CodeDom.Compiler;

namespace SolreTro.Documents.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ItemKeySettingsProfile : Profile
    {

        public ItemKeySettingsProfile() : base()
        {
            this
                .CreateMap<global::SolreTro.Documents.Dto.ItemKeySettings, global::SolreTro.Documents.ViewModel.ItemKeySettingsViewModel>()
                .ReverseMap();
        }
    }
}
