using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DataTypes.Mapping;
using SolreTro.DataTypes.Mapping.Constructors;
using System.ComponentModel.DataAnnotations;
using System.CodeDom.Compiler;

namespace SolreTro.Platform.ViewModel.Mapping
{
	///<summary>
	///	A code generated AutoMapper class for mapping between <see cref="SolreTro.Platform.Dto.NamedItem"/> and <see cref="NamedItemViewModel"/>
	///</summary>
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class NamedItemProfile : Profile
	{
		///<summary>
		///	Generates a new instance of the <see cref="NamedItemProfile"/> with mappings between the required objects
		///</summary>
		public NamedItemProfile()
		{
			CreateMap<SolreTro.Platform.Dto.NamedItem, NamedItemViewModel>()
.ReverseMap()
			.ForPath(vm => vm.ValueLink, dto => dto.MapFrom(vm => new Link() { Relationship = "self", Href = string.Format("/NamedItems/{0}/Value", vm.Id) }));
		}
	}
}
