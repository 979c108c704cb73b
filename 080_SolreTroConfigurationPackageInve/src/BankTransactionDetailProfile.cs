using System.Linq.Expressions;

using AutoMapper;

using SolreTro.ConfigurationPackage.Investigation.Dto;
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

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
	/// <summary>
	/// Class BankTransactionDetailProfile.
	/// Implements the <see cref="AutoMapper.Profile" />
	/// </summary>
	/// <seealso cref="AutoMapper.Profile" />
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
	public class BankTransactionDetailProfile : Profile
	{
		/// <summary>
		/// BankTransactionDetail mappings
		/// </summary>
		public BankTransactionDetailProfile()
		{
			CreateMap<BankTransactionDetail, BankTransactionDetailViewModel>()
				.ForMember(vm => vm.CiteDate, opt => {
					 opt.MapFrom((dto, vm, _, context) => {
                            if (dto.CiteDate != null)
                                return context.Mapper.Map<DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.CiteDate);

                            return null;
                        });
				})
				.ReverseMap()
				.ForPath(vm => vm.ActionItemLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Evidences/{0}/ActionItems", vm.Id) } }))
				.ForPath(vm => vm.CourtEvidenceLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Evidences/{0}/CourtEvidences", vm.Id) } }))
				.ForPath(vm => vm.DocumentBaseLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/BankTransactionDetails/{0}/DocumentBase", vm.Id) }))
				.ForPath(vm => vm.DocumentPageFragmentLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/Evidences/{0}/DocumentPageFragment", vm.Id) }))
				.ForPath(vm => vm.EntityIdentifierLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Evidences/{0}/EntityIdentifiers", vm.Id) } }))
				.ForPath(vm => vm.EvidenceLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Evidences/{0}/Evidences", vm.Id) } }))
				.ForPath(vm => vm.EvidenceTypeLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/Evidences/{0}/EvidenceType", vm.Id) }))
				.ForPath(vm => vm.FactLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Evidences/{0}/Facts", vm.Id) } }))
				.ForPath(vm => vm.InvestigationProjectLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/Evidences/{0}/InvestigationProject", vm.Id) }))
				.ForPath(vm => vm.InvestigationReportParagraphLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/Evidences/{0}/InvestigationReportParagraph", vm.Id) }))
				.ForPath(vm => vm.RelatedEntityLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Evidences/{0}/RelatedEntities", vm.Id) } }))
				.ForPath(vm => vm.RelatedEvidenceLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Evidences/{0}/RelatedEvidences", vm.Id) } }))
				;
		}
	}
}
