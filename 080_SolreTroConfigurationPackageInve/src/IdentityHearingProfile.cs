using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using IdentityHearingDto = SolreTro.ConfigurationPackage.Investigation.Dto.IdentityHearing;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class IdentityHearingProfile : Profile
    {
        public IdentityHearingProfile()
        {
            CreateMap<IdentityHearingDto, IdentityHearingViewModel>()
                .ForMember(vm => vm.DateOccurredEnd, opt =>
                {
                    opt.MapFrom((dto, vm, destMember, context) =>
                    {
                        if(dto.DateOccurredEnd != null)
                            {
                                return context.Mapper.Map<FuzzyDateTimeOffset>(dto.DateOccurredEnd);
                            }
                        return null;
                    });
                })
                .ForMember(vm => vm.DateOccurredStart, opt =>
                {
                    opt.MapFrom((dto, vm, destMember, context) =>
                    {
                        if(dto.DateOccurredStart != null)
                            {
                                return context.Mapper.Map<FuzzyDateTimeOffset>(dto.DateOccurredStart);
                            }
                        return null;
                    });
                })
                .ForMember(vm => vm.ScheduledDateEnd, opt =>
                {
                    opt.MapFrom((dto, vm, destMember, context) =>
                    {
                        if(dto.ScheduledDateEnd != null)
                            {
                                return context.Mapper.Map<FuzzyDateTimeOffset>(dto.ScheduledDateEnd);
                            }
                        return null;
                    });
                })
                .ForMember(vm => vm.ScheduledDateStart, opt =>
                {
                    opt.MapFrom((dto, vm, destMember, context) =>
                    {
                        if(dto.ScheduledDateStart != null)
                            {
                                return context.Mapper.Map<FuzzyDateTimeOffset>(dto.ScheduledDateStart);
                            }
                        return null;
                    });
                })
                .ReverseMap()
                .ForPath(
                    vm => vm.ChargedEntityInitialAppearanceLink,
                    dto =>
                    {
                        dto
                            .MapFrom(vm => new SolreTro.DataTypes.Link
                            {
                                Relationship = "self",
                                Href = $"/IdentityHearings/{vm.Id}/ChargedEntityInitialAppearance",
                            });
                    });
        }
    }
}
