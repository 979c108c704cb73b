using AutoMapper;
using SolreTro;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DataTypes.ViewModel.Mapping;
using SolreTro.Entities.ViewModel;
using SolreTro.Entities.ViewModel.Mapping;
using SolreTro.Financials.ViewModel;
using SolreTro.Financials.ViewModel.Mapping;
using SolreTro.Documents.ViewModel;
using SolreTro.Documents.ViewModel.Mapping;
using SolreTro.Locations.ViewModel;
using SolreTro.Locations.ViewModel.Mapping;
using SolreTro.Platform.ViewModel;
using SolreTro.Platform.ViewModel.Mapping;
using SolreTro.Reports.ViewModel;
using SolreTro.Reports.ViewModel.Mapping;
using SolreTro.UserActivity.ViewModel;
using SolreTro.UserActivity.ViewModel.Mapping;
using SolreTro.Forms.ViewModel;
using SolreTro.Forms.ViewModel.Mapping;
using SolreTro.Project.ViewModel;
using SolreTro.Project.ViewModel.Mapping;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using SolreTro.ConfigurationPackage.Investigation;
using SolreTro.ConfigurationPackage.Investigation.Dto;

#pragma warning disable 1591
#pragma warning disable 612

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    /// <summary>
    /// A <see cref = "AutoMapper.Profile"/> that defines the mapping for the <see cref = "SolreTro.ConfigurationPackage.Investigation.Dto.MotionHearing"/> to the <see cref = "MotionHearingViewModel"/>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class MotionHearingProfile : AutoMapper.Profile
    {
        public MotionHearingProfile() : base()
        {
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.MotionHearing, SolreTro.ConfigurationPackage.Investigation.ViewModel.MotionHearingViewModel>()
                .ForMember<SolreTro.DataTypes.IFuzzyDateTimeOffset>(vm => vm.DateOccurredEnd, opt => opt.MapFrom((dto, vm, destMember, context) => (object)dto.DateOccurredEnd == null ? null : context.Mapper.Map<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.DateOccurredEnd)))
                .ForMember<SolreTro.DataTypes.IFuzzyDateTimeOffset>(vm => vm.DateOccurredStart, opt => opt.MapFrom((dto, vm, destMember, context) => (object)dto.DateOccurredStart == null ? null : context.Mapper.Map<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.DateOccurredStart)))
                .ForMember<SolreTro.DataTypes.IFuzzyDateTimeOffset>(vm => vm.ScheduledDateEnd, opt => opt.MapFrom((dto, vm, destMember, context) => (object)dto.ScheduledDateEnd == null ? null : context.Mapper.Map<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.ScheduledDateEnd)))
                .ForMember<SolreTro.DataTypes.IFuzzyDateTimeOffset>(vm => vm.ScheduledDateStart, opt => opt.MapFrom((dto, vm, destMember, context) => (object)dto.ScheduledDateStart == null ? null : context.Mapper.Map<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.ScheduledDateStart)))
                .ReverseMap()
                .ForPath(dto => dto.MotionLinks, cfg => cfg.MapFrom(vm => new Links
                {
                    Link   = new Link
                    {
                        Relationship = "self",
                        Href = string.Format("/MotionHearings/{0}/Motions", vm.Id)
                    }
                }));
            }
        }
    }
