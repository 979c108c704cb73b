using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.Entities.Dto;
using System.CodeDom.Compiler;

namespace SolreTro.Entities.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class AccountSubTypeProfile : Profile
    {
        public AccountSubTypeProfile()
        {
            this.CreateMap<AccountSubType, AccountSubTypeViewModel>()
                .ReverseMap();
        }
    }
}
