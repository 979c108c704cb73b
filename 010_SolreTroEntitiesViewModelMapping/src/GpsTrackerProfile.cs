using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.DataTypes;

namespace SolreTro.Entities.ViewModel.Mapping;

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class GpsTrackerProfile : Profile
{
	public GpsTrackerProfile(
		)
	{
		CreateMap<Entities.Dto.GpsTracker, GpsTrackerViewModel>()
			.ForMember(vm => vm.DateTimeEnd, opt => { opt.MapFrom((dto, vm, destMember, context) => dto.DateTimeEnd != null ? context.Mapper.Map<DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.DateTimeEnd) : default); })
			.ForMember(vm => vm.DateTimeStart, opt => { opt.MapFrom((dto, vm, destMember, context) => dto.DateTimeStart != null ? context.Mapper.Map<DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.DateTimeStart) : default); })
			.ReverseMap()
			.ForPath(vm => vm.GpsTrackerItemDetailLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/GpsTrackers/{0}/GpsTrackerItemDetails", vm.Id) } }))
			.ForPath(vm => vm.GpsTrackerPlacedOnLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/GpsTrackers/{0}/GpsTrackerPlacedOn", vm.Id) }))
			.ForPath(vm => vm.GpsTrackerTypeLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/GpsTrackers/{0}/GpsTrackerType", vm.Id) }))
		;
	}

}
