/*
 * Describes one stored version of a file by its stored-file GUID, extension, timestamp, URL, and a
 * hash with its algorithm name.
 */
using System;

namespace SolreTro.Windows.Word.Dto
{
    public class StoredDocumentFileVersion
    {
        public Guid Id { get; set; }
        public Guid StoredFileGuid { get; set; }
        public string FileExtension { get; set; }
        public DateTimeOffset DateTimeOffsetVersion { get; set; }
        public string Url { get; set; }
        public string FileHash { get; set; }
        public string FileHashAlgorithm { get; set; }
    }
}
