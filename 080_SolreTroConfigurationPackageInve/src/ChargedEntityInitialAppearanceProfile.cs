using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ChargedEntityInitialAppearanceProfile : Profile
    {
        public ChargedEntityInitialAppearanceProfile()
        {
            CreateMap<Dto.ChargedEntityInitialAppearance, ChargedEntityInitialAppearanceViewModel>()
                .ReverseMap()
                .ForPath(dto => dto.DemandAppearanceTypeLink, dto => dto.MapFrom(vm => new DataTypes.Link() { Relationship = "self", Href = string.Format("/ChargedEntityInitialAppearances/{0}/DemandAppearanceType", vm.Id) }))
                .ForPath(dto => dto.DetentionHearingLinks, dto => dto.MapFrom(vm => new DataTypes.Links { Link = new DataTypes.Link() { Relationship = "self", Href = string.Format("/ChargedEntityInitialAppearances/{0}/DetentionHearings", vm.Id) } }))
                .ForPath(dto => dto.IdentityHearingLinks, dto => dto.MapFrom(vm => new DataTypes.Links { Link = new DataTypes.Link() { Relationship = "self", Href = string.Format("/ChargedEntityInitialAppearances/{0}/IdentityHearings", vm.Id) } }))
                .ForPath(dto => dto.InitialAppearanceLink, dto => dto.MapFrom(vm => new DataTypes.Link() { Relationship = "self", Href = string.Format("/ChargedEntityInitialAppearances/{0}/InitialAppearance", vm.Id) }))
                ;
        }
    }
}
