/*
 * Configures AutoMapper maps both ways between the investigation reason DTO and its view model.
 * When mapping back to the DTO, the status link is built from the view model's Id instead of being
 * copied.
 */
using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using SolreTro.DataTypes.ViewModel.Mapping;
using SolreTro.DataTypes.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
	/// <summary>
	/// InvestigationReasonProfile - Maps between <see cref="InvestigationReason" /> and <see cref="InvestigationReasonViewModel" />
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class InvestigationReasonProfile : Profile
	{
		/// <summary>
		/// Constructor for the <see cref="InvestigationReasonProfile" /> class.
		/// </summary>
		public InvestigationReasonProfile()
		{
			// ForPath follows ReverseMap, so it applies only when the DTO is the destination, and
			// the parameter named vm in the first lambda is the DTO. For Id 7, the link's Href is
			// /InvestigationReasons/7/InvestigationStatuses.
			CreateMap<global::SolreTro.ConfigurationPackage.Investigation.Dto.InvestigationReason, InvestigationReasonViewModel>()
				.ReverseMap()
				.ForPath(vm => vm.InvestigationStatusLinks, (dto) => dto.MapFrom(vm => new global::SolreTro.DataTypes.Links { Link = new global::SolreTro.DataTypes.Link { Relationship = "self", Href = string.Format("/InvestigationReasons/{0}/InvestigationStatuses", vm.Id) } }));
		}
	}
}
