/*
 * Maps Telerik's bibliographic source type enum to this library's enum of the same name, and
 * ReverseMap also registers the opposite direction.
 */
using AutoMapper;
using B = SolreTro.OpenXml.Office.Word.BibliographicReferences;
using T = Telerik.Windows.Documents.Model.BibliographicReferences;

namespace SolreTro.OpenXml.Office.Word.Mapping.Profiles;

public class BiblioSourceTypeProfile: Profile
{
    public BiblioSourceTypeProfile()
    {
        this.CreateMap<T.BibliographicSourceType, B.BibliographicSourceType>()
            .ReverseMap();
    }
}
