namespace SolreTro.Financials.ViewModel.Mapping;

using System.CodeDom.Compiler;
using Dto = SolreTro.Financials.Dto;
using AutoMapper;
using DataTypes = SolreTro.DataTypes;
using DataTypesViewModel = SolreTro.DataTypes.ViewModel;

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class WireProfile : Profile
{
    public WireProfile()
        => CreateMap<Dto.Wire, WireViewModel>()
                .ForMember(vm => vm.CiteDate, opt => opt.MapFrom((dto, vm, destMember, context) =>
                {
                    if (dto.CiteDate != null)
                    {
                        return context.Mapper.Map<DataTypesViewModel.FuzzyDateTimeOffset>(dto.CiteDate);
                    }

                    return null!;
                }))
            .ReverseMap()
                .ForPath(vm => vm.BankAccountLink, x => x.MapFrom(vm => new DataTypes.Link { Relationship = "self", Href = string.Format("/BankItems/{0}/BankAccount", vm.Id) }))
                .ForPath(vm => vm.BankItem1Link, x => x.MapFrom(vm => new DataTypes.Link { Relationship = "self", Href = string.Format("/BankItems/{0}/BankItem1", vm.Id) }))
                .ForPath(vm => vm.BankItem2Links, x => x.MapFrom(vm => new DataTypes.Links { Link = new DataTypes.Link { Relationship = "self", Href = string.Format("/BankItems/{0}/BankItem2s", vm.Id) } }))
                .ForPath(vm => vm.BankTransactionLinks, x => x.MapFrom(vm => new DataTypes.Links { Link = new DataTypes.Link { Relationship = "self", Href = string.Format("/TransactionDetailItems/{0}/BankTransactions", vm.Id) } }))
                .ForPath(vm => vm.DocumentBaseLink, x => x.MapFrom(vm => new DataTypes.Link { Relationship = "self", Href = string.Format("/Wires/{0}/DocumentBase", vm.Id) }));
}
