using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.Entities.Dto;
using System;
using System.CodeDom.Compiler;

namespace SolreTro.Entities.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class AccountProfile : Profile
    {
        public AccountProfile()
        {
            this.CreateMap<Account, AccountViewModel>()
                .ForMember(vm => vm.CloseFuzzyDate, opt => opt.MapFrom((dto, vm, destMember, context) => dto.CloseFuzzyDate != null ? context.Mapper.Map<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.CloseFuzzyDate) : null))
                .ForMember(vm => vm.OpenFuzzyDate, opt => opt.MapFrom((dto, vm, destMember, context) => dto.OpenFuzzyDate != null ? context.Mapper.Map<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.OpenFuzzyDate) : null))
                .ReverseMap()            
                .ForPath(vm => vm.AccountTypeLink, dto => dto.MapFrom(vm => new Link() { Relationship = "self", Href = String.Format("/Accounts/{0}/AccountType", vm.Id) }))
                .ForPath(vm => vm.ActionItemLinks, dto => dto.MapFrom(vm => new Links() { Link = new Link() { Relationship = "self", Href = String.Format("/Entities/{0}/ActionItems", vm.Id) } }))
                .ForPath(vm => vm.EntityIdentifierLinks, dto => dto.MapFrom(vm => new Links() { Link = new Link() { Relationship = "self", Href = String.Format("/Entities/{0}/EntityIdentifiers", vm.Id) } }))
                .ForPath(vm => vm.EntityLinks, dto => dto.MapFrom(vm => new Links() { Link = new Link() { Relationship = "self", Href = String.Format("/Entities/{0}/Entities", vm.Id) } }))
                .ForPath(vm => vm.RelatedEntityLinks, dto => dto.MapFrom(vm => new Links() { Link = new Link() { Relationship = "self", Href = String.Format("/Entities/{0}/RelatedEntities", vm.Id) } }));
        }
    }
}
