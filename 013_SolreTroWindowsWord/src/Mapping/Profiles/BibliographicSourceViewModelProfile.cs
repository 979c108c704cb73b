/*
 * Two-way AutoMapper map between the Telerik bibliographic source and this assembly's view model,
 * matching members by name.
 */
using AutoMapper;
using SolreTro.Windows.Word.ViewModels;
using Telerik.Windows.Documents.Model.BibliographicReferences;

namespace SolreTro.Windows.Word.Mapping.Profiles
{
    public class BibliographicSourceViewModelProfile : Profile
    {
        public BibliographicSourceViewModelProfile()
        {
            CreateMap<BibliographicSource, BibliographicSourceViewModel>().ReverseMap();
        }
    }
}
