using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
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
namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping;

/// <summary>
/// The mapping profile for the <see cref="PersonViewModel"/> class
/// </summary>
[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class PersonProfile : Profile
{
	/// <summary>
	/// Initializes a new instance of the <see cref="PersonProfile"/> class
	/// </summary>
	public PersonProfile()
		{
		this.CreateMap<Person, PersonViewModel>()
			.ForMember(vm => vm.DobFuzzyDate, opt => opt.MapFrom((dto, vm, destMember, context) =>
			{
				if (dto.DobFuzzyDate != null)
					{
					return context.Mapper.Map<FuzzyDateTimeOffset>(dto.DobFuzzyDate);
					}

				return null;
			}))
			.ReverseMap()

			.ForPath(vm => vm.ActionItemLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Entities/{0}/ActionItems", vm.Id) } }))
			.ForPath(vm => vm.ChargedEntityLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/PersonBusinesses/{0}/ChargedEntities", vm.Id) } }))
			.ForPath(vm => vm.CourtActivityParticipantLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/Persons/{0}/CourtActivityParticipant", vm.Id) }))
			.ForPath(vm => vm.CustodianOfRecordDocumentLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Persons/{0}/CustodianOfRecordDocuments", vm.Id) } }))
			.ForPath(vm => vm.DocumentPageFragmentAnnotationLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Persons/{0}/DocumentPageFragmentAnnotations", vm.Id) } }))
			.ForPath(vm => vm.DocumentProductionRequestServedToLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Entities/{0}/DocumentProductionRequestServedTos", vm.Id) } }))
			.ForPath(vm => vm.EntityDocumentPageAnnotationLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Entities/{0}/EntityDocumentPageAnnotations", vm.Id) } }))
			.ForPath(vm => vm.EntityIdentifierLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Entities/{0}/EntityIdentifiers", vm.Id) } }))
			.ForPath(vm => vm.EntityLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Entities/{0}/Entities", vm.Id) } }))
			.ForPath(vm => vm.EntityRoleTypeLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Entities/{0}/EntityRoleTypes", vm.Id) } }))
			.ForPath(vm => vm.EvidenceLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Entities/{0}/Evidences", vm.Id) } }))
			.ForPath(vm => vm.FactLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Entities/{0}/Facts", vm.Id) } }))
			.ForPath(vm => vm.IdentityBaseLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/Persons/{0}/IdentityBase", vm.Id) }))
			.ForPath(vm => vm.InvestigationDocumentExportToLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/Persons/{0}/InvestigationDocumentExportTo", vm.Id) }))
			.ForPath(vm => vm.InvestigationNumberLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/Persons/{0}/InvestigationNumber", vm.Id) }))
			.ForPath(vm => vm.InvestigationSummaryReportSubjectLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/PersonBusinesses/{0}/InvestigationSummaryReportSubjects", vm.Id) } }))
			.ForPath(vm => vm.MadeByDocumentPageAnnotationLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Persons/{0}/MadeByDocumentPageAnnotations", vm.Id) } }))
			.ForPath(vm => vm.MailCoverItemFromLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Entities/{0}/MailCoverItemFroms", vm.Id) } }))
			.ForPath(vm => vm.MailCoverItemToLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Entities/{0}/MailCoverItemTos", vm.Id) } }))
			.ForPath(vm => vm.MailCoverLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/PersonBusinesses/{0}/MailCovers", vm.Id) } }))
			.ForPath(vm => vm.PhoneTollOwnerLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/PersonBusinesses/{0}/PhoneTollOwners", vm.Id) } }))
			.ForPath(vm => vm.RelatedEntityLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Entities/{0}/RelatedEntities", vm.Id) } }))
			.ForPath(vm => vm.SearchWarrantEntitiesPossiblePresentLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Entities/{0}/SearchWarrantEntitiesPossiblePresents", vm.Id) } }))
			.ForPath(vm => vm.SearchWarrantEntitiesPresentLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Entities/{0}/SearchWarrantEntitiesPresents", vm.Id) } }))
			.ForPath(vm => vm.SearchWarrantLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Persons/{0}/SearchWarrants", vm.Id) } }))
			.ForPath(vm => vm.SearchWarrantPersonLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Persons/{0}/SearchWarrantPersons", vm.Id) } }))
			.ForPath(vm => vm.SearchWarrantSearchLocationLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Entities/{0}/SearchWarrantSearchLocations", vm.Id) } }))
			.ForPath(vm => vm.TestifyingWitnessLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Persons/{0}/TestifyingWitnesses", vm.Id) } }))
			.ForPath(vm => vm.UndercoverOperationEntitiesPossiblePresentLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Entities/{0}/UndercoverOperationEntitiesPossiblePresents", vm.Id) } }))
			.ForPath(vm => vm.UndercoverOperationEntitiesPresentLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Entities/{0}/UndercoverOperationEntitiesPresents", vm.Id) } }))
			.ForPath(vm => vm.WitnessDocumentLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Witnesses/{0}/WitnessDocuments", vm.Id) } }));
		}
	}
