using System.CodeDom.Compiler;


using AutoMapper;
using System.Linq.Expressions;

using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
  [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
  public class JurorChallangeTypeProfile : Profile
  {
    public JurorChallangeTypeProfile()
    {
      CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.JurorChallangeType, JurorChallangeTypeViewModel>()
        .ReverseMap()
        .ForPath(vm => vm.JurorChallangeLinks, dto => dto.MapFrom(vm => new Links() 
        {Link = new Link()
        {Relationship = "self", Href = string.Format("/JurorChallangeTypes/{0}/JurorChallanges", vm.Id)}}))
      ;
    }
  }
}
