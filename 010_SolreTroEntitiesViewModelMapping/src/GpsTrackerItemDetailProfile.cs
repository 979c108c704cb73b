using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.DataTypes;

namespace SolreTro.Entities.ViewModel.Mapping;

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class GpsTrackerItemDetailProfile : Profile
{
	public GpsTrackerItemDetailProfile(
		)
	{
		CreateMap<Entities.Dto.GpsTrackerItemDetail, GpsTrackerItemDetailViewModel>()
			.ForMember(vm => vm.RecordDateTime, opt => { opt.MapFrom((dto, vm, destMember, context) => dto.RecordDateTime != null ? context.Mapper.Map<DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.RecordDateTime) : default); })
			.ReverseMap()
			.ForPath(vm => vm.AddressLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/GpsTrackerItemDetails/{0}/Address", vm.Id) }))
			.ForPath(vm => vm.GpsTrackerLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/GpsTrackerItemDetails/{0}/GpsTracker", vm.Id) }))
		;
	}

}
