using AutoMapper;


using SolreTro.Financials.ViewModel;

namespace SolreTro.Financials.ViewModel.Mapping
{
  [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
  public class BankTransactionTypeProfile: Profile
  {
    public BankTransactionTypeProfile()
    {
      this.CreateMap<Dto.BankTransactionType, BankTransactionTypeViewModel>()
        .ReverseMap()
          .ForPath(
            vm => vm.BankTransactionLinks, 
            dto => dto.MapFrom(vm => new DataTypes.Links
              {
                Link = new DataTypes.Link
                {
                  Relationship = "self",
                  Href = string.Format(
                    "/BankTransactionTypes/{0}/BankTransactions",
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
