/*
 * Holds the shared names for a cite package: file extensions, folder and entry paths inside the
 * archive, schema and package version numbers, and the defaults that model records start from. The
 * two interfaces split packaging into two steps: one turns a context into a
 * CitationReportPackageRequest, and the other writes that request to an output file path.
 */
using SolreTro.Reporting.CitePackage.Model;

namespace SolreTro.Reporting.CitePackage
{
    public static class CitePackageConstants
    {
        public const string CitePackageFileExtension = ".cit";
        public const string CiteSpecFileExtension = ".citespec.json";
        public const int PackageVersion = 2;
        public const int ReportSchemaVersion = 8;
        public const string SourcesFolder = "Sources";
        public const string MetadataFolder = "metadata";
        public const string ReportsFolder = "Reports";
        public const string InvestigationBaselineFolder = "InvestigationBaseline";
        public const string InvestigationBaselineFileName = "investigation-baseline.json";
        /// <summary>
        /// Entry names use forward slashes, the separator ZIP entries use, and the metadata entries
        /// sit under MetadataFolder.
        /// </summary>
        public const string ManifestEntryName = "metadata/manifest.json";
        public const string ReportEntryName = "metadata/report.json";
        public const string InvestigationEntryName = "metadata/investigation.json";
        public const string BibliographyFolder = "metadata/bibliography";
        public const string BibliographyIndexEntryName = "metadata/bibliography/index.json";
        public const string BibliographyItemsFolder = "metadata/bibliography/items";
        public const string ReportDocumentExtension = ".xaml";
        public const string SelectedBibliographicStyleName = "\\APA.XSL";
        public const string SyncModeLiveLink = "LiveLink";
        public const string SourceTypeMiscName = "Misc";
        /// <summary>
        /// SourceTypeMisc pairs with SourceTypeMiscName and is the SourceType that a new
        /// BibliographicSourceRecord starts with.
        /// </summary>
        public const int SourceTypeMisc = 16;
        public const int CitationSourcePdfFile = 0;
        public const int DefaultItemKeyNumberOfDigits = 4;
        public const int DefaultItemKeyStartingNumber = 1;
    }

    public static class CitePackageWellKnownNames
    {
        /// <summary>
        /// Fully qualified string names under the package namespace.
        /// </summary>
        public const string FromFolder = "SolreTro.Reporting.CitePackage.FromFolder";
        public const string FactsReport = "SolreTro.Reporting.CitePackage.FactsReport";
    }

    public interface ICitationReportPackageAdapter
    {
        CitationReportPackageRequest CreateRequest(CitationReportPackageContext context);
    }

    public interface ICitationReportPackageBuilder
    {
        void Write(CitationReportPackageRequest request, string outputFilePath);
    }
}
