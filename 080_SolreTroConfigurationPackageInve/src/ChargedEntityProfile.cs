namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping;

using AutoMapper;
using SolreTro.DataTypes;
using System.CodeDom.Compiler;


[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class ChargedEntityProfile : Profile
{
	public ChargedEntityProfile()
	{
		CreateMap<Dto.ChargedEntity, ChargedEntityViewModel>()
			.ReverseMap()
			.ForPath(vm => vm.AttorneyLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/ChargedEntities/{0}/Attorneys", vm.Id) } }))
			.ForPath(vm => vm.ChargedEntityDecisionLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/ChargedEntities/{0}/ChargedEntityDecision", vm.Id) }))
			.ForPath(vm => vm.ChargedEntityViolationLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/ChargedEntities/{0}/ChargedEntityViolations", vm.Id) } }))
			.ForPath(vm => vm.ChargingPresentationLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/ChargedEntities/{0}/ChargingPresentation", vm.Id) }))
			.ForPath(vm => vm.CourtActivityAttachmentLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/ChargedEntities/{0}/CourtActivityAttachments", vm.Id) } }))
			.ForPath(vm => vm.CourtVenueLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/ChargedEntities/{0}/CourtVenue", vm.Id) }))
			.ForPath(vm => vm.PersonBusinessLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/ChargedEntities/{0}/PersonBusiness", vm.Id) }))
			;
	}
}
