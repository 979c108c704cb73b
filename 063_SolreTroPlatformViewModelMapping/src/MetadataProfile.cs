using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DataTypes.Mapping;
using SolreTro.DataTypes.Mapping.Constructors;
using SolreTro.Documents.ViewModel.Mapping;
using System.ComponentModel.DataAnnotations;
using System.CodeDom.Compiler;

namespace SolreTro.Platform.ViewModel.Mapping
{
	///<summary>
	///	A code generated AutoMapper class for mapping between <see cref="SolreTro.Platform.Dto.Metadata"/> and <see cref="MetadataViewModel"/>
	///</summary>
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class MetadataProfile : Profile
	{
		///<summary>
		///	Generates a new instance of the <see cref="MetadataProfile"/> with mappings between the required objects
		///</summary>
		public MetadataProfile()
		{
			CreateMap<SolreTro.Platform.Dto.Metadata, MetadataViewModel>()
.ReverseMap()
			.ForPath(vm => vm.ListLinks, dto => dto.MapFrom(vm => new Links() { Link = new Link() { Relationship = "self", Href = string.Format("/Metadatas/{0}/Lists", vm.Id) } }));
		}
	}
}
