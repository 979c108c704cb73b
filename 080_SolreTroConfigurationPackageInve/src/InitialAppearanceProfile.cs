using System.CodeDom.Compiler;
using SolreTro.ConfigurationPackage.Investigation;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping;
using AutoMapper;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class InitialAppearanceProfile : Profile
    {
        public InitialAppearanceProfile()
        {
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.InitialAppearance, InitialAppearanceViewModel>()
                .ForMember(vm => vm.DateOccurredEnd, opt => {
                    opt.MapFrom<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(
                        (dto, vm, destMember, context) => {
                            if (dto.DateOccurredEnd != null)
                            {
                                return context.Mapper.Map<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.DateOccurredEnd);
                            }
                            return null;
                        });
                })
                .ForMember(vm => vm.DateOccurredStart, opt => {
                    opt.MapFrom<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(
                        (dto, vm, destMember, context) => {
                            if (dto.DateOccurredStart != null)
                            {
                                return context.Mapper.Map<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.DateOccurredStart);
                            }
                            return null;
                        });
                })
                .ForMember(vm => vm.ScheduledDateEnd, opt => {
                    opt.MapFrom<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(
                        (dto, vm, destMember, context) => {
                            if (dto.ScheduledDateEnd != null)
                            {
                                return context.Mapper.Map<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.ScheduledDateEnd);
                            }
                            return null;
                        });
                })
                .ForMember(vm => vm.ScheduledDateStart, opt => {
                    opt.MapFrom<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(
                        (dto, vm, destMember, context) => {
                            if (dto.ScheduledDateStart != null)
                            {
                                return context.Mapper.Map<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.ScheduledDateStart);
                            }
                            return null;
                        });
                })
                .ReverseMap()
                .ForPath(dto => dto.ChargedEntityInitialAppearanceLinks, dto => dto
                    .MapFrom(vm => new SolreTro.DataTypes.Links
                        {
                            Link = new SolreTro.DataTypes.Link
                            {
                                Relationship = "self",
                                Href = string.Format("/InitialAppearances/{0}/ChargedEntityInitialAppearances", vm.Id)
                            }
                        }
                    ));
        }
    }
}
