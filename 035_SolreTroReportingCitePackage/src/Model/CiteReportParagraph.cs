/*
 * One report paragraph: its text plus the citation tags that the writer turns into bindings.
 */
using System.Collections.Generic;

namespace SolreTro.Reporting.CitePackage.Model
{
    public class CiteReportParagraph
    {
        public string? Text { get; set; }

        public List<string> CitationTagNames { get; set; } = new List<string>();
    }
}
