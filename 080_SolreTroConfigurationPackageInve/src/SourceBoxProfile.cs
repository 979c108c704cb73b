using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using System.CodeDom.Compiler;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping;

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class SourceBoxProfile : Profile
{
    public SourceBoxProfile()
    {
        CreateMap<SourceBox, SourceBoxViewModel>()
            .ReverseMap()
        ;
    }
}
