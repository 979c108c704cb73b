using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.DataTypes.ViewModel.Mapping;
using SolreTro.Documents.ViewModel.Mapping;
using SolreTro.Entities.ViewModel.Mapping;
using SolreTro.Locations.ViewModel;
using SolreTro.Locations.ViewModel.Mapping;
using SolreTro.Platform.ViewModel.Mapping;
using SolreTro.Project.ViewModel.Mapping;
using SolreTro.DataTypes;
using SolreTro.Locations.Dto;


namespace SolreTro.Locations.ViewModel.Mapping
{
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class SourceContainerProfile : Profile
	{
		public SourceContainerProfile()
		{
			CreateMap<SolreTro.Locations.Dto.SourceContainer, SourceContainerViewModel>()
				.ReverseMap()
				.ForPath<SolreTro.DataTypes.Links>(vm => vm.ChildSourceContainerListLinks, dto => dto.MapFrom<SolreTro.DataTypes.Links>(vm => new SolreTro.DataTypes.Links()
				{
					Link = new SolreTro.DataTypes.Link()
					{
						Relationship = "self",
						Href = string.Format("/SourceContainers/{0}/ChildSourceContainerLists", vm.Id),
					},
				}))
				.ForPath<SolreTro.DataTypes.Links>(vm => vm.DocumentBaseLinks, dto => dto.MapFrom<SolreTro.DataTypes.Links>(vm => new SolreTro.DataTypes.Links()
				{
					Link = new SolreTro.DataTypes.Link()
					{
						Relationship = "self",
						Href = string.Format("/SourceContainers/{0}/DocumentBases", vm.Id),
					},
				}))
				.ForPath<SolreTro.DataTypes.Links>(vm => vm.NoteLinks, dto => dto.MapFrom<SolreTro.DataTypes.Links>(vm => new SolreTro.DataTypes.Links()
				{
					Link = new SolreTro.DataTypes.Link()
					{
						Relationship = "self",
						Href = string.Format("/Noteables/{0}/Notes", vm.Id),
					},
				}))
				.ForPath<SolreTro.DataTypes.Link>(vm => vm.ParentSourceContainerLink, dto => dto.MapFrom<SolreTro.DataTypes.Link>(vm => new SolreTro.DataTypes.Link()
				{
					Relationship = "self",
					Href = string.Format("/SourceContainers/{0}/ParentSourceContainer", vm.Id),
				}))
				.ForPath<SolreTro.DataTypes.Link>(vm => vm.SourceBoxLink, dto => dto.MapFrom<SolreTro.DataTypes.Link>(vm => new SolreTro.DataTypes.Link()
				{
					Relationship = "self",
					Href = string.Format("/SourceContainers/{0}/SourceBox", vm.Id),
				}))
				.ForPath<SolreTro.DataTypes.Link>(vm => vm.SourceBuildingLink, dto => dto.MapFrom<SolreTro.DataTypes.Link>(vm => new SolreTro.DataTypes.Link()
				{
					Relationship = "self",
					Href = string.Format("/SourceContainers/{0}/SourceBuilding", vm.Id),
				}))
				.ForPath<SolreTro.DataTypes.Link>(vm => vm.SourceContainerTypeLink, dto => dto.MapFrom<SolreTro.DataTypes.Link>(vm => new SolreTro.DataTypes.Link()
				{
					Relationship = "self",
					Href = string.Format("/SourceContainers/{0}/SourceContainerType", vm.Id),
				}))
				.ForPath<SolreTro.DataTypes.Link>(vm => vm.SourceRoomLink, dto => dto.MapFrom<SolreTro.DataTypes.Link>(vm => new SolreTro.DataTypes.Link()
				{
					Relationship = "self",
					Href = string.Format("/SourceContainers/{0}/SourceRoom", vm.Id),
				}))
				.ForPath<SolreTro.DataTypes.Link>(vm => vm.SourceShelfLink, dto => dto.MapFrom<SolreTro.DataTypes.Link>(vm => new SolreTro.DataTypes.Link()
				{
					Relationship = "self",
					Href = string.Format("/SourceContainers/{0}/SourceShelf", vm.Id),
				}))
				.ForPath<SolreTro.DataTypes.Links>(vm => vm.TagLinks, dto => dto.MapFrom<SolreTro.DataTypes.Links>(vm => new SolreTro.DataTypes.Links()
				{
					Link = new SolreTro.DataTypes.Link()
					{
						Relationship = "self",
						Href = string.Format("/Taggables/{0}/Tags", vm.Id),
					},
				}));
		}
	}
}
