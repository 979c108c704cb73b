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
public class EntityRoleTypeProfile : AutoMapper.Profile
{
    #region Constructors

    public EntityRoleTypeProfile()
    {
        this.CreateMap<EntityRoleType, EntityRoleTypeViewModel>()
            .ReverseMap()
            .ForPath(vm => vm.EntityLinks, dto => dto.MapFrom(vm => new Links{Link = new Link { Relationship="self", Href=string.Format("/Entities/{0}/Entities", vm.Id)}}))
            .ForPath(vm => vm.EntityRoleIdentifierDefaultLinks, dto => dto.MapFrom(vm => new Links{Link = new Link { Relationship="self", Href=string.Format("/EntityRoleTypes/{0}/EntityRoleIdentifierDefaults", vm.Id)}}));
    }
    #endregion //Constructors
}
