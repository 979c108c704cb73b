/*
 * Maps the bibliographic source DTO to its view model and back. FuzzyDateTimeOffset is converted
 * in each direction with the matching ToViewModel or ToDto helper and stays null when absent. On
 * the way back to the DTO, PersonBusinessLink is also built from the view model's PersonBusiness
 * through LinkBuilder.Default.
 */
using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel.Mapping.Extensions;

namespace SolreTro.Windows.Word.Mapping.Profiles
{
    public class BibliographicSourceProfile : Profile
    {
        public BibliographicSourceProfile()
        {
            CreateMap<Dto.BibliographicSource, ViewModels.BibliographicSourceViewModel>()
                .ForMember(dest => dest.FuzzyDateTimeOffset, 
                    opt => opt.MapFrom(src => src.FuzzyDateTimeOffset != null
                    ? DataTypes.ViewModel.Mapping.Extensions.FuzzyDateTimeOffsetMappingExtensions.ToViewModel(src.FuzzyDateTimeOffset) 
                    : null))
                .ReverseMap()
                .ForMember(dest => dest.FuzzyDateTimeOffset,
                    opt => opt.MapFrom(src => src.FuzzyDateTimeOffset != null
                    ? DataTypes.ViewModel.Mapping.Extensions.FuzzyDateTimeOffsetMappingExtensions.ToDto(src.FuzzyDateTimeOffset)
                    : null))
                .ForPath(viewModel => viewModel.PersonBusinessLink,
                    mappingExpression => mappingExpression.MapFrom(viewModel => DataTypes.LinkBuilder.Default.CreateAsRelatedAbsoluteUri(viewModel.PersonBusiness)));
        }
    }
}
