using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Project.Dto;
using SolreTro.Project.ViewModel;
using SolreTro.Project.ViewModel.Mapping;

namespace SolreTro.Project.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class AddressDetailProfile : Profile
    {
        public AddressDetailProfile() 
        {
            CreateMap<AddressDetail, AddressDetailViewModel>()
                .ReverseMap();
        }
    }
}
