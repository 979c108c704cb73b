using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DataTypes.ViewModel.Mapping;
using SolreTro.Documents.ViewModel.Mapping;
using SolreTro.Entities.ViewModel.Mapping;
using SolreTro.Financials.ViewModel.Mapping;
using SolreTro.Forms.ViewModel.Mapping;
using SolreTro.Locations.ViewModel.Mapping;
using SolreTro.Platform.ViewModel.Mapping;
using SolreTro.Project.ViewModel.Mapping;
using SolreTro.Reports.ViewModel.Mapping;
using SolreTro.UserActivity.ViewModel.Mapping;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class CourtActivityProfile : Profile
    {
        public CourtActivityProfile()
        {
            CreateMap<CourtActivity, CourtActivityViewModel>()
                .ForMember(vm => vm.DateOccurredEnd, opt =>
                {
                    opt.MapFrom((dto, vm, destMember, context) =>
                    {
                        if (dto.DateOccurredEnd != null)
                            return context.Mapper.Map<FuzzyDateTimeOffset>(dto.DateOccurredEnd);

                        return null;
                    });
                })
                .ForMember(vm => vm.DateOccurredStart, opt =>
                {
                    opt.MapFrom((dto, vm, destMember, context) =>
                    {
                        if (dto.DateOccurredStart != null)
                            return context.Mapper.Map<FuzzyDateTimeOffset>(dto.DateOccurredStart);

                        return null;
                    });
                })
                .ForMember(vm => vm.ScheduledDateEnd, opt =>
                {
                    opt.MapFrom((dto, vm, destMember, context) =>
                    {
                        if (dto.ScheduledDateEnd != null)
                            return context.Mapper.Map<FuzzyDateTimeOffset>(dto.ScheduledDateEnd);

                        return null;
                    });
                })
                .ForMember(vm => vm.ScheduledDateStart, opt =>
                {
                    opt.MapFrom((dto, vm, destMember, context) =>
                    {
                        if (dto.ScheduledDateStart != null)
                            return context.Mapper.Map<FuzzyDateTimeOffset>(dto.ScheduledDateStart);

                        return null;
                    });
                })
                .ReverseMap()
                .ForPath(vm => vm.CourtActivityParticipantLinks, dto => dto.MapFrom(vm => new Links
                {
                    Link = new Link
                    {
                        Relationship = "self",
                        Href = string.Format("/CourtActivities/{0}/CourtActivityParticipants", (object?)vm.Id)
                    }
                }))
                .ForPath(vm => vm.CourtActivityTypeLink, dto => dto.MapFrom(vm => new Link
                {
                    Relationship = "self",
                    Href = string.Format("/CourtActivities/{0}/CourtActivityType", (object?)vm.Id)
                }))
                .ForPath(vm => vm.CourtDecisionLink, dto => dto.MapFrom(vm => new Link
                {
                    Relationship = "self",
                    Href = string.Format("/CourtActivities/{0}/CourtDecision", (object?)vm.Id)
                }))
                .ForPath(vm => vm.CourtVenueLink, dto => dto.MapFrom(vm => new Link
                {
                    Relationship = "self",
                    Href = string.Format("/CourtActivities/{0}/CourtVenue", (object?)vm.Id)
                }));
        }
    }
}
