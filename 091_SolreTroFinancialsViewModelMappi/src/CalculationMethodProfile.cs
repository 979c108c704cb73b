using AutoMapper;


using SolreTro.Financials.ViewModel;

namespace SolreTro.Financials.ViewModel.Mapping
{
  [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
  public class CalculationMethodProfile: Profile
  {
    public CalculationMethodProfile()
    {
      this.CreateMap<Dto.CalculationMethod, CalculationMethodViewModel>()
        .ReverseMap()
          .ForPath(
            vm => vm.BankAccountLinks, 
            dto => dto.MapFrom(vm => new DataTypes.Links
              {
                Link = new DataTypes.Link
                {
                  Relationship = "self",
                  Href = string.Format(
                    "/CalculationMethods/{0}/BankAccounts",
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
