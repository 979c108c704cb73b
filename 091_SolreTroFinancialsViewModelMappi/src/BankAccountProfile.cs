namespace SolreTro.Financials.ViewModel.Mapping
{
    using System.CodeDom.Compiler;
    using AutoMapper;
    using Dto = SolreTro.Financials.Dto;
    using VM = ViewModel;

    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class BankAccountProfile : Profile
    {
        public BankAccountProfile()
            : base()
        {
            CreateMap<Dto.BankAccount, VM.BankAccountViewModel>()
                .ForMember
                    (
                        vm => vm.OpenFuzzyDate,
                        opt =>
                            opt.MapFrom
                            (
                                (dto, vm, destMember, context) =>
                                dto.OpenFuzzyDate != null
                                ? context.Mapper.Map<DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.OpenFuzzyDate)
                                : null
                            )
                    )
                .ForMember
                    (
                        vm => vm.CloseFuzzyDate,
                        opt =>
                            opt.MapFrom
                            (
                                (dto, vm, destMember, context) =>
                                dto.CloseFuzzyDate != null
                                ? context.Mapper.Map<DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.CloseFuzzyDate)
                                : null
                            )
                    )
            .ReverseMap()
                .ForPath
                (
                    vm => vm.AccountTypeLink,
                    dto => dto.MapFrom(vm => new DataTypes.Link { Relationship = "self", Href = string.Format("/Accounts/{0}/AccountType", vm.Id) })
                )
                .ForPath
                (
                    vm => vm.AccountTypeLinks,
                    dto => dto.MapFrom(vm => new DataTypes.Links { Link = new DataTypes.Link { Relationship = "self", Href = string.Format("/BankAccounts/{0}/AccountTypes", vm.Id) } })
                )
                .ForPath
                (
                    vm => vm.ActionItemLinks,
                    dto => dto.MapFrom(vm => new DataTypes.Links { Link = new DataTypes.Link { Relationship = "self", Href = string.Format("/Entities/{0}/ActionItems", vm.Id) } })
                )
                .ForPath
                (
                    vm => vm.BankItemLinks,
                    dto => dto.MapFrom(vm => new DataTypes.Links { Link = new DataTypes.Link { Relationship = "self", Href = string.Format("/BankAccounts/{0}/BankItems", vm.Id) } })
                )
                .ForPath
                (
                    vm => vm.BankStatementLinks,
                    dto => dto.MapFrom(vm => new DataTypes.Links { Link = new DataTypes.Link { Relationship = "self", Href = string.Format("/BankAccounts/{0}/BankStatements", vm.Id) } })
                )
                .ForPath
                (
                    vm => vm.BankTransactionLinks,
                    dto => dto.MapFrom(vm => new DataTypes.Links { Link = new DataTypes.Link { Relationship = "self", Href = string.Format("/BankAccounts/{0}/BankTransactions", vm.Id) } })
                )
                .ForPath
                (
                    vm => vm.CalculationMethodLink,
                    dto => dto.MapFrom(vm => new DataTypes.Link { Relationship = "self", Href = string.Format("/BankAccounts/{0}/CalculationMethod", vm.Id) })
                )
                .ForPath
                (
                    vm => vm.EntityIdentifierLinks,
                    dto => dto.MapFrom(vm => new DataTypes.Links { Link = new DataTypes.Link { Relationship = "self", Href = string.Format("/Entities/{0}/EntityIdentifiers", vm.Id) } })
                )
                .ForPath
                (
                    vm => vm.EntityLinks,
                    dto => dto.MapFrom(vm => new DataTypes.Links { Link = new DataTypes.Link { Relationship = "self", Href = string.Format("/Entities/{0}/Entities", vm.Id) } })
                )
                .ForPath
                (
                    vm => vm.RelatedEntityLinks,
                    dto => dto.MapFrom(vm => new DataTypes.Links { Link = new DataTypes.Link { Relationship = "self", Href = string.Format("/Entities/{0}/RelatedEntities", vm.Id) } })
                );
        }
    }
}
