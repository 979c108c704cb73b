namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping;

[System.CodeDom.Compiler.GeneratedCodeAttribute (
  "ProjectConfigurationGenerator",
  "3.0.0")]
public class PiiRedactionTypeProfile : AutoMapper.Profile
{
  public PiiRedactionTypeProfile ()
  {
    CreateMap<
          SolreTro.ConfigurationPackage.Investigation.Dto.PiiRedactionType,
          PiiRedactionTypeViewModel> ()
      .ReverseMap ()
      .ForPath (
         vm =>
            vm.InvestigationProjectLinks,
         dto =>
            dto.MapFrom (
               vm =>
                  new SolreTro.DataTypes.Links {
                     Link = new SolreTro.DataTypes.Link {
                       Relationship = "self",
                       Href = string.Format (
                         "/PiiRedactionTypes/{0}/InvestigationProjects",
                         vm.Id)
                     }
                  }));
  }
}
