namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping;

[System.CodeDom.Compiler.GeneratedCodeAttribute (
  "ProjectConfigurationGenerator",
  "3.0.0")]
public class PhoneTollTypeProfile : AutoMapper.Profile
{
  public PhoneTollTypeProfile ()
  {
    CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.PhoneTollType,
          PhoneTollTypeViewModel> ()
      .ReverseMap ()
      .ForPath (
         vm =>
            vm.PhoneTollLinks,
         dto =>
            dto.MapFrom (
               vm =>
                  new SolreTro.DataTypes.Links {
                     Link = new SolreTro.DataTypes.Link {
                       Relationship = "self",
                       Href = string.Format (
                         "/PhoneTollTypes/{0}/PhoneTolls",
                         vm.Id)
                     }
                  }));
  }
}
