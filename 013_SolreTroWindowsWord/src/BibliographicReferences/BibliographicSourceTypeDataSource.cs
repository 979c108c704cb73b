/*
 * Lists the BibliographicSourceType members as EnumMemberViewModel items for binding, calling
 * EnumDataSource.FromType each time the property is read.
 */
using System.Collections.Generic;
using SolreTro.OpenXml.Office.Word.BibliographicReferences;
using Telerik.Windows.Data;

namespace SolreTro.Windows.Word.BibliographicReferences
{
    public class BibliographicSourceTypeDataSource
    {
        public IEnumerable<EnumMemberViewModel> BibliographicSourceTypes => EnumDataSource.FromType<BibliographicSourceType>();
    }
}
