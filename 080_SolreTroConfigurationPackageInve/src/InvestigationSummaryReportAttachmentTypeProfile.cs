using System.CodeDom.Compiler;
using System.Linq.Expressions;
using AutoMapper;
using Dto = SolreTro.ConfigurationPackage.Investigation.Dto;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
	/// <summary>
	/// AutoMapper profile for <see cref="InvestigationSummaryReportAttachmentTypeViewModel"/> and <see cref="Dto.InvestigationSummaryReportAttachmentType"/>
	/// </summary>
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class InvestigationSummaryReportAttachmentTypeProfile : Profile
	{
		/// <summary>
		/// Create a new instance of the <see cref="InvestigationSummaryReportAttachmentTypeProfile"/>
		/// </summary>
		public InvestigationSummaryReportAttachmentTypeProfile()
		{
			CreateMap<Dto.InvestigationSummaryReportAttachmentType, InvestigationSummaryReportAttachmentTypeViewModel>()
				.ReverseMap();
		}
	}
}
