namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping;

using System.CodeDom.Compiler;
using AutoMapper;

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class CourtActivityParticipantProfile : Profile
{
	public CourtActivityParticipantProfile()
	{
		CreateMap<Dto.CourtActivityParticipant, CourtActivityParticipantViewModel>()
			.ReverseMap()
			.ForPath(vm => vm.ChargedEntityLink, dto => dto.MapFrom(vm => new DataTypes.Link
			{
				Relationship = "self",
				Href = string.Format("/CourtActivityParticipants/{0}/ChargedEntity", vm.Id)
			}))
			.ForPath(vm => vm.CourtActivityLink, dto => dto.MapFrom(vm => new DataTypes.Link
			{
				Relationship = "self",
				Href = string.Format("/CourtActivityParticipants/{0}/CourtActivity", vm.Id)
			}))
			.ForPath(vm => vm.CourtActivityParticipantRoleLink, dto => dto.MapFrom(vm => new DataTypes.Link
			{
				Relationship = "self",
				Href = string.Format("/CourtActivityParticipants/{0}/CourtActivityParticipantRole", vm.Id)
			}))
			.ForPath(vm => vm.CourtParticipantLinks, dto => dto.MapFrom(vm => new DataTypes.Links
			{
				Link = new DataTypes.Link
				{
					Relationship = "self",
					Href = string.Format("/CourtActivityParticipants/{0}/CourtParticipants", vm.Id)
				}
			}))
			.ForPath(vm => vm.JurorChallangeLinks, dto => dto.MapFrom(vm => new DataTypes.Links
			{
				Link = new DataTypes.Link
				{
					Relationship = "self",
					Href = string.Format("/CourtActivityParticipants/{0}/JurorChallanges", vm.Id)
				}
			}))
			.ForPath(vm => vm.MotionLinks, dto => dto.MapFrom(vm => new DataTypes.Links
			{
				Link = new DataTypes.Link
				{
					Relationship = "self",
					Href = string.Format("/CourtActivityParticipants/{0}/Motions", vm.Id)
				}
			}))
			.ForPath(vm => vm.TrialObjectionLinks, dto => dto.MapFrom(vm => new DataTypes.Links
			{
				Link = new DataTypes.Link
				{
					Relationship = "self",
					Href = string.Format("/CourtActivityParticipants/{0}/TrialObjections", vm.Id)
				}
			}))
			.ForPath(vm => vm.TrialStatementLinks, dto => dto.MapFrom(vm => new DataTypes.Links
			{
				Link = new DataTypes.Link
				{
					Relationship = "self",
					Href = string.Format("/CourtActivityParticipants/{0}/TrialStatements", vm.Id)
				}
			}));
	}
}
