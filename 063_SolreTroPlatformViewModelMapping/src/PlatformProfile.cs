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
	///	A code generated AutoMapper class for mapping between <see cref="SolreTro.Platform.Dto.Platform"/> and <see cref="PlatformViewModel"/>
	///</summary>
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class PlatformProfile : Profile
	{
		///<summary>
		///	Generates a new instance of the <see cref="PlatformProfile"/> with mappings between the required objects
		///</summary>
		public PlatformProfile()
		{
			CreateMap<SolreTro.Platform.Dto.Platform, PlatformViewModel>()
.ReverseMap()
			.ForPath(vm => vm.EnterpriseLinks, dto => dto.MapFrom(vm => new Links() { Link = new Link() { Relationship = "self", Href = string.Format("/Platforms/{0}/Enterprises", vm.Id) } }))
			.ForPath(vm => vm.MetadataLink, dto => dto.MapFrom(vm => new Link() { Relationship = "self", Href = string.Format("/Platforms/{0}/Metadata", vm.Id) }))
			.ForPath(vm => vm.NodeLinks, dto => dto.MapFrom(vm => new Links() { Link = new Link() { Relationship = "self", Href = string.Format("/Platforms/{0}/Nodes", vm.Id) } }));
		}
	}
}
