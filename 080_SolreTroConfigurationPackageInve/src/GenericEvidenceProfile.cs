using AutoMapper;
using System.CodeDom.Compiler;
using System.Linq.Expressions;

using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Entities.ViewModel;
using SolreTro.Financials.ViewModel;
using SolreTro.Documents.ViewModel;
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

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class GenericEvidenceProfile : Profile
	{
		public GenericEvidenceProfile()
		{
			CreateMap<Dto.GenericEvidence, GenericEvidenceViewModel>()
				.ForMember(vm => vm.CiteDate, opt =>
					opt.MapFrom((dto, vm, destMember, context) =>
					{
						if (dto.CiteDate != null)
						{
							return context.Mapper.Map<FuzzyDateTimeOffset>(dto.CiteDate);
						}

						return null;
					}))
                .ReverseMap()
				.ForPath(vm => vm.ActionItemLinks, opt =>
					opt.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Evidences/{0}/ActionItems", vm.Id) } }))
				.ForPath(vm => vm.CourtEvidenceLinks, opt =>
					opt.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Evidences/{0}/CourtEvidences", vm.Id) } }))
				.ForPath(vm => vm.DocumentBaseLink, opt =>
					opt.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/GenericEvidences/{0}/DocumentBase", vm.Id) }))
				.ForPath(vm => vm.DocumentPageFragmentLink, opt =>
					opt.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/Evidences/{0}/DocumentPageFragment", vm.Id) }))
				.ForPath(vm => vm.EntityIdentifierLinks, opt =>
					opt.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Evidences/{0}/EntityIdentifiers", vm.Id) } }))
				.ForPath(vm => vm.EvidenceLinks, opt =>
					opt.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Evidences/{0}/Evidences", vm.Id) } }))
				.ForPath(vm => vm.EvidenceTypeLink, opt =>
					opt.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/Evidences/{0}/EvidenceType", vm.Id) }))
				.ForPath(vm => vm.FactLinks, opt =>
					opt.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Evidences/{0}/Facts", vm.Id) } }))
				.ForPath(vm => vm.InvestigationProjectLink, opt =>
					opt.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/Evidences/{0}/InvestigationProject", vm.Id) }))
				.ForPath(vm => vm.InvestigationReportParagraphLink, opt =>
					opt.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/Evidences/{0}/InvestigationReportParagraph", vm.Id) }))
				.ForPath(vm => vm.RelatedEntityLinks, opt =>
					opt.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Evidences/{0}/RelatedEntities", vm.Id) } }))
				.ForPath(vm => vm.RelatedEvidenceLinks, opt =>
					opt.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Evidences/{0}/RelatedEvidences", vm.Id) } }));
		}
	}
}
