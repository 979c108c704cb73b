using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.DataTypes;

namespace SolreTro.Entities.ViewModel.Mapping;

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class GpsTrackerTypeProfile : Profile
{
	public GpsTrackerTypeProfile(
		)
	{
		CreateMap<Entities.Dto.GpsTrackerType, GpsTrackerTypeViewModel>()
			.ReverseMap()
			.ForPath(vm => vm.GpsTrackerLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/GpsTrackerTypes/{0}/GpsTrackers", vm.Id) } }))
		;
	}

}
