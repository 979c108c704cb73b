using AutoMapper;
using System.CodeDom.Compiler;

namespace SolreTro.Locations.ViewModel.Mapping;

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class SourceBuildingProfile : Profile
{
    public SourceBuildingProfile()
    {
        CreateMap<SolreTro.Locations.Dto.SourceBuilding, SolreTro.Locations.ViewModel.SourceBuildingViewModel>()
            .ReverseMap()
            .ForPath(vm => vm.ActionItemLinks, dto => dto.MapFrom(vm => new DataTypes.Links
            {
                Link = new DataTypes.Link()
                {
                    Relationship = "self",
                    Href = string.Format("/Entities/{0}/ActionItems", vm.Id)
                }
            }))
            .ForPath(vm => vm.AddressDetailLink, dto => dto.MapFrom(vm => new DataTypes.Link
            {
                Relationship = "self",
                Href = string.Format("/Addresses/{0}/AddressDetail", vm.Id)
            }))
            .ForPath(vm => vm.EntityIdentifierLinks, dto => dto.MapFrom(vm => new DataTypes.Links
            {
                Link = new DataTypes.Link()
                {
                    Relationship = "self",
                    Href = string.Format("/Entities/{0}/EntityIdentifiers", vm.Id)
                }
            }))
            .ForPath(vm => vm.EntityLinks, dto => dto.MapFrom(vm => new DataTypes.Links
            {
                Link = new DataTypes.Link()
                {
                    Relationship = "self",
                    Href = string.Format("/Entities/{0}/Entities", vm.Id)
                }
            }))
            .ForPath(vm => vm.GpsTrackerItemDetailLinks, dto => dto.MapFrom(vm => new DataTypes.Links
            {
                Link = new DataTypes.Link()
                {
                    Relationship = "self",
                    Href = string.Format("/Addresses/{0}/GpsTrackerItemDetails", vm.Id)
                }
            }))
            .ForPath(vm => vm.NoteLinks, dto => dto.MapFrom(vm => new DataTypes.Links
            {
                Link = new DataTypes.Link()
                {
                    Relationship = "self",
                    Href = string.Format("/Noteables/{0}/Notes", vm.Id)
                }
            }))
            .ForPath(vm => vm.RelatedEntityLinks, dto => dto.MapFrom(vm => new DataTypes.Links
            {
                Link = new DataTypes.Link()
                {
                    Relationship = "self",
                    Href = string.Format("/Entities/{0}/RelatedEntities", vm.Id)
                }
            }))
            .ForPath(vm => vm.SourceBoxLinks, dto => dto.MapFrom(vm => new DataTypes.Links
            {
                Link = new DataTypes.Link()
                {
                    Relationship = "self",
                    Href = string.Format("/SourceBuildings/{0}/SourceBoxes", vm.Id)
                }
            }))
            .ForPath(vm => vm.SourceContainerLinks, dto => dto.MapFrom(vm => new DataTypes.Links
            {
                Link = new DataTypes.Link()
                {
                    Relationship = "self",
                    Href = string.Format("/SourceBuildings/{0}/SourceContainers", vm.Id)
                }
            }))
            .ForPath(vm => vm.SourceRoomLinks, dto => dto.MapFrom(vm => new DataTypes.Links
            {
                Link = new DataTypes.Link()
                {
                    Relationship = "self",
                    Href = string.Format("/SourceBuildings/{0}/SourceRooms", vm.Id)
                }
            }))
            .ForPath(vm => vm.SourceShelfLinks, dto => dto.MapFrom(vm => new DataTypes.Links
            {
                Link = new DataTypes.Link()
                {
                    Relationship = "self",
                    Href = string.Format("/SourceBuildings/{0}/SourceShelfs", vm.Id)
                }
            }))
            .ForPath(vm => vm.TagLinks, dto => dto.MapFrom(vm => new DataTypes.Links
            {
                Link = new DataTypes.Link()
                {
                    Relationship = "self",
                    Href = string.Format("/Taggables/{0}/Tags", vm.Id)
                }
            }));
    }
}
