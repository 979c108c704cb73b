using System.CodeDom.Compiler;
using System.Linq.Expressions;
using AutoMapper;
using Dto = SolreTro.ConfigurationPackage.Investigation.Dto;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
	/// <summary>
	/// AutoMapper profile for <see cref="InvestigationStatusTypeViewModel"/> and <see cref="Dto.InvestigationStatusType"/>
	/// </summary>
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class InvestigationStatusTypeProfile : Profile
	{
		/// <summary>
		/// Create a new instance of the <see cref="InvestigationStatusTypeProfile"/>
		/// </summary>
		public InvestigationStatusTypeProfile()
		{
			CreateMap<Dto.InvestigationStatusType, InvestigationStatusTypeViewModel>()
				.ReverseMap()
				.ForPath(vm => vm.InvestigationStatusLinks, dto => dto.MapFrom(vm => new DataTypes.Links
				{
					Link = new DataTypes.Link
					{
						Relationship = "self",
						Href = string.Format("/InvestigationStatusTypes/{0}/InvestigationStatuses", vm.Id),
					},
				}));
		}
	}
}
