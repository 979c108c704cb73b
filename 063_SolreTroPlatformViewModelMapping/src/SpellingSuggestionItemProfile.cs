namespace SolreTro.Platform.ViewModel.Mapping;

using AutoMapper;
using global::SolreTro.DataTypes;
using global::SolreTro.Platform.Dto;
using global::System.CodeDom.Compiler;

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class SpellingSuggestionItemProfile : Profile
{
	public SpellingSuggestionItemProfile()
	{
		CreateMap<SpellingSuggestionItem, SpellingSuggestionItemViewModel>()
			.ReverseMap()
			.ForPath(vm => vm.ProjectLinks, dto => dto.MapFrom(vm => new Links{ Link = new Link { Relationship = "self", Href = string.Format("/SpellingSuggestions/{0}/Projects", vm.Id) }}));
	}
}
