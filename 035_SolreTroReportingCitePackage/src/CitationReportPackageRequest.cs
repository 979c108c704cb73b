/*
 * Carries everything a package writer consumes: report shell, storage record, sources, paragraphs
 * and baseline. Each property starts as an empty instance, so a freshly created request has no
 * null members.
 */
using System.Collections.Generic;
using SolreTro.Reporting.CitePackage.Model;

namespace SolreTro.Reporting.CitePackage
{
    public class CitationReportPackageRequest
    {
        public CitationReportShell Report { get; set; } = new CitationReportShell();

        public InvestigationStorageRecord InvestigationStorage { get; set; } =
            new InvestigationStorageRecord();

        public List<BibliographicSourceRecord> BibliographicSources { get; set; } =
            new List<BibliographicSourceRecord>();

        public List<CiteReportParagraph> Paragraphs { get; set; } = new List<CiteReportParagraph>();

        public InvestigationBaseline InvestigationBaseline { get; set; } = new InvestigationBaseline();
    }
}
