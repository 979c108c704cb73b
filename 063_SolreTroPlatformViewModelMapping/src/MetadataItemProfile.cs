using AutoMapper;
using SolreTro.DataTypes.Mapping;
using SolreTro.DataTypes.Mapping.Constructors;
using System.ComponentModel.DataAnnotations;
using System.CodeDom.Compiler;

namespace SolreTro.Platform.ViewModel.Mapping
{
	///<summary>
	///	A code generated AutoMapper class for mapping between <see cref="SolreTro.Platform.Dto.MetadataItem"/> and <see cref="MetadataItemViewModel"/>
	///</summary>
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class MetadataItemProfile : Profile
	{
		///<summary>
		///	Generates a new instance of the <see cref="MetadataItemProfile"/> with mappings between the required objects
		///</summary>
		public MetadataItemProfile()
		{
			CreateMap<SolreTro.Platform.Dto.MetadataItem, MetadataItemViewModel>()
.ReverseMap();
		}
	}
}
