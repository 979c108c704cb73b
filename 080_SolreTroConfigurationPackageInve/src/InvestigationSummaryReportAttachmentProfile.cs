using System.CodeDom.Compiler;
using System.Linq.Expressions;
using AutoMapper;
using Dto = SolreTro.ConfigurationPackage.Investigation.Dto;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
	/// <summary>
	/// AutoMapper profile for <see cref="InvestigationSummaryReportAttachmentViewModel"/> and <see cref="Dto.InvestigationSummaryReportAttachment"/>
	/// </summary>
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class InvestigationSummaryReportAttachmentProfile : Profile
	{
		/// <summary>
		/// Create a new instance of the <see cref="InvestigationSummaryReportAttachmentProfile"/>
		/// </summary>
		public InvestigationSummaryReportAttachmentProfile()
		{
			CreateMap<Dto.InvestigationSummaryReportAttachment, InvestigationSummaryReportAttachmentViewModel>()
				.ForMember(vm => vm.CiteDate, opt =>
				{
					opt.MapFrom((dto, vm, destMember, context) =>
					{
						return (dto.CiteDate != null) ? context.Mapper.Map<DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.CiteDate) : null;
					});
				})
				.ReverseMap()
				.ForPath(vm => vm.DocumentBaseLink, dto => dto.MapFrom(vm => new DataTypes.Link
				{
					Relationship = "self",
					Href = string.Format("/InvestigationSummaryReportAttachments/{0}/DocumentBase", vm.Id),
				}));
		}
	}
}
