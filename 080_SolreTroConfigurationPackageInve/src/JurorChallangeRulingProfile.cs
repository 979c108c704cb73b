using System.CodeDom.Compiler;


using AutoMapper;
using System.Linq.Expressions;

using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
  [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
  public class JurorChallangeRulingProfile : Profile
  {
    public JurorChallangeRulingProfile()
    {
      CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.JurorChallangeRuling, JurorChallangeRulingViewModel>()
        .ReverseMap()
        .ForPath(vm => vm.JurorChallangeLinks, dto => dto.MapFrom(vm => new Links() 
        {Link = new Link()
        {Relationship = "self", Href = string.Format("/JurorChallangeRulings/{0}/JurorChallanges", vm.Id)}}))
      ;
    }
  }
}
