using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using System.CodeDom.Compiler;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping;

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class SentencingProfile : Profile
{
    public SentencingProfile()
    {
        CreateMap<Sentencing, SentencingViewModel>()
            .ForMember(vm => vm.DateOccurredEnd, opt => opt.MapFrom((dto, vm, destMember, context) => ((dto.DateOccurredEnd is not null) ? context.Mapper.Map<FuzzyDateTimeOffset>(dto.DateOccurredEnd) : null)))
            .ForMember(vm => vm.DateOccurredStart, opt => opt.MapFrom((dto, vm, destMember, context) => ((dto.DateOccurredStart is not null) ? context.Mapper.Map<FuzzyDateTimeOffset>(dto.DateOccurredStart) : null)))
            .ForMember(vm => vm.ScheduledDateEnd, opt => opt.MapFrom((dto, vm, destMember, context) => ((dto.ScheduledDateEnd is not null) ? context.Mapper.Map<FuzzyDateTimeOffset>(dto.ScheduledDateEnd) : null)))
            .ForMember(vm => vm.ScheduledDateStart, opt => opt.MapFrom((dto, vm, destMember, context) => ((dto.ScheduledDateStart is not null) ? context.Mapper.Map<FuzzyDateTimeOffset>(dto.ScheduledDateStart) : null)))
            .ReverseMap()
            .ForPath(vm => vm.ChargedEntitySentencingLinks, dto => dto.MapFrom(vm => new Links
            {
                Link = new Link {
                    Relationship = "self",
                    Href = string.Format("/Sentencings/{0}/ChargedEntitySentencings", vm.Id),
                },
            }))
            .ForPath(vm => vm.PleaOfferLink, dto => dto.MapFrom(vm => new Link
            {
                Relationship = "self",
                Href = string.Format("/Sentencings/{0}/PleaOffer", vm.Id),
            }))
        ;
    }
}
