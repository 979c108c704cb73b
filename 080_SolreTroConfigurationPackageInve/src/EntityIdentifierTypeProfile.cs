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
public class EntityIdentifierTypeProfile : AutoMapper.Profile
{
    #region Constructors

    public EntityIdentifierTypeProfile()
    {
        this.CreateMap<EntityIdentifierType, EntityIdentifierTypeViewModel>()
            .ReverseMap();
    }
    #endregion //Constructors
}
