/*
 * Resolves a local cache path for a bibliographic source's file and, when the citation report file
 * holds a zip archive, refreshes that cache from it. The short overload passes useStoredFileGuid
 * as false. Without a report file the cache path is returned unchecked; without an archive it is
 * returned only if the file exists.
 */
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Word.ViewModels;
using System;
using System.IO;
using SolreTro.Windows.Word.FormatProviders;

namespace SolreTro.Windows.Reporting.ViewModels
{
    public static class BibliographicSourceViewModelExtensions
    {
        public static string? CacheFileLocation(this BibliographicSourceViewModel instance, CitationReportFile citationReportFile, string storageApplicaitonName)
        {
            return instance.CacheFileLocation(citationReportFile, storageApplicaitonName, false);
        }

        /// <summary>
        /// useStoredFileGuid is used when passing in PdfDocument instead of a BibliographicSourceViewModel. Make sure you are not confusing GUID's.
        /// </summary>
        public static string? CacheFileLocation(this BibliographicSourceViewModel instance, CitationReportFile citationReportFile, string storageApplicaitonName, bool useStoredFileGuid)
        {
            var cacheFile = instance.CacheFileLocation(storageApplicaitonName, useStoredFileGuid);

            if (citationReportFile == null)
            {
                return cacheFile;
            }
            else
            {
                if (citationReportFile.ZipArchive == null)
                {
                    if (!File.Exists(cacheFile))
                    {
                        return null;
                    }

                    return cacheFile;
                }
            }

            bool fileDownloaded = false;
            // The identifier and extension are both chosen by the same flag, so the date lookup
            // and the stream fetch always ask for the same entry.
            var sourceFileUniqueIdentifier = useStoredFileGuid ? instance.StoredFileGuid : instance.GetDisplayFileGuid();
            var sourceFileExtension = useStoredFileGuid ? instance.FileExtension : instance.GetDisplayFileExtension();

            if (File.Exists(cacheFile))
            {
                DateTimeOffset lastWriteDate = (DateTimeOffset)File.GetLastWriteTimeUtc(cacheFile);
                // The date lookup uses the same extension that is used to fetch the stream.
                DateTimeOffset citeFileLastWriteDate = citationReportFile.GetSourceFileDate(sourceFileUniqueIdentifier, sourceFileExtension);

                // A cache file written earlier than the source's recorded date is refreshed; an
                // equal or later write time keeps the cache.
                if (lastWriteDate < citeFileLastWriteDate)
                {
                    fileDownloaded = true;
                }
            }
            else
            {
                fileDownloaded = true;
            }
 
            if (fileDownloaded)
            {
                using (var stream = citationReportFile.GetCitationReportSourceFile(sourceFileUniqueIdentifier, sourceFileExtension))
                {
                    // An empty or missing stream leaves any existing cache file untouched and
                    // returns null, even when a stale copy is on disk.
                    if (stream != null && stream.Length > 0)
                    {
                        if (File.Exists(cacheFile))
                        {
                            File.Delete(cacheFile);
                        }

                        using (FileStream cacheFilestream = File.Create(cacheFile))
                        {
                            stream.CopyTo(cacheFilestream);
                        }
                    }
                    else
                    {
                        citationReportFile?.Dispose();
                        return null;
                    }
                }

                // The caller's citationReportFile is disposed after any download attempt, so it
                // must not be used afterwards; when no download is needed it stays open.
                citationReportFile?.Dispose();
            }

            return cacheFile;

        }
    }
}
