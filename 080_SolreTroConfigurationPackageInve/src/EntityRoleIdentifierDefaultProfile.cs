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
public class EntityRoleIdentifierDefaultProfile : AutoMapper.Profile
{
    #region Constructors

    public EntityRoleIdentifierDefaultProfile()
    {
        this.CreateMap<EntityRoleIdentifierDefault, EntityRoleIdentifierDefaultViewModel>()
            .ReverseMap()
            .ForPath(vm => vm.EntityRoleTypeLinks, dto => dto.MapFrom(vm => new Links{Link = new Link { Relationship="self", Href=string.Format("/EntityRoleIdentifierDefaults/{0}/EntityRoleTypes", vm.Id)}}))
            .ForPath(vm => vm.EntityTypeLinks, dto => dto.MapFrom(vm => new Links{Link = new Link { Relationship="self", Href=string.Format("/EntityRoleIdentifierDefaults/{0}/EntityTypes", vm.Id)}}));
    }
    #endregion //Constructors
}
