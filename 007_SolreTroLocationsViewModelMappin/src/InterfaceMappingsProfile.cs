namespace SolreTro.Locations.ViewModel.Mapping;

[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class InterfaceMappingsProfile :AutoMapper.Profile
{
	public InterfaceMappingsProfile()
	{
		CreateMap<SolreTro.Locations.Dto.SourceBox, SolreTro.Locations.ISourceBox>().As<SolreTro.Locations.ViewModel.SourceBoxViewModel>();
		CreateMap<SolreTro.Locations.Dto.SourceBuilding, SolreTro.Locations.ISourceBuilding>().As<SolreTro.Locations.ViewModel.SourceBuildingViewModel>();
		CreateMap<SolreTro.Locations.Dto.SourceBuilding, SolreTro.Locations.ISourceLocation>().As<SolreTro.Locations.ViewModel.SourceBuildingViewModel>();
		CreateMap<SolreTro.Locations.Dto.SourceContainer, SolreTro.Locations.ISourceContainer>().As<SolreTro.Locations.ViewModel.SourceContainerViewModel>();
		CreateMap<SolreTro.Locations.Dto.SourceContainerType, SolreTro.Locations.ISourceContainerType>().As<SolreTro.Locations.ViewModel.SourceContainerTypeViewModel>();
		CreateMap<SolreTro.Locations.Dto.SourceRoom, SolreTro.Locations.ISourceLocation>().As<SolreTro.Locations.ViewModel.SourceRoomViewModel>();
		CreateMap<SolreTro.Locations.Dto.SourceRoom, SolreTro.Locations.ISourceRoom>().As<SolreTro.Locations.ViewModel.SourceRoomViewModel>();
		CreateMap<SolreTro.Locations.Dto.SourceShelf, SolreTro.Locations.ISourceShelf>().As<SolreTro.Locations.ViewModel.SourceShelfViewModel>();
	}
}
