/*
 * Rejects a null request before any writing starts, then passes the request and output path to the
 * modular package writer.
 */
using System;

namespace SolreTro.Reporting.CitePackage
{
    public class FolderCitationReportPackageBuilder : ICitationReportPackageBuilder
    {
        public void Write(CitationReportPackageRequest request, string outputFilePath)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            SolreTro.Reporting.CitePackage.Packaging.ModularCitationReportPackageWriter.Write(
                request,
                outputFilePath
            );
        }
    }
}
