using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using System.CodeDom.Compiler;
namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping;

/// <summary>
/// The mapping profile for the <see cref="OtherEntityViewModel"/> class
/// </summary>
[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class OtherEntityProfile : Profile
{
	/// <summary>
	/// Initializes a new instance of the <see cref="OtherEntityProfile"/> class
	/// </summary>
	public OtherEntityProfile()
		{
		this.CreateMap<OtherEntity, OtherEntityViewModel>()
			.ReverseMap()

			.ForPath(vm => vm.ActionItemLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Entities/{0}/ActionItems", vm.Id) } }))
			.ForPath(vm => vm.EntityIdentifierLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Entities/{0}/EntityIdentifiers", vm.Id) } }))
			.ForPath(vm => vm.EntityLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Entities/{0}/Entities", vm.Id) } }))
			.ForPath(vm => vm.RelatedEntityLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Entities/{0}/RelatedEntities", vm.Id) } }));
		}
	}
