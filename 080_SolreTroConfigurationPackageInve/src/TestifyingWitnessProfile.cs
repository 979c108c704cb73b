namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
	using System.CodeDom.Compiler;

	using global::AutoMapper;

	using SolreTro.Entities.ViewModel.Mapping;
	using SolreTro.Financials.ViewModel.Mapping;
	using SolreTro.Project.ViewModel.Mapping;

	using SolreTro.ConfigurationPackage.Investigation.ViewModel;
	using SolreTro.Entities.ViewModel;
	using SolreTro.Financials.ViewModel;
	using SolreTro.Project.ViewModel;
	using SolreTro.Forms.ViewModel.Mapping;
	using SolreTro.UserActivity.ViewModel.Mapping;
	using SolreTro.Locations.ViewModel.Mapping;
	using SolreTro.Platform.ViewModel.Mapping;
	using SolreTro.Reports.ViewModel.Mapping;
	using SolreTro.Documents.ViewModel.Mapping;
	using SolreTro.DataTypes.ViewModel.Mapping;
	using SolreTro.DataTypes;
	using SolreTro.DataTypes.ViewModel;
	using Entity = SolreTro.Entities.ViewModel.EntityViewModel;

	[GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
	public class TestifyingWitnessProfile : Profile
	{
		public TestifyingWitnessProfile()
		{
			CreateMap<
				SolreTro.ConfigurationPackage.Investigation.Dto.TestifyingWitness,
				TestifyingWitnessViewModel
				>()
				.ForMember(vm => vm.DateOccurredEnd, opt => opt.MapFrom((dto, vm, destMember, context) => {
			if (dto.DateOccurredEnd != null)
				return context.Mapper.Map<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.DateOccurredEnd);
			return null;
		})
	)
				.ForMember(vm => vm.DateOccurredStart, opt => opt.MapFrom((dto, vm, destMember, context) => {
			if (dto.DateOccurredStart != null)
				return context.Mapper.Map<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.DateOccurredStart);
			return null;
		})
	)
				.ForMember(vm => vm.ScheduledDateEnd, opt => opt.MapFrom((dto, vm, destMember, context) => {
			if (dto.ScheduledDateEnd != null)
				return context.Mapper.Map<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.ScheduledDateEnd);
			return null;
		})
	)
				.ForMember(vm => vm.ScheduledDateStart, opt => opt.MapFrom((dto, vm, destMember, context) => {
			if (dto.ScheduledDateStart != null)
				return context.Mapper.Map<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.ScheduledDateStart);
			return null;
		})
	)				.ReverseMap()
				.ForPath(vm => vm.AnticipatedCrossQuestionLinks, dto => dto
				.MapFrom(vm =>
			new Links { Link = new Link { Relationship = "self", Href = string.Format("/TestifyingWitnesses/{0}/AnticipatedCrossQuestions", vm.Id) }}))
				.ForPath(vm => vm.CourtEvidenceLinks, dto => dto
				.MapFrom(vm =>
			new Links { Link = new Link { Relationship = "self", Href = string.Format("/TestifyingWitnesses/{0}/CourtEvidences", vm.Id) }}))
				.ForPath(vm => vm.DirectQuestionLinks, dto => dto
				.MapFrom(vm =>
			new Links { Link = new Link { Relationship = "self", Href = string.Format("/TestifyingWitnesses/{0}/DirectQuestions", vm.Id) }}))
				.ForPath(vm => vm.EvidencePresentedToWitnessLinks, dto => dto
				.MapFrom(vm =>
			new Links { Link = new Link { Relationship = "self", Href = string.Format("/TestifyingWitnesses/{0}/EvidencePresentedToWitnesses", vm.Id) }}))
				.ForPath(vm => vm.EvidenceToPresentToWitnessLink, dto => dto
				.MapFrom(vm =>
			new Link { Relationship = "self", Href = string.Format("/TestifyingWitnesses/{0}/EvidenceToPresentToWitness", vm.Id) }))
				.ForPath(vm => vm.MotionLinks, dto => dto
				.MapFrom(vm =>
			new Links { Link = new Link { Relationship = "self", Href = string.Format("/TestifyingWitnesses/{0}/Motions", vm.Id) }}))
				.ForPath(vm => vm.RedirectQuestionLinks, dto => dto
				.MapFrom(vm =>
			new Links { Link = new Link { Relationship = "self", Href = string.Format("/TestifyingWitnesses/{0}/RedirectQuestions", vm.Id) }}))
				.ForPath(vm => vm.TestifyingWitnessQuestionLinks, dto => dto
				.MapFrom(vm =>
			new Links { Link = new Link { Relationship = "self", Href = string.Format("/TestifyingWitnesses/{0}/TestifyingWitnessQuestions", vm.Id) }}))
				.ForPath(vm => vm.TrialObjectionLinks, dto => dto
				.MapFrom(vm =>
			new Links { Link = new Link { Relationship = "self", Href = string.Format("/TestifyingWitnesses/{0}/TrialObjections", vm.Id) }}))
				.ForPath(vm => vm.WitnessLink, dto => dto
				.MapFrom(vm =>
			new Link { Relationship = "self", Href = string.Format("/TestifyingWitnesses/{0}/Witness", vm.Id) }));

		}
	}
}
