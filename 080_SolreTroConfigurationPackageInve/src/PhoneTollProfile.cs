namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping;

[System.CodeDom.Compiler.GeneratedCodeAttribute (
  "ProjectConfigurationGenerator",
  "3.0.0")]
public class PhoneTollProfile : AutoMapper.Profile
{
  public PhoneTollProfile ()
  {
    CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.PhoneToll,
          PhoneTollViewModel> ()
      .ReverseMap ()
      .ForPath (
         vm =>
            vm.InvestigationProjectLink,
         dto =>
            dto.MapFrom (
               vm =>
                  new SolreTro.DataTypes.Link {
                     Relationship = "self",
                     Href = string.Format (
                       "/PhoneTolls/{0}/InvestigationProject",
                       vm.Id)
                  }))
      .ForPath (
         vm =>
            vm.PhoneNumberLinks,
         dto =>
            dto.MapFrom (
               vm =>
                  new SolreTro.DataTypes.Links {
                     Link = new SolreTro.DataTypes.Link {
                       Relationship = "self",
                       Href = string.Format (
                         "/PhoneTolls/{0}/PhoneNumbers",
                         vm.Id)
                     }
                  }))
      .ForPath (
         vm =>
            vm.PhoneTollItemDetailLinks,
         dto =>
            dto.MapFrom (
               vm =>
                  new SolreTro.DataTypes.Links {
                     Link = new SolreTro.DataTypes.Link {
                       Relationship = "self",
                       Href = string.Format (
                         "/PhoneTolls/{0}/PhoneTollItemDetails",
                         vm.Id)
                     }
                  }))
      .ForPath (
         vm =>
            vm.PhoneTollOwnerLinks,
         dto =>
            dto.MapFrom (
               vm =>
                  new SolreTro.DataTypes.Links {
                     Link = new SolreTro.DataTypes.Link {
                       Relationship = "self",
                       Href = string.Format (
                         "/PhoneTolls/{0}/PhoneTollOwners",
                         vm.Id)
                     }
                  }))
      .ForPath (
         vm =>
            vm.PhoneTollTypeLink,
         dto =>
            dto.MapFrom (
               vm =>
                  new SolreTro.DataTypes.Link {
                     Relationship = "self",
                     Href = string.Format (
                       "/PhoneTolls/{0}/PhoneTollType",
                       vm.Id)
                  }));
  }
}
