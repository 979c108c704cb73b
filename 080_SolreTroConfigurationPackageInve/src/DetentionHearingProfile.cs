using System;
using SolreTro.ConfigurationPackage.Investigation.Dto;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    using SolreTro.DataTypes;

    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DetentionHearingProfile : AutoMapper.Profile
    {
        public DetentionHearingProfile()
        {
            this.CreateMap<DetentionHearing, DetentionHearingViewModel>()
                .ForMember(vm => vm.DateOccurredEnd, opt => {
                    opt.MapFrom((dto, vm, destMember, context) => dto.DateOccurredEnd != null ? context.Mapper.Map<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.DateOccurredEnd) : null);
                })
                .ForMember(vm => vm.DateOccurredStart, opt => {
                    opt.MapFrom((dto, vm, destMember, context) => dto.DateOccurredStart != null ? context.Mapper.Map<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.DateOccurredStart) : null);
                })
                .ForMember(vm => vm.PostedDate, opt => {
                    opt.MapFrom((dto, vm, destMember, context) => dto.PostedDate != null ? context.Mapper.Map<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.PostedDate) : null);
                })
                .ForMember(vm => vm.ScheduledDateEnd, opt => {
                    opt.MapFrom((dto, vm, destMember, context) => dto.ScheduledDateEnd != null ? context.Mapper.Map<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.ScheduledDateEnd) : null);
                })
                .ForMember(vm => vm.ScheduledDateStart, opt => {
                    opt.MapFrom((dto, vm, destMember, context) => dto.ScheduledDateStart != null ? context.Mapper.Map<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.ScheduledDateStart) : null);
                })
                .ReverseMap()
                .ForPath(vm => vm.ChargedEntityInitialAppearanceLink, dto => dto.MapFrom(vm => new SolreTro.DataTypes.Link()
                {
                    Relationship = "self",
                    Href = String.Format("/DetentionHearings/{0}/ChargedEntityInitialAppearance", vm.Id)
                }))
                .ForPath(vm => vm.DetentionReleaseTypeLink, dto => dto.MapFrom(vm => new SolreTro.DataTypes.Link()
                {
                    Relationship = "self",
                    Href = String.Format("/DetentionHearings/{0}/DetentionReleaseType", vm.Id)
                }))
            ;
        }
    }
}
