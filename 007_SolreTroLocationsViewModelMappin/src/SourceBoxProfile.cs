namespace SolreTro.Locations.ViewModel.Mapping;

[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class SourceBoxProfile : AutoMapper.Profile
{
	public SourceBoxProfile()
	{
		CreateMap<SolreTro.Locations.Dto.SourceBox, SourceBoxViewModel>()
			.ReverseMap()
			.ForPath(vm => vm.DocumentBaseLinks, dto => dto.MapFrom(vm => new SolreTro.DataTypes.Links
				{
					Link = new SolreTro.DataTypes.Link
					{
						Relationship = "self",
						Href = string.Format("/SourceBoxes/{0}/DocumentBases", vm.Id)
					}
				}))
			.ForPath(vm => vm.NoteLinks, dto => dto.MapFrom(vm => new SolreTro.DataTypes.Links
				{
					Link = new SolreTro.DataTypes.Link
					{
						Relationship = "self",
						Href = string.Format("/Noteables/{0}/Notes", vm.Id)
					}
				}))
			.ForPath(vm => vm.SourceBuildingLink, dto => dto.MapFrom(vm => new SolreTro.DataTypes.Link
				{
					Relationship = "self",
					Href = string.Format("/SourceBoxes/{0}/SourceBuilding", vm.Id)
				})) 
			.ForPath(vm => vm.SourceContainerLinks, dto => dto.MapFrom(vm => new SolreTro.DataTypes.Links
				{
					Link = new SolreTro.DataTypes.Link
					{
						Relationship = "self",
						Href = string.Format("/SourceBoxes/{0}/SourceContainers", vm.Id)
					}
				})) 
			.ForPath(vm => vm.SourceRoomLink, dto => dto.MapFrom(vm => new SolreTro.DataTypes.Link
				{
					Relationship = "self",
					Href = string.Format("/SourceBoxes/{0}/SourceRoom", vm.Id)
				})) 
			.ForPath(vm => vm.SourceShelfLink, dto => dto.MapFrom(vm => new SolreTro.DataTypes.Link
				{
					Relationship = "self",
					Href = string.Format("/SourceBoxes/{0}/SourceShelf", vm.Id)
				})) 
			.ForPath(vm => vm.TagLinks, dto => dto.MapFrom(vm => new SolreTro.DataTypes.Links
				{
					Link = new SolreTro.DataTypes.Link
					{
						Relationship = "self",
						Href = string.Format("/Taggables/{0}/Tags", vm.Id)
					}
				}));
	}
}
