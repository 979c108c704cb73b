using AutoMapper;
using System.CodeDom.Compiler;

namespace SolreTro.Locations.ViewModel.Mapping;

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class SourceRoomProfile : Profile
{
    public SourceRoomProfile()
    {
        CreateMap<SolreTro.Locations.Dto.SourceRoom, SolreTro.Locations.ViewModel.SourceRoomViewModel>()
            .ReverseMap()
            .ForPath(vm => vm.NoteLinks, dto => dto.MapFrom(vm => new DataTypes.Links
            {
                Link = new DataTypes.Link()
                {
                    Relationship = "self",
                    Href = string.Format("/Noteables/{0}/Notes", vm.Id)
                }
            }))
            .ForPath(vm => vm.SourceBoxLinks, dto => dto.MapFrom(vm => new DataTypes.Links
            {
                Link = new DataTypes.Link()
                {
                    Relationship = "self",
                    Href = string.Format("/SourceRooms/{0}/SourceBoxes", vm.Id)
                }
            }))
            .ForPath(vm => vm.SourceBuildingLink, dto => dto.MapFrom(vm => new DataTypes.Link
            {
                Relationship = "self",
                Href = string.Format("/SourceRooms/{0}/SourceBuilding", vm.Id)
            }))
            .ForPath(vm => vm.SourceContainerLinks, dto => dto.MapFrom(vm => new DataTypes.Links
            {
                Link = new DataTypes.Link()
                {
                    Relationship = "self",
                    Href = string.Format("/SourceRooms/{0}/SourceContainers", vm.Id)
                }
            }))
            .ForPath(vm => vm.SourceShelfLinks, dto => dto.MapFrom(vm => new DataTypes.Links
            {
                Link = new DataTypes.Link()
                {
                    Relationship = "self",
                    Href = string.Format("/SourceRooms/{0}/SourceShelfs", vm.Id)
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
