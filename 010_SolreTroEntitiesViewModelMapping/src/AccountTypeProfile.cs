using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.Entities.Dto;
using System;
using System.CodeDom.Compiler;

namespace SolreTro.Entities.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class AccountTypeProfile : Profile
    {
        public AccountTypeProfile()
        {
            this.CreateMap<AccountType, AccountTypeViewModel>()
                .ReverseMap()
                .ForPath(vm => vm.AccountLinks, dto => dto.MapFrom(vm => new Links() { Link = new Link() { Relationship = "self", Href = String.Format("/AccountTypes/{0}/Accounts", vm.Id) } }));
        }
    }
}
