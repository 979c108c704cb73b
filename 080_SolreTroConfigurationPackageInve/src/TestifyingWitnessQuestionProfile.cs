namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
	using System.CodeDom.Compiler;
	using SolreTro.ConfigurationPackage.Investigation.Dto;
	using SolreTro.DataTypes;
	using AutoMapper;

	[GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
	public class TestifyingWitnessQuestionProfile : Profile
	{
		public TestifyingWitnessQuestionProfile()
		{
			CreateMap<TestifyingWitnessQuestion, TestifyingWitnessQuestionViewModel>()
				.ReverseMap()
				.ForPath(vm => vm.ChargedEntityViolationElementLinks,
					dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/TestifyingWitnessQuestions/{0}/ChargedEntityViolationElements", vm.Id)}}))
				.ForPath(vm => vm.CourtActivityAttachmentLinks,
					dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/TestifyingWitnessQuestions/{0}/CourtActivityAttachments", vm.Id)}}))
				.ForPath(vm => vm.CourtEvidenceLinks,
					dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/TestifyingWitnessQuestions/{0}/CourtEvidences", vm.Id)}}))
				.ForPath(vm => vm.TestifyingWitnessAnticipatedCrossQuestionLink,
					dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/TestifyingWitnessQuestions/{0}/TestifyingWitnessAnticipatedCrossQuestion", vm.Id)}))
				.ForPath(vm => vm.TestifyingWitnessDirectQuestionLink,
					dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/TestifyingWitnessQuestions/{0}/TestifyingWitnessDirectQuestion", vm.Id)}))
				.ForPath(vm => vm.TestifyingWitnessLinks,
					dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/TestifyingWitnessQuestions/{0}/TestifyingWitnesses", vm.Id)}}))
				.ForPath(vm => vm.TestifyingWitnessRedirectQuestionLink,
					dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/TestifyingWitnessQuestions/{0}/TestifyingWitnessRedirectQuestion", vm.Id)}))
				.ForPath(vm => vm.TrialObjectionLinks,
					dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/TestifyingWitnessQuestions/{0}/TrialObjections", vm.Id)}}));
		}
	}
}
