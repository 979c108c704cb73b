namespace SolreTro.Financials.ViewModel.Mapping;

using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.Financials.ViewModel;
using DepositItem = SolreTro.Financials.Dto.DepositItem;
using FuzzyDateTimeOffset = SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset;

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class DepositItemProfile : Profile
{
    public DepositItemProfile()
    {
        CreateMap<DepositItem, DepositItemViewModel>()
            .ForMember(vm => vm.CiteDate, opt => opt.MapFrom((dto, vm, destMember, context) =>
                dto.CiteDate != null ? context.Mapper.Map<FuzzyDateTimeOffset>(dto.CiteDate) : null))
            .ReverseMap()
            .ForPath(vm => vm.BankAccountLink, opt => opt.MapFrom(vm => new Link
            {
                Relationship = "self",
                Href = string.Format("/BankItems/{0}/BankAccount", vm.Id)
            }))
            .ForPath(vm => vm.BankItem1Link, opt => opt.MapFrom(vm => new Link
            {
                Relationship = "self",
                Href = string.Format("/BankItems/{0}/BankItem1", vm.Id)
            }))
            .ForPath(vm => vm.BankItem2Links, opt => opt.MapFrom(vm => new Links
            {
                Link = new Link
                {
                    Relationship = "self",
                    Href = string.Format("/BankItems/{0}/BankItem2s", vm.Id)
                }
            }))
            .ForPath(vm => vm.BankTransactionLinks, opt => opt.MapFrom(vm => new Links
            {
                Link = new Link
                {
                    Relationship = "self",
                    Href = string.Format("/TransactionDetailItems/{0}/BankTransactions", vm.Id)
                }
            }))
            .ForPath(vm => vm.DepositLink, opt => opt.MapFrom(vm => new Link
            {
                Relationship = "self",
                Href = string.Format("/DepositItems/{0}/Deposit", vm.Id)
            }))
            .ForPath(vm => vm.DocumentBaseLink, opt => opt.MapFrom(vm => new Link
            {
                Relationship = "self",
                Href = string.Format("/DepositItems/{0}/DocumentBase", vm.Id)
            }));
    }
}
