namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping;

using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.DataTypes;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class CourtActivityAttachmentProfile
	: Profile
{
	public CourtActivityAttachmentProfile()
	{
		#region Override CreateMap
		CreateMap<CourtActivityAttachment, CourtActivityAttachmentViewModel>()
			#region DTO extended properties
			#endregion
			#region Concrete properties
			#endregion
			#region Collection properties
			#endregion
			#region Reversed Links
			.ReverseMap()
			#endregion
			#region Link properties
			.ForPath(vm => vm.ChargedEntityLink, dto => dto.MapFrom(vm => new Link() { Relationship = "self", Href = string.Format("/CourtActivityAttachments/{0}/ChargedEntity", vm.Id) }))
			.ForPath(vm => vm.CourtActivityAttachmentTypeLink, dto => dto.MapFrom(vm => new Link() { Relationship = "self", Href = string.Format("/CourtActivityAttachments/{0}/CourtActivityAttachmentType", vm.Id) }))
			.ForPath(vm => vm.DocumentLink, dto => dto.MapFrom(vm => new Link() { Relationship = "self", Href = string.Format("/CourtActivityAttachments/{0}/Document", vm.Id) }))
			.ForPath(vm => vm.EntityLinks, dto => dto.MapFrom(vm => new Links() { Link = new Link() { Relationship = "self", Href = string.Format("/CourtActivityAttachments/{0}/Entities", vm.Id) } }))
			.ForPath(vm => vm.JurorLink, dto => dto.MapFrom(vm => new Link() { Relationship = "self", Href = string.Format("/CourtActivityAttachments/{0}/Juror", vm.Id) }))
			.ForPath(vm => vm.JurorQuestionLink, dto => dto.MapFrom(vm => new Link() { Relationship = "self", Href = string.Format("/CourtActivityAttachments/{0}/JurorQuestion", vm.Id) }))
			.ForPath(vm => vm.TestifyingWitnessQuestionLink, dto => dto.MapFrom(vm => new Link() { Relationship = "self", Href = string.Format("/CourtActivityAttachments/{0}/TestifyingWitnessQuestion", vm.Id) }))
			.ForPath(vm => vm.TrialJurySelectionLink, dto => dto.MapFrom(vm => new Link() { Relationship = "self", Href = string.Format("/CourtActivityAttachments/{0}/TrialJurySelection", vm.Id) }))
			#endregion
			#region Generic properties
			#endregion
			;
		#endregion
	}
}
