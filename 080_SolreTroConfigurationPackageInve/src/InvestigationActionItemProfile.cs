using AutoMapper;
using System.CodeDom.Compiler;
using DtoInvestigationActionItem = SolreTro.ConfigurationPackage.Investigation.Dto.InvestigationActionItem;
using Links = SolreTro.DataTypes.Links;
using Link = SolreTro.DataTypes.Link;
using FuzzyDateTimeOffset = SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class InvestigationActionItemProfile : Profile
    {
        public InvestigationActionItemProfile()
        {
            CreateMap<DtoInvestigationActionItem, InvestigationActionItemViewModel>()
                .ForMember(vm => vm.DateCompleted, opt => opt.MapFrom((dto, vm, destMember, context) =>
                {
                    return dto.DateCompleted != null ? context.Mapper.Map<FuzzyDateTimeOffset>(dto.DateCompleted) : null;
                }))
                .ForMember(vm => vm.DateDue, opt => opt.MapFrom((dto, vm, destMember, context) =>
                {
                    return dto.DateDue != null ? context.Mapper.Map<FuzzyDateTimeOffset>(dto.DateDue) : null;
                }))
                .ReverseMap()
                .ForPath(vm => vm.AssignedToUserLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/InvestigationActionItems/{0}/AssignedToUser", vm.Id) }))
                .ForPath(vm => vm.DocumentPageAnnotationBaseLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/InvestigationActionItems/{0}/DocumentPageAnnotationBase", vm.Id) }))
                .ForPath(vm => vm.EntityLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/ActionItems/{0}/Entities", vm.Id) } }))
                .ForPath(vm => vm.EvidenceLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/ActionItems/{0}/Evidences", vm.Id) } }))
                .ForPath(vm => vm.InvestigationProjectLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/InvestigationActionItems/{0}/InvestigationProject", vm.Id) }))
                .ForPath(vm => vm.PriorityLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/InvestigationActionItems/{0}/Priority", vm.Id) }))
                .ForPath(vm => vm.TagLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Taggables/{0}/Tags", vm.Id) } }));
        }
    }
}
