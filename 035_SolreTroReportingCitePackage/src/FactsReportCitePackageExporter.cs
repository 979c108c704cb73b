/*
 * Converts a report folder's cite spec into a .cit package beside it and then deletes the spec.
 * When no spec exists it returns null with no side effects. Otherwise it returns the package path.
 */
using System;
using System.IO;

namespace SolreTro.Reporting.CitePackage
{
    public static class FactsReportCitePackageExporter
    {
        public static string WriteFromReportFolder(
            string reportFolderPath,
            string reportName,
            string supportingDocumentsFolderName
        )
        {
            if (string.IsNullOrWhiteSpace(reportFolderPath))
            {
                throw new ArgumentException("Report folder is required.", nameof(reportFolderPath));
            }

            if (string.IsNullOrWhiteSpace(reportName))
            {
                throw new ArgumentException("Report name is required.", nameof(reportName));
            }

            // The spec path is always derived here and passed explicitly, so the adapter's own
            // fallback path is not used.
            string citeSpecPath = Path.Combine(reportFolderPath, reportName + ".citespec.json");
            if (!File.Exists(citeSpecPath))
            {
                return null;
            }

            CitationReportPackageRequest request =
                new FactsReportCitationReportPackageAdapter().CreateRequest(
                    new CitationReportPackageContext
                    {
                        ReportFolderPath = reportFolderPath,
                        ReportName = reportName,
                        SupportingDocumentsFolderName = supportingDocumentsFolderName,
                        CiteSpecFilePath = citeSpecPath
                    }
                );

            string outputPath = Path.Combine(reportFolderPath, reportName + ".cit");
            // The spec is deleted only after Write returns. If building or writing throws, the
            // spec stays for another attempt.
            new FolderCitationReportPackageBuilder().Write(request, outputPath);
            File.Delete(citeSpecPath);
            return outputPath;
        }
    }
}
