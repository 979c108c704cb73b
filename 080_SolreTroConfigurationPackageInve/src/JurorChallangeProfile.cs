using System.CodeDom.Compiler;


using AutoMapper;
using System.Linq.Expressions;

using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
  [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
  public class JurorChallangeProfile : Profile
  {
    public JurorChallangeProfile()
    {
      CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.JurorChallange, JurorChallangeViewModel>()
        .ReverseMap()
        .ForPath(vm => vm.ChallangedByLink, dto => dto.MapFrom(vm => new Link()
        {Relationship = "self", Href = string.Format("/JurorChallanges/{0}/ChallangedBy", vm.Id)}))
        .ForPath(vm => vm.JurorChallangeRulingLink, dto => dto.MapFrom(vm => new Link()
        {Relationship = "self", Href = string.Format("/JurorChallanges/{0}/JurorChallangeRuling", vm.Id)}))
        .ForPath(vm => vm.JurorChallangeTypeLink, dto => dto.MapFrom(vm => new Link()
        {Relationship = "self", Href = string.Format("/JurorChallanges/{0}/JurorChallangeType", vm.Id)}))
      ;
    }
  }
}
