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
	///	A code generated AutoMapper class for mapping between <see cref="SolreTro.Platform.Dto.Node"/> and <see cref="NodeViewModel"/>
	///</summary>
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class NodeProfile : Profile
	{
		///<summary>
		///	Generates a new instance of the <see cref="NodeProfile"/> with mappings between the required objects
		///</summary>
		public NodeProfile()
		{
			CreateMap<SolreTro.Platform.Dto.Node, NodeViewModel>()
.ReverseMap()
			.ForPath(vm => vm.PlatformLink, dto => dto.MapFrom(vm => new Link() { Relationship = "self", Href = string.Format("/Nodes/{0}/Platform", vm.Id) }));
		}
	}
}
