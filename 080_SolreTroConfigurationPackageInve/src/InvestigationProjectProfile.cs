using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DataTypes.ViewModel.Mapping;
using SolreTro.Entities.ViewModel.Mapping;
using SolreTro.Financials.ViewModel.Mapping;
using SolreTro.Forms.ViewModel.Mapping;
using SolreTro.Locations.ViewModel.Mapping;
using SolreTro.Platform.ViewModel.Mapping;
using SolreTro.Project.ViewModel.Mapping;
using SolreTro.Reports.ViewModel.Mapping;
using SolreTro.UserActivity.ViewModel.Mapping;
using SolreTro.Documents.ViewModel.Mapping;
using System.CodeDom.Compiler;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class InvestigationProjectProfile : Profile
	{
		public InvestigationProjectProfile()
		{
			// Dto to ViewModel only
			CreateMap<InvestigationProject, InvestigationProjectViewModel>()
				.ForMember(vm => vm.EarliestStatuteDate, opt => opt.MapFrom((dto, vm, destMember, context) => dto.EarliestStatuteDate != null ? context.Mapper.Map<FuzzyDateTimeOffset>(dto.EarliestStatuteDate) : null))
				.ForMember(vm => vm.OpenedDate, opt => opt.MapFrom((dto, vm, destMember, context) => dto.OpenedDate != null ? context.Mapper.Map<FuzzyDateTimeOffset>(dto.OpenedDate) : null))
			// Bi-directional mapping
				.ReverseMap()
				.ForPath(vm => vm.ConfigurationPackageLink, dto => dto.MapFrom(vm => new Link()
				{
					Relationship = "self",
					Href = string.Format("/InvestigationProjects/{0}/ConfigurationPackage", vm.Id),
				}))
				.ForPath(vm => vm.CurrentInvestigationStatusLink, dto => dto.MapFrom(vm => new Link()
				{
					Relationship = "self",
					Href = string.Format("/InvestigationProjects/{0}/CurrentInvestigationStatus", vm.Id),
				}))
				.ForPath(vm => vm.CurrentInvestigationStatusTypeLink, dto => dto.MapFrom(vm => new Link()
				{
					Relationship = "self",
					Href = string.Format("/InvestigationProjects/{0}/CurrentInvestigationStatusType", vm.Id),
				}))
				.ForPath(vm => vm.DigitalFileLinks, dto => dto.MapFrom(vm => new Links()
				{
					Link = new Link()
					{
						Relationship = "self",
						Href = string.Format("/InvestigationProjects/{0}/DigitalFiles", vm.Id),
					}
				}))
				.ForPath(vm => vm.DocumentLinks, dto => dto.MapFrom(vm => new Links()
				{
					Link = new Link()
					{
						Relationship = "self",
						Href = string.Format("/InvestigationProjects/{0}/Documents", vm.Id),
					}
				}))
				.ForPath(vm => vm.DocumentManagerLink, dto => dto.MapFrom(vm => new Link()
				{
					Relationship = "self",
					Href = string.Format("/InvestigationProjects/{0}/DocumentManager", vm.Id),
				}))
				.ForPath(vm => vm.DocumentProductionRequestLinks, dto => dto.MapFrom(vm => new Links()
				{
					Link = new Link()
					{
						Relationship = "self",
						Href = string.Format("/InvestigationProjects/{0}/DocumentProductionRequests", vm.Id),
					}
				}))
				.ForPath(vm => vm.EntityLinks, dto => dto.MapFrom(vm => new Links()
				{
					Link = new Link()
					{
						Relationship = "self",
						Href = string.Format("/InvestigationProjects/{0}/Entities", vm.Id),
					}
				}))
				.ForPath(vm => vm.EntityTypeLinks, dto => dto.MapFrom(vm => new Links()
				{
					Link = new Link()
					{
						Relationship = "self",
						Href = string.Format("/InvestigationProjects/{0}/EntityTypes", vm.Id),
					}
				}))
				.ForPath(vm => vm.EvidenceLinks, dto => dto.MapFrom(vm => new Links()
				{
					Link = new Link()
					{
						Relationship = "self",
						Href = string.Format("/InvestigationProjects/{0}/Evidences", vm.Id),
					}
				}))
				.ForPath(vm => vm.FactLinks, dto => dto.MapFrom(vm => new Links()
				{
					Link = new Link()
					{
						Relationship = "self",
						Href = string.Format("/InvestigationProjects/{0}/Facts", vm.Id),
					}
				}))
				.ForPath(vm => vm.FormLinks, dto => dto.MapFrom(vm => new Links()
				{
					Link = new Link()
					{
						Relationship = "self",
						Href = string.Format("/InvestigationProjects/{0}/Forms", vm.Id),
					}
				}))
				.ForPath(vm => vm.GpsTrackerLinks, dto => dto.MapFrom(vm => new Links()
				{
					Link = new Link()
					{
						Relationship = "self",
						Href = string.Format("/InvestigationProjects/{0}/GpsTrackers", vm.Id),
					}
				}))
				.ForPath(vm => vm.IgnoreWordsLinks, dto => dto.MapFrom(vm => new Links()
				{
					Link = new Link()
					{
						Relationship = "self",
						Href = string.Format("/InvestigationProjects/{0}/IgnoreWords", vm.Id),
					}
				}))
				.ForPath(vm => vm.InvestigationActionItemLinks, dto => dto.MapFrom(vm => new Links()
				{
					Link = new Link()
					{
						Relationship = "self",
						Href = string.Format("/InvestigationProjects/{0}/InvestigationActionItems", vm.Id),
					}
				}))
				.ForPath(vm => vm.InvestigationDocumentExportLinks, dto => dto.MapFrom(vm => new Links()
				{
					Link = new Link()
					{
						Relationship = "self",
						Href = string.Format("/InvestigationProjects/{0}/InvestigationDocumentExports", vm.Id),
					}
				}))
				.ForPath(vm => vm.InvestigationNumberLinks, dto => dto.MapFrom(vm => new Links()
				{
					Link = new Link()
					{
						Relationship = "self",
						Href = string.Format("/InvestigationProjects/{0}/InvestigationNumbers", vm.Id),
					}
				}))
				.ForPath(vm => vm.InvestigationTypeLinks, dto => dto.MapFrom(vm => new Links()
				{
					Link = new Link()
					{
						Relationship = "self",
						Href = string.Format("/InvestigationProjects/{0}/InvestigationTypes", vm.Id),
					}
				}))
				.ForPath(vm => vm.MailCoverLinks, dto => dto.MapFrom(vm => new Links()
				{
					Link = new Link()
					{
						Relationship = "self",
						Href = string.Format("/InvestigationProjects/{0}/MailCovers", vm.Id),
					}
				}))
				.ForPath(vm => vm.MetadataLink, dto => dto.MapFrom(vm => new Link()
				{
					Relationship = "self",
					Href = string.Format("/InvestigationProjects/{0}/Metadata", vm.Id),
				}))
				.ForPath(vm => vm.PhoneTollLinks, dto => dto.MapFrom(vm => new Links()
				{
					Link = new Link()
					{
						Relationship = "self",
						Href = string.Format("/InvestigationProjects/{0}/PhoneTolls", vm.Id),
					}
				}))
				.ForPath(vm => vm.PiiRedactionTypeLink, dto => dto.MapFrom(vm => new Link()
				{
					Relationship = "self",
					Href = string.Format("/InvestigationProjects/{0}/PiiRedactionType", vm.Id),
				}))
				.ForPath(vm => vm.ReportLinks, dto => dto.MapFrom(vm => new Links()
				{
					Link = new Link()
					{
						Relationship = "self",
						Href = string.Format("/InvestigationProjects/{0}/Reports", vm.Id),
					}
				}))
				.ForPath(vm => vm.SearchWarrantLinks, dto => dto.MapFrom(vm => new Links()
				{
					Link = new Link()
					{
						Relationship = "self",
						Href = string.Format("/InvestigationProjects/{0}/SearchWarrants", vm.Id),
					}
				}))
				.ForPath(vm => vm.SpellingWordsLinks, dto => dto.MapFrom(vm => new Links()
				{
					Link = new Link()
					{
						Relationship = "self",
						Href = string.Format("/InvestigationProjects/{0}/SpellingWords", vm.Id),
					}
				}))
				.ForPath(vm => vm.TagLinks, dto => dto.MapFrom(vm => new Links()
				{
					Link = new Link()
					{
						Relationship = "self",
						Href = string.Format("/Taggables/{0}/Tags", vm.Id),
					}
				}))
				.ForPath(vm => vm.UndercoverOperationLinks, dto => dto.MapFrom(vm => new Links()
				{
					Link = new Link()
					{
						Relationship = "self",
						Href = string.Format("/InvestigationProjects/{0}/UndercoverOperations", vm.Id),
					}
				}));
		}
	}
}
