namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping;

using AutoMapper;
using global::SolreTro.DataTypes;
using System.CodeDom.Compiler;


[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class ChargedEntitySentencingProfile : Profile
{
	public ChargedEntitySentencingProfile()
	{
		CreateMap<Dto.ChargedEntitySentencing, ChargedEntitySentencingViewModel>()
			.ReverseMap()
			.ForPath(vm => vm.SentencingLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/ChargedEntitySentencings/{0}/Sentencing", vm.Id) }))
			;
	}
}
