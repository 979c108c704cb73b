using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.DataTypes.ViewModel;
using System.CodeDom.Compiler;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DepositItemProfile : Profile
    {
        public DepositItemProfile()
        {
            CreateMap<DepositItem, DepositItemViewModel>()
                    .ForMember(vm => vm.CiteDate, opt => opt.MapFrom<FuzzyDateTimeOffset>((dto, vm, destMember, context) =>
                    {
                        if (dto.CiteDate == null)
                            return null;
                        return context.Mapper.Map<FuzzyDateTimeOffset>(dto.CiteDate);
                    }))
                
                .ReverseMap()
                .ForPath(dto => dto.ActionItemLinks, opt => opt.MapFrom(vm => new Links() { Link = new Link() { Relationship = "self", Href = string.Format("/Evidences/{0}/ActionItems", vm.Id) } }))
                .ForPath(dto => dto.CourtEvidenceLinks, opt => opt.MapFrom(vm => new Links() { Link = new Link() { Relationship = "self", Href = string.Format("/Evidences/{0}/CourtEvidences", vm.Id) } }))
                .ForPath(dto => dto.DocumentBaseLink, opt => opt.MapFrom(vm => new Link() { Relationship = "self", Href = string.Format("/DepositItems/{0}/DocumentBase", vm.Id) }))
                .ForPath(dto => dto.DocumentPageFragmentLink, opt => opt.MapFrom(vm => new Link() { Relationship = "self", Href = string.Format("/Evidences/{0}/DocumentPageFragment", vm.Id) }))
                .ForPath(dto => dto.EntityIdentifierLinks, opt => opt.MapFrom(vm => new Links() { Link = new Link() { Relationship = "self", Href = string.Format("/Evidences/{0}/EntityIdentifiers", vm.Id) } }))
                .ForPath(dto => dto.EvidenceLinks, opt => opt.MapFrom(vm => new Links() { Link = new Link() { Relationship = "self", Href = string.Format("/Evidences/{0}/Evidences", vm.Id) } }))
                .ForPath(dto => dto.EvidenceTypeLink, opt => opt.MapFrom(vm => new Link() { Relationship = "self", Href = string.Format("/Evidences/{0}/EvidenceType", vm.Id) }))
                .ForPath(dto => dto.FactLinks, opt => opt.MapFrom(vm => new Links() { Link = new Link() { Relationship = "self", Href = string.Format("/Evidences/{0}/Facts", vm.Id) } }))
                .ForPath(dto => dto.InvestigationProjectLink, opt => opt.MapFrom(vm => new Link() { Relationship = "self", Href = string.Format("/Evidences/{0}/InvestigationProject", vm.Id) }))
                .ForPath(dto => dto.InvestigationReportParagraphLink, opt => opt.MapFrom(vm => new Link() { Relationship = "self", Href = string.Format("/Evidences/{0}/InvestigationReportParagraph", vm.Id) }))
                .ForPath(dto => dto.RelatedEntityLinks, opt => opt.MapFrom(vm => new Links() { Link = new Link() { Relationship = "self", Href = string.Format("/Evidences/{0}/RelatedEntities", vm.Id) } }))
                .ForPath(dto => dto.RelatedEvidenceLinks, opt => opt.MapFrom(vm => new Links() { Link = new Link() { Relationship = "self", Href = string.Format("/Evidences/{0}/RelatedEvidences", vm.Id) } }))
                ;
        }
    }
}
