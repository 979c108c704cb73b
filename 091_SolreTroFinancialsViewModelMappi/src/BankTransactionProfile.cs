using AutoMapper;


using SolreTro.Financials.ViewModel;

namespace SolreTro.Financials.ViewModel.Mapping
{
  [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
  public class BankTransactionProfile: Profile
  {
    public BankTransactionProfile()
    {
      this.CreateMap<Dto.BankTransaction, BankTransactionViewModel>()
        .ForMember(
          vm => vm.CiteDate, opt => opt.MapFrom((dto,vm,destMember,context) => dto.CiteDate != null ? context.Mapper.Map<DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.CiteDate) : null)
        )
        .ReverseMap()
          .ForPath(
            vm => vm.BankAccountLink, 
            dto => dto.MapFrom(vm => new DataTypes.Link
              {
                Relationship = "self",
                Href = string.Format(
                  "/BankTransactions/{0}/BankAccount",
                  vm.Id
                )
              }
            )
          )
          .ForPath(
            vm => vm.BankStatementLink, 
            dto => dto.MapFrom(vm => new DataTypes.Link
              {
                Relationship = "self",
                Href = string.Format(
                  "/BankTransactions/{0}/BankStatement",
                  vm.Id
                )
              }
            )
          )
          .ForPath(
            vm => vm.BankTransactionTypeLink, 
            dto => dto.MapFrom(vm => new DataTypes.Link
              {
                Relationship = "self",
                Href = string.Format(
                  "/BankTransactions/{0}/BankTransactionType",
                  vm.Id
                )
              }
            )
          )
          .ForPath(
            vm => vm.DocumentBaseLink, 
            dto => dto.MapFrom(vm => new DataTypes.Link
              {
                Relationship = "self",
                Href = string.Format(
                  "/BankTransactions/{0}/DocumentBase",
                  vm.Id
                )
              }
            )
          )
          .ForPath(
            vm => vm.TransactionDetailItemLinks, 
            dto => dto.MapFrom(vm => new DataTypes.Links
              {
                Link = new DataTypes.Link
                {
                  Relationship = "self",
                  Href = string.Format(
                    "/BankTransactions/{0}/TransactionDetailItems",
                    vm.Id
                  )
                }
              }
            )
          )
        ;
    }
  }
}
