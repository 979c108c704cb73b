using AutoMapper;
using SolreTro.DataTypes;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DemandAppearanceTypeProfile : Profile
    {
        public DemandAppearanceTypeProfile()
        {
            CreateMap<Dto.DemandAppearanceType, DemandAppearanceTypeViewModel>()
                .ReverseMap()
                .ForPath(vm => vm.ChargedEntityInitialAppearanceLinks,
                    dto => dto.MapFrom(vm => new Links
                    {
                        Link = new Link
                        {
                            Relationship = "self",
                            Href = string.Format("/DemandAppearanceTypes/{0}/ChargedEntityInitialAppearances", vm.Id)
                        }
                    }));
        }
    }
}
