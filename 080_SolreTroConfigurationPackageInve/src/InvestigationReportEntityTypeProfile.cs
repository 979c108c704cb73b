/*
 * Configures AutoMapper maps both ways between the investigation report entity type DTO and its
 * view model, matching members by name. When mapping back to the DTO, two link members are built
 * from the view model's Id rather than copied.
 */
using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using SolreTro.DataTypes.ViewModel.Mapping;
using SolreTro.DataTypes.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
	/// <summary>
	/// InvestigationReportEntityTypeProfile - Maps between <see cref="InvestigationReportEntityType" /> and <see cref="InvestigationReportEntityTypeViewModel" />
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class InvestigationReportEntityTypeProfile : Profile
	{
		/// <summary>
		/// Constructor for the <see cref="InvestigationReportEntityTypeProfile" /> class.
		/// </summary>
		public InvestigationReportEntityTypeProfile()
		{
			// Both ForPath calls follow ReverseMap, so they configure only the mapping that
			// produces the DTO; the DTO-to-view-model direction relies on conventions alone. Each
			// call builds a new Links holding one self Link. For Id 3, the hrefs are
			// /Entities/3/InvestigationReportEntities and /Evidences/3/RelatedEntityEvidences.
			CreateMap<global::SolreTro.ConfigurationPackage.Investigation.Dto.InvestigationReportEntityType, InvestigationReportEntityTypeViewModel>()
				.ReverseMap()
				.ForPath(vm => vm.InvestigationReportEntityLink, (dto) => dto.MapFrom(vm => new global::SolreTro.DataTypes.Links { Link = new global::SolreTro.DataTypes.Link { Relationship = "self", Href = string.Format("/Entities/{0}/InvestigationReportEntities", vm.Id) } }))
				.ForPath(vm => vm.RelatedEntityEvidenceLinks, (dto) => dto.MapFrom(vm => new global::SolreTro.DataTypes.Links { Link = new global::SolreTro.DataTypes.Link { Relationship = "self", Href = string.Format("/Evidences/{0}/RelatedEntityEvidences", vm.Id) } }));
		}
	}
}
