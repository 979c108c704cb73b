using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel.Mapping;
using System.CodeDom.Compiler;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class TrialObjectionProfile : Profile
    {
		public TrialObjectionProfile()
		{
			#region Map TrialObjectionDto <=> TrialObjectionViewModel
			CreateMap<TrialObjection, TrialObjectionViewModel>()
				.ReverseMap()
				.ForPath(vm => vm.CourtActivityParticipantLinks, dto => dto.MapFrom(vm => 
				new Links { Link = new Link { Relationship = "self", Href = $"/TrialObjections/{vm.Id}/CourtActivityParticipants" } }))
				.ForPath(vm => vm.CourtEvidenceLinks, dto => dto.MapFrom(vm => 
				new Links { Link = new Link { Relationship = "self", Href = $"/TrialObjections/{vm.Id}/CourtEvidences" } }))
				.ForPath(vm => vm.TestifyingWitnessLink, dto => dto.MapFrom(vm => 
				new Link { Relationship = "self", Href = $"/TrialObjections/{vm.Id}/TestifyingWitness" }))
				.ForPath(vm => vm.TestifyingWitnessQuestionLink, dto => dto.MapFrom(vm => 
				new Link { Relationship = "self", Href = $"/TrialObjections/{vm.Id}/TestifyingWitnessQuestion" }))
				.ForPath(vm => vm.TrialLink, dto => dto.MapFrom(vm => 
				new Link { Relationship = "self", Href = $"/TrialObjections/{vm.Id}/Trial" }))
			;
			#endregion
		}
    }
}
