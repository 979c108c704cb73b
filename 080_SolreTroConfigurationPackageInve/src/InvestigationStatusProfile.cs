using System.CodeDom.Compiler;
using System.Linq.Expressions;
using AutoMapper;
using Dto = SolreTro.ConfigurationPackage.Investigation.Dto;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
	/// <summary>
	/// AutoMapper profile for <see cref="InvestigationStatusViewModel"/> and <see cref="Dto.InvestigationStatus"/>
	/// </summary>
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class InvestigationStatusProfile : Profile
	{
		/// <summary>
		/// Create a new instance of the <see cref="InvestigationStatusProfile"/>
		/// </summary>
		public InvestigationStatusProfile()
		{
			CreateMap<Dto.InvestigationStatus, InvestigationStatusViewModel>()
				.ReverseMap()
				.ForPath(vm => vm.InvestigationReasonLink, dto => dto.MapFrom(vm => new DataTypes.Link
				{
					Relationship = "self",
					Href = string.Format("/InvestigationStatuses/{0}/InvestigationReason", vm.Id),
				}))
				.ForPath(vm => vm.InvestigationStatusTypeLink, dto => dto.MapFrom(vm => new DataTypes.Link
				{
					Relationship = "self",
					Href = string.Format("/InvestigationStatuses/{0}/InvestigationStatusType", vm.Id),
				}))
				.ForPath(vm => vm.NoteLinks, dto => dto.MapFrom(vm => new DataTypes.Links
				{
					Link = new DataTypes.Link
					{
						Relationship = "self",
						Href = string.Format("/Noteables/{0}/Notes", vm.Id),
					},
				}));
		}
	}
}
