/*
 * Holds one field's old and new text values for the bibliographic source with the given
 * identifier.
 */
using System;
namespace SolreTro.Windows.Reporting.CitationReport
{
    public class BibliographicFieldChange
    {
        public string FieldName { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public Guid BibliographicSourceId { get; set; }
    }
}
