using System.CodeDom.Compiler;

using AutoMapper;

using SolreTro.DataTypes.Mapping.Constructors;
using SolreTro.Documents.Dto;


namespace SolreTro.Documents.ViewModel.Mapping
{
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class ItemKeyContainerProfile : Profile
	{
		public ItemKeyContainerProfile()
		{
			CreateMap(typeof(ItemKeyContainer), typeof(ItemKeyContainerViewModel<>))
				.ReverseMap()
				.ConstructUsing(GenericToDtoConstructor<ItemKeyContainer>.Construct);
		}
	}
}
