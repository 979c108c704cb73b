using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using DtoInvestigationConfig = SolreTro.ConfigurationPackage.Investigation.Dto;
using ViewModelInvestigationConfig = SolreTro.ConfigurationPackage.Investigation.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
	using DataTypes;
	using DataTypes.ViewModel;
	using Entities.ViewModel;
	using Financials.ViewModel;
	using global::AutoMapper;
	using System.CodeDom.Compiler;
	using System.Runtime;

	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class JurorProfile : Profile
    {
        public JurorProfile()
        {
			CreateMap<DtoInvestigationConfig::Juror, JurorViewModel>()
				.ReverseMap()
				.ForPath(vm => vm.CourtActivityAttachmentLinks, dto => dto.MapFrom<Links>(vm =>
					new Links() { Link = new Link { Relationship = "self", Href = string.Format("/Jurors/{0}/CourtActivityAttachments", vm.Id) } }))
				.ForPath(vm => vm.JurorQuestionnaireAnswerLinks, dto => dto.MapFrom<Links>(vm =>
					new Links() { Link = new Link { Relationship = "self", Href = string.Format("/Jurors/{0}/JurorQuestionnaireAnswers", vm.Id) } }))
				.ForPath(vm => vm.JurorReasonToExcuseLinks, dto => dto.MapFrom<Links>(vm =>
					new Links() { Link = new Link { Relationship = "self", Href = string.Format("/Jurors/{0}/JurorReasonToExcuses", vm.Id) } }))
				.ForPath(vm => vm.JurorStatusLink, dto => dto.MapFrom<Link>(vm =>
					new Link { Relationship = "self", Href = string.Format("/Jurors/{0}/JurorStatus", vm.Id) }))
				.ForPath(vm => vm.JurorVerdictLink, dto => dto.MapFrom<Link>(vm =>
					new Link { Relationship = "self", Href = string.Format("/Jurors/{0}/JurorVerdict", vm.Id) }))
				.ForPath(vm => vm.TrialJuryLink, dto => dto.MapFrom<Link>(vm =>
					new Link { Relationship = "self", Href = string.Format("/Jurors/{0}/TrialJury", vm.Id) }))
				.ForPath(vm => vm.TrialJurySelectionLink, dto => dto.MapFrom<Link>(vm =>
					new Link { Relationship = "self", Href = string.Format("/Jurors/{0}/TrialJurySelection", vm.Id) }));
		}
    }
}
