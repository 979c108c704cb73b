/*
 * Registers a one-way map from this library's bibliographic source to Telerik's, pairing members
 * by matching names.
 */
using AutoMapper;
using B = SolreTro.OpenXml.Office.Word.BibliographicReferences;
using T = Telerik.Windows.Documents.Model.BibliographicReferences;

namespace SolreTro.OpenXml.Office.Word.Mapping.Profiles;

public class BiblioSourceProfile: Profile
{
    public BiblioSourceProfile()
    {
        this.CreateMap<B.BiblioSource, T.BibliographicSource>();

    }
}
