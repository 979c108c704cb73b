/*
 * Describes one cited source: its tag, the stored file it points to by StoredFileGuid, the page
 * cited and its type codes. The writer copies that file into the archive and serializes the record
 * as a bibliography item.
 */
using System;
using System.Text.Json.Serialization;

namespace SolreTro.Reporting.CitePackage.Model
{
    public class BibliographicSourceRecord
    {
        public Guid Id { get; set; } = Guid.NewGuid();

        public string? TagName { get; set; }

        public string? Title { get; set; }

        public string? Description { get; set; }

        public string? FileName { get; set; }

        public Guid StoredFileGuid { get; set; }

        public string? FileExtension { get; set; }

        public string? Pages { get; set; }

        public int PageNumber { get; set; } = 1;

        public int SourceType { get; set; } = CitePackageConstants.SourceTypeMisc;

        public int CitationSource { get; set; } = CitePackageConstants.CitationSourcePdfFile;

        public LinkRecord? PersonBusinessLink { get; set; }

        /// <summary>
        /// This is the local path read when the file is copied into the archive, and it is kept out
        /// of the JSON.
        /// </summary>
        [JsonIgnore]
        public string? SourceFilePath { get; set; }
    }
}
