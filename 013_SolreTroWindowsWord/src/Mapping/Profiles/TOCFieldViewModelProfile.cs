/*
 * AutoMapper's two-way map between TOC fields and their view models, separate from the
 * hand-written ToViewModel and ToTOCField extensions.
 */
using AutoMapper;
using SolreTro.OpenXml.Office.Word;
using SolreTro.OpenXml.Office.Word.BibliographicReferences;
using SolreTro.Windows.Word.ViewModels;
using Telerik.Windows.Documents.Model.BibliographicReferences;

namespace SolreTro.Windows.Word.Mapping.Profiles
{
    public class TOCFieldViewModelProfile : Profile
    {
        public TOCFieldViewModelProfile()
        {
            this.CreateMap<TOCField, TOCFieldViewModel>().ReverseMap();
        }
    }
}
