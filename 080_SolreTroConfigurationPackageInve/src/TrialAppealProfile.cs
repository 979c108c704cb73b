using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Entities.ViewModel;
using SolreTro.Financials.ViewModel;

using SolreTro.Entities.ViewModel.Mapping;
using SolreTro.Financials.ViewModel.Mapping;
using SolreTro.Locations.ViewModel.Mapping;
using SolreTro.Project.ViewModel.Mapping;
using SolreTro.UserActivity.ViewModel.Mapping;
using SolreTro.DataTypes.ViewModel.Mapping;


using SolreTro.Documents.ViewModel;
using SolreTro.Documents.ViewModel.Mapping;

using SolreTro.Project.ViewModel;
using SolreTro.Forms.ViewModel.Mapping;
using SolreTro.Platform.ViewModel.Mapping;
using SolreTro.Reports.ViewModel.Mapping;
namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class TrialAppealProfile: Profile
    {
        public TrialAppealProfile()
        {
            CreateMap<Dto.TrialAppeal, TrialAppealViewModel>()
                .ForMember(vm => vm.DateOccurredEnd, opt => opt.MapFrom((dto, vm, destMember, context) =>
                {
                    if (dto.DateOccurredEnd != null)
                    {
                        return context.Mapper.Map<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.DateOccurredEnd);
                    }
                    return null;
                }))
                .ForMember(vm => vm.DateOccurredStart, opt => opt.MapFrom((dto, vm, destMember, context) =>
                {
                    if (dto.DateOccurredStart != null)
                    {
                        return context.Mapper.Map<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.DateOccurredStart);
                    }
                    return null;
                }))
                .ForMember(vm => vm.ScheduledDateEnd, opt => opt.MapFrom((dto, vm, destMember, context) =>
                {
                    if (dto.ScheduledDateEnd != null)
                    {
                        return context.Mapper.Map<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.ScheduledDateEnd);
                    }
                    return null;
                }))
                .ForMember(vm => vm.ScheduledDateStart, opt => opt.MapFrom((dto, vm, destMember, context) =>
                {
                    if (dto.ScheduledDateStart != null)
                    {
                        return context.Mapper.Map<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.ScheduledDateStart);
                    }
                    return null;
                }))
            .ReverseMap()
                .ForPath(dto => dto.ChargedEntityTrialLink, opt => opt.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/TrialAppeals/{0}/ChargedEntityTrial",vm.Id) }))
                .ForPath(dto => dto.TrialAppealTypeLink, opt => opt.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/TrialAppeals/{0}/TrialAppealType",vm.Id) }))
                .ForPath(dto => dto.TrialLink, opt => opt.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/TrialAppeals/{0}/Trial",vm.Id) }));
        }
    }
}
