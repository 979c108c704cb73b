using System;
using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ChargingPresentationProfile : Profile
    {
        public ChargingPresentationProfile()
        {
            CreateMap<ChargingPresentation, ChargingPresentationViewModel>().ForMember(vm => vm.DateOccurredEnd,
                opt => opt.MapFrom((dto, vm, destMember, context) =>
                {
                    if (dto.DateOccurredEnd != null)
                        return context.Mapper.Map<FuzzyDateTimeOffset>(dto.DateOccurredEnd);
                    return null;
                })).ForMember(vm => vm.DateOccurredStart,
                opt => opt.MapFrom((dto, vm, destMember, context) =>
                {
                    if (dto.DateOccurredStart != null)
                        return context.Mapper.Map<FuzzyDateTimeOffset>(dto.DateOccurredStart);
                    return null;
                })).ForMember(vm => vm.ScheduledDateEnd,
                opt => opt.MapFrom((dto, vm, destMember, context) =>
                {
                    if (dto.ScheduledDateEnd != null)
                        return context.Mapper.Map<FuzzyDateTimeOffset>(dto.ScheduledDateEnd);
                    return null;
                })).ForMember(vm => vm.ScheduledDateStart,
                opt => opt.MapFrom((dto, vm, destMember, context) =>
                {
                    if (dto.ScheduledDateStart != null)
                        return context.Mapper.Map<FuzzyDateTimeOffset>(dto.ScheduledDateStart);
                    return null;
                })).ReverseMap().ForPath(vm => vm.ChargedEntityLinks, dto => dto.MapFrom(vm => new Links
                    {
                        Link = new Link 
                    {
                        Relationship = "self",
                        Href = String.Format("/ChargingPresentations/{0}/ChargedEntities", vm.Id)
                        }
                    })).ForPath(vm => vm.ChargingPresentationPresentedToTypeLink, dto => dto.MapFrom(vm => new Link 
                    {
                        Relationship = "self",
                        Href = String.Format("/ChargingPresentations/{0}/ChargingPresentationPresentedToType", vm.Id)
                    }));
        }
    }

    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ChargingPresentationVenueProfile : Profile
    {
        public ChargingPresentationVenueProfile()
        {
            CreateMap<ChargingPresentationVenue, ChargingPresentationVenueViewModel>().ReverseMap();
        }
    }
}
