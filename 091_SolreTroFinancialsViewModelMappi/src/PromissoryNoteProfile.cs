namespace SolreTro.Financials.ViewModel.Mapping;

using System.CodeDom.Compiler;
using Dto = SolreTro.Financials.Dto;
using AutoMapper;
using DataTypes = SolreTro.DataTypes;
using DataTypesViewModel = SolreTro.DataTypes.ViewModel;

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class PromissoryNoteProfile : Profile
{
    public PromissoryNoteProfile()
        => CreateMap<Dto.PromissoryNote, PromissoryNoteViewModel>()
                .ForMember(vm => vm.CiteDate, opt => opt.MapFrom((dto, vm, destMember, context) =>
                {
                    if (dto.CiteDate != null)
                    {
                        return context.Mapper.Map<DataTypesViewModel.FuzzyDateTimeOffset>(dto.CiteDate);
                    }

                    return null!;
                }))
                .ForMember(vm => vm.NoteDateEnd, opt => opt.MapFrom((dto, vm, destMember, context) =>
                                        {
                                            if (dto.NoteDateEnd != null)
                                            {
                                                return context.Mapper.Map<DataTypesViewModel.FuzzyDateTimeOffset>(dto.NoteDateEnd);
                                            }

                                            return null!;
                                        }))
            .ReverseMap()
                .ForPath(vm => vm.DocumentBaseLink, x => x.MapFrom(vm => new DataTypes.Link { Relationship = "self", Href = string.Format("/PromissoryNotes/{0}/DocumentBase", vm.Id) }));
}
