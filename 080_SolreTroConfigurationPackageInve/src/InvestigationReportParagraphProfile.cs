/*
 * Maps investigation report paragraph DTOs to view models and back with AutoMapper. Plain members
 * match by name in both directions. The reverse map, which produces the DTO, fills four link
 * members with links built from the view model's Id, so any values in same-named view model
 * members are not used for them.
 */
using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using SolreTro.DataTypes.ViewModel.Mapping;
using SolreTro.DataTypes.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
	/// <summary>
	/// InvestigationReportParagraphProfile - Maps between <see cref="InvestigationReportParagraph" /> and <see cref="InvestigationReportParagraphViewModel" />
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class InvestigationReportParagraphProfile : Profile
	{
		/// <summary>
		/// Constructor for the <see cref="InvestigationReportParagraphProfile" /> class.
		/// </summary>
		public InvestigationReportParagraphProfile()
		{
			// The three collection links each get a new Links wrapper holding one self Link.
			// InvestigationReportLink instead receives a bare Link, so that destination member
			// takes a Link rather than a Links. For Id 12, the hrefs are
			// /InvestigationReportParagraphs/12/ followed by Entities, Evidences, Facts and
			// InvestigationReport.
			CreateMap<global::SolreTro.ConfigurationPackage.Investigation.Dto.InvestigationReportParagraph, InvestigationReportParagraphViewModel>()
				.ReverseMap()
				.ForPath(vm => vm.EntityLinks, (dto) => dto.MapFrom(vm => new global::SolreTro.DataTypes.Links { Link = new global::SolreTro.DataTypes.Link { Relationship = "self", Href = string.Format("/InvestigationReportParagraphs/{0}/Entities", vm.Id) } }))
				.ForPath(vm => vm.EvidenceLinks, (dto) => dto.MapFrom(vm => new global::SolreTro.DataTypes.Links { Link = new global::SolreTro.DataTypes.Link { Relationship = "self", Href = string.Format("/InvestigationReportParagraphs/{0}/Evidences", vm.Id) } }))
				.ForPath(vm => vm.FactLinks, (dto) => dto.MapFrom(vm => new global::SolreTro.DataTypes.Links { Link = new global::SolreTro.DataTypes.Link { Relationship = "self", Href = string.Format("/InvestigationReportParagraphs/{0}/Facts", vm.Id) } }))
				.ForPath(vm => vm.InvestigationReportLink, (dto) => dto.MapFrom(vm => new global::SolreTro.DataTypes.Link { Relationship = "self", Href = string.Format("/InvestigationReportParagraphs/{0}/InvestigationReport", vm.Id) }));
		}
	}
}
