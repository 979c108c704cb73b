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
					dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/TestifyingWitnessQuestions/{0}/ChargedEntityViolationElements", (object)vm.Id)}}))
				.ForPath(vm => vm.CourtActivityAttachmentLinks,
					dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/TestifyingWitnessQuestions/{0}/CourtActivityAttachments", (object)vm.Id)}}))
				.ForPath(vm => vm.CourtEvidenceLinks,
					dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/TestifyingWitnessQuestions/{0}/CourtEvidences", (object)vm.Id)}}))
				.ForPath(vm => vm.TestifyingWitnessAnticipatedCrossQuestionLink,
					dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/TestifyingWitnessQuestions/{0}/TestifyingWitnessAnticipatedCrossQuestion", (object)vm.Id)}))
				.ForPath(vm => vm.TestifyingWitnessDirectQuestionLink,
					dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/TestifyingWitnessQuestions/{0}/TestifyingWitnessDirectQuestion", (object)vm.Id)}))
				.ForPath(vm => vm.TestifyingWitnessLinks,
					dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/TestifyingWitnessQuestions/{0}/TestifyingWitnesses", (object)vm.Id)}}))
				.ForPath(vm => vm.TestifyingWitnessRedirectQuestionLink,
					dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/TestifyingWitnessQuestions/{0}/TestifyingWitnessRedirectQuestion", (object)vm.Id)}))
				.ForPath(vm => vm.TrialObjectionLinks,
					dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/TestifyingWitnessQuestions/{0}/TrialObjections", (object)vm.Id)}}));
		}
	}
}
