// ReSharper disable once CheckNamespace
namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping;
using System.Text.Json;
using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel.Mapping;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using Configuration = SolreTro.ConfigurationPackage.Investigation;
using ViewModel = SolreTro.ConfigurationPackage.Investigation.ViewModel;

[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class EvidenceEntityTypeProfile : AutoMapper.Profile
{
    #region Constructors

    public EvidenceEntityTypeProfile()
    {
        this.CreateMap<EvidenceEntityType, EvidenceEntityTypeViewModel>()
            .ReverseMap()
            .ForPath(vm => vm.RelatedEntityEvidenceLinks, dto => dto.MapFrom(vm => new Links{Link = new Link { Relationship="self", Href=string.Format("/Evidences/{0}/RelatedEntityEvidences", vm.Id)}}));
    }
    #endregion //Constructors
}
