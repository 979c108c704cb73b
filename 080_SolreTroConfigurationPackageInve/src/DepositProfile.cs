using System.CodeDom.Compiler;
using AutoMapper;
using DataTypes = SolreTro.DataTypes;
using DataTypesViewModel = SolreTro.DataTypes.ViewModel;
using DataTypesViewModelMapping = SolreTro.DataTypes.ViewModel.Mapping;
using EntitiesViewModel = SolreTro.Entities.ViewModel;
using EntitiesViewModelMapping = SolreTro.Entities.ViewModel.Mapping;
using FinancialsViewModel = SolreTro.Financials.ViewModel;
using FinancialsViewModelMapping = SolreTro.Financials.ViewModel.Mapping;
using DocumentsViewModel = SolreTro.Documents.ViewModel;
using DocumentsViewModelMapping = SolreTro.Documents.ViewModel.Mapping;
using FormsViewModel = SolreTro.Forms.ViewModel;
using FormsViewModelMapping = SolreTro.Forms.ViewModel.Mapping;
using LocationsViewModel = SolreTro.Locations.ViewModel;
using LocationsViewModelMapping = SolreTro.Locations.ViewModel.Mapping;
using PlatformViewModel = SolreTro.Platform.ViewModel;
using PlatformViewModelMapping = SolreTro.Platform.ViewModel.Mapping;
using ProjectViewModel = SolreTro.Project.ViewModel;
using ProjectViewModelMapping = SolreTro.Project.ViewModel.Mapping;
using ReportsViewModel = SolreTro.Reports.ViewModel;
using ReportsViewModelMapping = SolreTro.Reports.ViewModel.Mapping;
using InvestigationDto = SolreTro.ConfigurationPackage.Investigation.Dto;
using InvestigationViewModel = SolreTro.ConfigurationPackage.Investigation.ViewModel;
using UserActivityViewModel = SolreTro.UserActivity.ViewModel;
using UserActivityViewModelMapping = SolreTro.UserActivity.ViewModel.Mapping;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class DepositProfile : Profile
	{
		public DepositProfile ()
		{
			this.CreateMap<InvestigationDto.Deposit, InvestigationViewModel.DepositViewModel>()
				.ForMember<DataTypes.IFuzzyDateTimeOffset>(vm => vm.CiteDate, opt => {
					opt.MapFrom<DataTypesViewModel.FuzzyDateTimeOffset>((dto, vm, destMember, context) => {
						if (dto.CiteDate != null) {
							return context.Mapper.Map<DataTypesViewModel.FuzzyDateTimeOffset>(dto.CiteDate);
						}
						return null;
					});
				})
				.ReverseMap()
				.ForPath<DataTypes.Links>(vm => vm.ActionItemLinks, dto => {
					dto.MapFrom(vm => new DataTypes.Links
					{
						Link = new DataTypes.Link
						{
							Relationship = "self",
							Href = string.Format("/Evidences/{0}/ActionItems", vm.Id)
						}
					});
				})
				.ForPath<DataTypes.Links>(vm => vm.CourtEvidenceLinks, dto => {
					dto.MapFrom(vm => new DataTypes.Links
					{
						Link = new DataTypes.Link
						{
							Relationship = "self",
							Href = string.Format("/Evidences/{0}/CourtEvidences", vm.Id)
						}
					});
				})
				.ForPath<DataTypes.Link>(vm => vm.DocumentBaseLink, dto => {
					dto.MapFrom(vm => new DataTypes.Link
					{
						Relationship = "self",
						Href = string.Format("/Deposits/{0}/DocumentBase", vm.Id)
					});
				})
				.ForPath<DataTypes.Link>(vm => vm.DocumentPageFragmentLink, dto => {
					dto.MapFrom(vm => new DataTypes.Link
					{
						Relationship = "self",
						Href = string.Format("/Evidences/{0}/DocumentPageFragment", vm.Id)
					});
				})
				.ForPath<DataTypes.Links>(vm => vm.EntityIdentifierLinks, dto => {
					dto.MapFrom(vm => new DataTypes.Links
					{
						Link = new DataTypes.Link
						{
							Relationship = "self",
							Href = string.Format("/Evidences/{0}/EntityIdentifiers", vm.Id)
						}
					});
				})
				.ForPath<DataTypes.Links>(vm => vm.EvidenceLinks, dto => {
					dto.MapFrom(vm => new DataTypes.Links
					{
						Link = new DataTypes.Link
						{
							Relationship = "self",
							Href = string.Format("/Evidences/{0}/Evidences", vm.Id)
						}
					});
				})
				.ForPath<DataTypes.Link>(vm => vm.EvidenceTypeLink, dto => {
					dto.MapFrom(vm => new DataTypes.Link
					{
						Relationship = "self",
						Href = string.Format("/Evidences/{0}/EvidenceType", vm.Id)
					});
				})
				.ForPath<DataTypes.Links>(vm => vm.FactLinks, dto => {
					dto.MapFrom(vm => new DataTypes.Links
					{
						Link = new DataTypes.Link
						{
							Relationship = "self",
							Href = string.Format("/Evidences/{0}/Facts", vm.Id)
						}
					});
				})
				.ForPath<DataTypes.Link>(vm => vm.InvestigationProjectLink, dto => {
					dto.MapFrom(vm => new DataTypes.Link
					{
						Relationship = "self",
						Href = string.Format("/Evidences/{0}/InvestigationProject", vm.Id)
					});
				})
				.ForPath<DataTypes.Link>(vm => vm.InvestigationReportParagraphLink, dto => {
					dto.MapFrom(vm => new DataTypes.Link
					{
						Relationship = "self",
						Href = string.Format("/Evidences/{0}/InvestigationReportParagraph", vm.Id)
					});
				})
				.ForPath<DataTypes.Links>(vm => vm.RelatedEntityLinks, dto => {
					dto.MapFrom(vm => new DataTypes.Links
					{
						Link = new DataTypes.Link
						{
							Relationship = "self",
							Href = string.Format("/Evidences/{0}/RelatedEntities", vm.Id)
						}
					});
				})
				.ForPath<DataTypes.Links>(vm => vm.RelatedEvidenceLinks, dto => {
					dto.MapFrom(vm => new DataTypes.Links
					{
						Link = new DataTypes.Link
						{
							Relationship = "self",
							Href = string.Format("/Evidences/{0}/RelatedEvidences", vm.Id)
						}
					});
				})
				;
		}
	}
}
