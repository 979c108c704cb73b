namespace SolreTro.Platform.ViewModel.Mapping;

using AutoMapper;
using global::SolreTro.DataTypes;
using global::SolreTro.DataTypes.ViewModel.Mapping;
using global::SolreTro.Documents.ViewModel.Mapping;
using global::SolreTro.Platform.Dto;
using global::System.CodeDom.Compiler;

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class ProjectProfile : Profile
{
	public ProjectProfile()
	{
		CreateMap<Project, ProjectViewModel>()
			.ReverseMap()
			.ForPath(vm => vm.ConfigurationPackageLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/Projects/{0}/ConfigurationPackage", vm.Id) }))
			.ForPath(vm => vm.IgnoreWordsLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Projects/{0}/IgnoreWords", vm.Id) } }))
			.ForPath(vm => vm.ImportFileTypeLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Projects/{0}/ImportFileTypes", vm.Id) } }))
			.ForPath(vm => vm.MetadataLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/Projects/{0}/Metadata", vm.Id) }))
			.ForPath(vm => vm.SpellingSuggestionLinks, dto => dto.MapFrom(vm => new Links{ Link = new Link { Relationship = "self", Href = string.Format("/Projects/{0}/SpellingSuggestions", vm.Id) }}))
			.ForPath(vm => vm.SpellingWordsLinks, dto => dto.MapFrom(vm => new Links{ Link = new Link { Relationship = "self", Href = string.Format("/Projects/{0}/SpellingWords", vm.Id) }}));
	}
}
