using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Entities.ViewModel;
using SolreTro.Financials.Dto;
using System;
using System.CodeDom.Compiler;

namespace SolreTro.Financials.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class GenericBankItemProfile : AutoMapper.Profile
    {
        public GenericBankItemProfile()
        {
            CreateMap<GenericBankItem, GenericBankItemViewModel>()
                 .ForMember(vm => vm.CiteDate, opt => opt.MapFrom((dto, vm, destMember, context) => dto.CiteDate != null ? context.Mapper.Map<FuzzyDateTimeOffset>(dto.CiteDate) : null))
                .ReverseMap()
                .ForPath(vm => vm.BankAccountLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = String.Format("/BankItems/{0}/BankAccount", vm.Id) }))
                .ForPath(vm => vm.BankItem1Link, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = String.Format("/GenericBankItems/{0}/BankItem1", vm.Id) }))
                .ForPath(vm => vm.BankItem2Links, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = String.Format("/GenericBankItems/{0}/BankItem2s", vm.Id) } }))
                .ForPath(vm => vm.BankTransactionLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = String.Format("/TransactionDetailItems/{0}/BankTransactions", vm.Id) } }))
                .ForPath(vm => vm.DocumentBaseLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = String.Format("/GenericBankItems/{0}/DocumentBase", vm.Id) }))
                ;
        }
    }
}
