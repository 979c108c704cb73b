using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Entities.Dto;

namespace SolreTro.Entities.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class PersonProfile : Profile
    {
       
        public PersonProfile()
        {
            CreateMap<Person, PersonViewModel>().ForMember(vm => vm.DobFuzzyDate, opt =>
            {
                opt.MapFrom((dto, vm, destMember, context) =>
                {
                    if (dto.DobFuzzyDate != null)
                        return context.Mapper.Map<FuzzyDateTimeOffset>(dto.DobFuzzyDate);
                    return null;
                });
            }).ReverseMap().ForPath(dto => dto.ActionItemLinks, dto=>dto.MapFrom(vm=> new SolreTro.DataTypes.Links { Link = new SolreTro.DataTypes.Link{Relationship="self" ,Href = string.Format("/Entities/{0}/ActionItems", vm.Id) } })).ForPath(dto => dto.EntityIdentifierLinks, dto=>dto.MapFrom(vm=> new SolreTro.DataTypes.Links { Link = new SolreTro.DataTypes.Link{Relationship="self" ,Href = string.Format("/Entities/{0}/EntityIdentifiers", vm.Id) } })).ForPath(dto => dto.EntityLinks, dto=>dto.MapFrom(vm=> new SolreTro.DataTypes.Links { Link = new SolreTro.DataTypes.Link{Relationship="self" ,Href = string.Format("/Entities/{0}/Entities", vm.Id) } })).ForPath(dto => dto.GpsTrackerLinks, dto=>dto.MapFrom(vm=> new SolreTro.DataTypes.Links { Link = new SolreTro.DataTypes.Link{Relationship="self" ,Href = string.Format("/GpsEntities/{0}/GpsTrackers", vm.Id) } })).ForPath(dto => dto.IdentityBaseLink, dto=>dto.MapFrom(vm=> new SolreTro.DataTypes.Link{Relationship="self" ,Href = string.Format("/Persons/{0}/IdentityBase", vm.Id) })).ForPath(dto => dto.PersonLinks, dto=>dto.MapFrom(vm=> new SolreTro.DataTypes.Links { Link = new SolreTro.DataTypes.Link{Relationship="self" ,Href = string.Format("/Entities/{0}/Persons", vm.Id) } })).ForPath(dto => dto.RelatedEntityLinks, dto=>dto.MapFrom(vm=> new SolreTro.DataTypes.Links { Link = new SolreTro.DataTypes.Link{Relationship="self" ,Href = string.Format("/Entities/{0}/RelatedEntities", vm.Id) } }));
        }
    }
}
