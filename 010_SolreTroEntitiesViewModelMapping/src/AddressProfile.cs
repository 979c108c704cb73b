using AutoMapper;
using SolreTro.Entities.Dto;
using System.CodeDom.Compiler;

namespace SolreTro.Entities.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class AddressProfile : Profile
    {
        public AddressProfile()
        {
            this.CreateMap<Address, AddressViewModel>()
                .ReverseMap();
        }
    }
}
