/*
 * Registers two-way maps among three source type representations: this assembly's SourceType, the
 * OpenXml library's BibliographicSourceType and Telerik's BibliographicSourceType. Any one of them
 * can then be mapped to either of the others.
 */
using AutoMapper;
using SolreTro.OpenXml.Office.Word.BibliographicReferences;
using Telerik.Windows.Documents.Model.BibliographicReferences;

namespace SolreTro.Windows.Word.Mapping.Profiles
{
    public class SourceTypeProfile : Profile
    {
        public SourceTypeProfile()
        {
            this.CreateMap<SourceType, SolreTro.OpenXml.Office.Word.BibliographicReferences.BibliographicSourceType>().ReverseMap();
            this.CreateMap<SourceType, Telerik.Windows.Documents.Model.BibliographicReferences.BibliographicSourceType>().ReverseMap();
            this.CreateMap<SolreTro.OpenXml.Office.Word.BibliographicReferences.BibliographicSourceType, Telerik.Windows.Documents.Model.BibliographicReferences.BibliographicSourceType>().ReverseMap();
        }
    }
}
