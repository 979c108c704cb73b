using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using System.CodeDom.Compiler;
namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping;

/// <summary>
/// The mapping profile for the <see cref="UserHandleViewModel"/> class
/// </summary>
[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class UserHandleProfile : Profile
{
	/// <summary>
	/// Initializes a new instance of the <see cref="UserHandleProfile"/> class
	/// </summary>
	public UserHandleProfile()
		{
		this.CreateMap<UserHandle, UserHandleViewModel>()
			.ReverseMap()

			.ForPath(vm => vm.ActionItemLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Entities/{0}/ActionItems", vm.Id) } }))
			.ForPath(vm => vm.DocumentProductionRequestServedToLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Entities/{0}/DocumentProductionRequestServedTos", vm.Id) } }))
			.ForPath(vm => vm.EntityDocumentPageAnnotationLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Entities/{0}/EntityDocumentPageAnnotations", vm.Id) } }))
			.ForPath(vm => vm.EntityIdentifierLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Entities/{0}/EntityIdentifiers", vm.Id) } }))
			.ForPath(vm => vm.EntityLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Entities/{0}/Entities", vm.Id) } }))
			.ForPath(vm => vm.EntityRoleTypeLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Entities/{0}/EntityRoleTypes", vm.Id) } }))
			.ForPath(vm => vm.EvidenceLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Entities/{0}/Evidences", vm.Id) } }))
			.ForPath(vm => vm.FactLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Entities/{0}/Facts", vm.Id) } }))
			.ForPath(vm => vm.MailCoverItemFromLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Entities/{0}/MailCoverItemFroms", vm.Id) } }))
			.ForPath(vm => vm.MailCoverItemToLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Entities/{0}/MailCoverItemTos", vm.Id) } }))
			.ForPath(vm => vm.RelatedEntityLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Entities/{0}/RelatedEntities", vm.Id) } }))
			.ForPath(vm => vm.SearchWarrantEntitiesPossiblePresentLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Entities/{0}/SearchWarrantEntitiesPossiblePresents", vm.Id) } }))
			.ForPath(vm => vm.SearchWarrantEntitiesPresentLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Entities/{0}/SearchWarrantEntitiesPresents", vm.Id) } }))
			.ForPath(vm => vm.SearchWarrantSearchLocationLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Entities/{0}/SearchWarrantSearchLocations", vm.Id) } }))
			.ForPath(vm => vm.UndercoverOperationEntitiesPossiblePresentLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Entities/{0}/UndercoverOperationEntitiesPossiblePresents", vm.Id) } }))
			.ForPath(vm => vm.UndercoverOperationEntitiesPresentLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Entities/{0}/UndercoverOperationEntitiesPresents", vm.Id) } }));
		}
	}
