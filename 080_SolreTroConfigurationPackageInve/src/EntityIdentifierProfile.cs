using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.DataTypes.ViewModel;
using Link = SolreTro.DataTypes.Link;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    /// <summary>Base AutoMapper Profile class EntityIdentifier.</summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class EntityIdentifierProfile : Profile
    {
        /// <summary>Create map.</summary>
        public EntityIdentifierProfile()
        {
            CreateMap<EntityIdentifier, EntityIdentifierViewModel>()
                .ForMember(vm => vm.EndDate, opt => opt.MapFrom((dto, vm, destMember, context) =>
                {
                    return dto.EndDate != null
                        ? context.Mapper.Map<FuzzyDateTimeOffset>(dto.EndDate)
                        : null;
                }))
                .ForMember(vm => vm.StartDate, opt => opt.MapFrom((dto, vm, destMember, context) =>
                {
                    return dto.StartDate != null
                        ? context.Mapper.Map<FuzzyDateTimeOffset>(dto.StartDate)
                        : null;
                }))
                .ReverseMap()
                .ForPath(vm => vm.EntityIdentifierTypeLink, dto => dto.MapFrom(vm => new Link
                {
                    Relationship = "self",
                    Href = string.Format("/EntityIdentifiers/{0}/EntityIdentifierType", vm.Id)
                }))
                .ForPath(vm => vm.EntityLink, dto => dto.MapFrom(vm => new Link
                {
                    Relationship = "self",
                    Href = string.Format("/Entities/{0}/Entity", vm.Id)
                }))
                .ForPath(vm => vm.EntityLinks, dto => dto.MapFrom(vm => new DataTypes.Links
                {
                    Link = new Link
                    {
                        Relationship = "self",
                        Href = string.Format("/Entities/{0}/Entities", vm.Id)
                    }
                }))
                .ForPath(vm => vm.EvidenceLinks, dto => dto.MapFrom(vm => new DataTypes.Links
                {
                    Link = new Link
                    {
                        Relationship = "self",
                        Href = string.Format("/Evidences/{0}/Evidences", vm.Id)
                    }
                }))
                .ForPath(vm => vm.IdentifierEvidenceLinks, dto => dto.MapFrom(vm => new DataTypes.Links
                {
                    Link = new Link
                    {
                        Relationship = "self",
                        Href = string.Format("/EntityIdentifiers/{0}/IdentifierEvidences", vm.Id)
                    }
                }))
                .ForPath(vm => vm.RelatedEntityLinks, dto => dto.MapFrom(vm => new DataTypes.Links
                {
                    Link = new Link
                    {
                        Relationship = "self",
                        Href = string.Format("/Entities/{0}/RelatedEntities", vm.Id)
                    }
                }))
                .ForPath(vm => vm.RelatedEvidenceLinks, dto => dto.MapFrom(vm => new DataTypes.Links
                {
                    Link = new Link
                    {
                        Relationship = "self",
                        Href = string.Format("/Evidences/{0}/RelatedEvidences", vm.Id)
                    }
                }));
        }
    }
}
