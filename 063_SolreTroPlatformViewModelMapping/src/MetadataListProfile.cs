using AutoMapper;
using SolreTro.DataTypes.Mapping;
using SolreTro.DataTypes.Mapping.Constructors;
using System.ComponentModel.DataAnnotations;
using System.CodeDom.Compiler;

namespace SolreTro.Platform.ViewModel.Mapping
{
	///<summary>
	///	A code generated AutoMapper class for mapping between <see cref="SolreTro.Platform.Dto.MetadataList"/> and <see cref="MetadataListViewModel{TMetadataItemViewModel}"/>
	///</summary>
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class MetadataListProfile : Profile
	{
		///<summary>
		///	Generates a new instance of the <see cref="MetadataListProfile"/> with mappings between the required objects
		///</summary>
		public MetadataListProfile()
		{
			CreateMap(typeof(SolreTro.Platform.Dto.MetadataList), typeof(MetadataListViewModel<>))
.ReverseMap()
			.ConstructUsing(GenericToDtoConstructor<SolreTro.Platform.Dto.MetadataList>.Construct);
		}
	}
}
