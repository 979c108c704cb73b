using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.Entities.Dto;
using System;
using System.CodeDom.Compiler;

namespace SolreTro.Entities.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DeviceIDProfile : Profile
    {
        public DeviceIDProfile()
        {
            this.CreateMap<DeviceID, DeviceIDViewModel>()
                .ReverseMap()
                .ForPath(vm => vm.ActionItemLinks, dto => dto.MapFrom(vm => new Links() { Link = new Link() { Relationship = "self", Href = String.Format("/Entities/{0}/ActionItems", vm.Id) } }))
                .ForPath(vm => vm.DeviceIDLinks, dto => dto.MapFrom(vm => new Links() { Link = new Link() { Relationship = "self", Href = String.Format("/Entities/{0}/DeviceIDs", vm.Id) } }))
                .ForPath(vm => vm.EntityIdentifierLinks, dto => dto.MapFrom(vm => new Links() { Link = new Link() { Relationship = "self", Href = String.Format("/Entities/{0}/EntityIdentifiers", vm.Id) } }))
                .ForPath(vm => vm.EntityLinks, dto => dto.MapFrom(vm => new Links() { Link = new Link() { Relationship = "self", Href = String.Format("/Entities/{0}/Entities", vm.Id) } }))
                .ForPath(vm => vm.RelatedEntityLinks, dto => dto.MapFrom(vm => new Links() { Link = new Link() { Relationship = "self", Href = String.Format("/Entities/{0}/RelatedEntities", vm.Id) } }));
        }
    }
}
