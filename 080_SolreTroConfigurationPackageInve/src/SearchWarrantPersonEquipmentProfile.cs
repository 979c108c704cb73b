using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using SolreTro.DataTypes;
using System.CodeDom.Compiler;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class SearchWarrantPersonEquipmentProfile : Profile
    {
        public SearchWarrantPersonEquipmentProfile()
        {
            CreateMap<Dto.SearchWarrantPersonEquipment, SearchWarrantPersonEquipmentViewModel>()
            .ReverseMap()
            .ForPath(vm => vm.SearchWarrantPersonLink, dto => dto.MapFrom(vm => new Link
            {
                Relationship =
                "self",
                Href = string.Format("/SearchWarrantPersonEquipments/{0}/SearchWarrantPerson", vm.Id),
            }));
        }
    }
}
