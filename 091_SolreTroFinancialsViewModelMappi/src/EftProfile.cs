namespace SolreTro.Financials.ViewModel.Mapping {
    using Dto = SolreTro.Financials.Dto;
    using System.Linq.Expressions;
    using AutoMapper;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.ViewModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class EftProfile : Profile {
        public EftProfile() {
            this.CreateMap<Dto.Eft, EftViewModel>()
                .ForMember(vm => vm.CiteDate, opt => opt.MapFrom((dto, vm, destMember, context) => dto.CiteDate is object ? context.Mapper.Map<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.CiteDate) : null))
                .ReverseMap()
                .ForPath(vm => vm.BankAccountLink, dto => dto.MapFrom(vm => new Link() { Relationship = "self", Href = string.Format("/BankItems/{0}/BankAccount", vm.Id) }))
                .ForPath(vm => vm.BankItem1Link, dto => dto.MapFrom(vm => new Link() { Relationship = "self", Href = string.Format("/BankItems/{0}/BankItem1", vm.Id) }))
                .ForPath(vm => vm.BankItem2Links, dto => dto.MapFrom(vm => new Links() { Link = new Link() { Relationship = "self", Href = string.Format("/BankItems/{0}/BankItem2s", vm.Id) } }))
                .ForPath(vm => vm.BankTransactionLinks, dto => dto.MapFrom(vm => new Links() { Link = new Link() { Relationship = "self", Href = string.Format("/TransactionDetailItems/{0}/BankTransactions", vm.Id) } }))
                .ForPath(vm => vm.DocumentBaseLink, dto => dto.MapFrom(vm => new Link() { Relationship = "self", Href = string.Format("/Efts/{0}/DocumentBase", vm.Id) }))
                ;
        }
    }
}
