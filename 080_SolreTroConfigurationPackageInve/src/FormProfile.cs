using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DataTypes.ViewModel.Mapping;
using SolreTro.Documents.ViewModel.Mapping;
using SolreTro.Entities.ViewModel.Mapping;
using SolreTro.Financials.ViewModel.Mapping;
using SolreTro.Forms.ViewModel.Mapping;
using SolreTro.Locations.ViewModel.Mapping;
using SolreTro.Platform.ViewModel.Mapping;
using SolreTro.Project.ViewModel.Mapping;
using SolreTro.Reports.ViewModel.Mapping;
using SolreTro.UserActivity.ViewModel.Mapping;
using System.CodeDom.Compiler;
namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class FormProfile : Profile
	{
		public FormProfile()
		{
			CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.Form, FormViewModel>()
				.ReverseMap()
				.ForPath(vm => vm.AgencyFormLink, dto => dto.MapFrom(vm => new Link{Relationship = "self", Href = string.Format("/Forms/{0}/AgencyForm", vm.Id)}))
				.ForPath(vm => vm.ChildFormListLinks, dto => dto.MapFrom(vm => new Links{Link = new Link{Relationship = "self", Href = string.Format("/Forms/{0}/ChildFormLists", vm.Id)}}))
				.ForPath(vm => vm.FormImportanceLink, dto => dto.MapFrom(vm => new Link{Relationship = "self", Href = string.Format("/Forms/{0}/FormImportance", vm.Id)}))
				.ForPath(vm => vm.FormStatusLink, dto => dto.MapFrom(vm => new Link{Relationship = "self", Href = string.Format("/Forms/{0}/FormStatus", vm.Id)}))
				.ForPath(vm => vm.InvestigationProjectLink, dto => dto.MapFrom(vm => new Link{Relationship = "self", Href = string.Format("/Forms/{0}/InvestigationProject", vm.Id)}))
				.ForPath(vm => vm.InvestigationSummaryReportLink, dto => dto.MapFrom(vm => new Link{Relationship = "self", Href = string.Format("/Forms/{0}/InvestigationSummaryReport", vm.Id)}))
				.ForPath(vm => vm.NoteLinks, dto => dto.MapFrom(vm => new Links{Link = new Link{Relationship = "self", Href = string.Format("/Noteables/{0}/Notes", vm.Id)}}))
				.ForPath(vm => vm.ParentFormLink, dto => dto.MapFrom(vm => new Link{Relationship = "self", Href = string.Format("/Forms/{0}/ParentForm", vm.Id)}))
				.ForPath(vm => vm.TagLinks, dto => dto.MapFrom(vm => new Links{Link = new Link{Relationship = "self", Href = string.Format("/Taggables/{0}/Tags", vm.Id)}}));
		}
	}
}
