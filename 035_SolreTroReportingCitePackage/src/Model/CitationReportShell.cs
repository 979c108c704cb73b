/*
 * Report header written as metadata/report.json. FileGuid also names the report's XAML entry and
 * folder, and Version and the style name start from the package constants.
 */
using System;

namespace SolreTro.Reporting.CitePackage.Model
{
    public class CitationReportShell
    {
        public Guid FileGuid { get; set; } = Guid.NewGuid();

        public string? Title { get; set; }

        public int Version { get; set; } = CitePackageConstants.ReportSchemaVersion;

        public string SelectedBibliographicStyleName { get; set; } = CitePackageConstants.SelectedBibliographicStyleName;
    }
}
