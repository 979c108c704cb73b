using AutoMapper;
using System.CodeDom.Compiler;

namespace SolreTro.Locations.ViewModel.Mapping;

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class SourceShelfProfile : Profile
{
    public SourceShelfProfile()
    {
        CreateMap<SolreTro.Locations.Dto.SourceShelf, SolreTro.Locations.ViewModel.SourceShelfViewModel>()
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
                    Href = string.Format("/SourceShelfs/{0}/SourceBoxes", vm.Id)
                }
            }))
            .ForPath(vm => vm.SourceBuildingLink, dto => dto.MapFrom(vm => new DataTypes.Link
            {
                Relationship = "self",
                Href = string.Format("/SourceShelfs/{0}/SourceBuilding", vm.Id)
            }))
            .ForPath(vm => vm.SourceContainerLinks, dto => dto.MapFrom(vm => new DataTypes.Links
            {
                Link = new DataTypes.Link()
                {
                    Relationship = "self",
                    Href = string.Format("/SourceShelfs/{0}/SourceContainers", vm.Id)
                }
            }))
            .ForPath(vm => vm.SourceRoomLink, dto => dto.MapFrom(vm => new DataTypes.Link
            {
                Relationship = "self",
                Href = string.Format("/SourceShelfs/{0}/SourceRoom", vm.Id)
            }))
            .ForPath(vm => vm.TagLinks, dto => dto.MapFrom(vm => new DataTypes.Links
            {
                Link = new DataTypes.Link()
                {
                    Relationship = "self",
                    Href = string.Format("/Taggables/{0}/Tags", vm.Id)
                }
            }))
            ;
    }
}
