/*
 * Copies the metadata of a zip archive entry into a plain object, derives a GUID from the entry's
 * file name, and turns the entry's path into a label for a report tree item.
 * GetCitationArchiveEntry builds the object from a ZipArchiveEntry, and GetReportTreeItemFullName
 * extends the result.
 */
using System;
using System.IO;
using System.IO.Compression;
using SolreTro.Windows.Reporting.ViewModels;

namespace SolreTro.Windows.Reporting.CitationReport
{
    public class CitationArchiveEntry
    {
        public long CompressedLength { get; set; }
        public uint Crc32 { get; set; }
        public int ExternalAttributes { get; set; }
        public string FullName { get; set; }
        public DateTimeOffset LastWriteTime { get; set; }
        public long Length { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Parses the file name without its extension, so a name such as
        /// "3f2504e0-4f89-11d3-9a0c-0305e82c3301.xml" yields that GUID, while "notes.txt" yields
        /// Guid.Empty.
        /// </summary>
        public Guid FileGuid
        {
            get
            {
                if (Guid.TryParse(Path.GetFileNameWithoutExtension(Name), out var result))
                {
                    return result;
                }

                return Guid.Empty;
            }
        }

        public override string ToString()
        {
            return FullName;
        }

        /// <summary>
        /// A null entry gives null, so the result of ZipArchive.GetEntry can be passed straight in.
        /// </summary>
        public static CitationArchiveEntry GetCitationArchiveEntry(ZipArchiveEntry zipArchiveEntry)
        {
            if (zipArchiveEntry == null)
            {
                return null;
            }
            return new CitationArchiveEntry()
            {
                Crc32 = zipArchiveEntry.Crc32,
                ExternalAttributes = zipArchiveEntry.ExternalAttributes,
                FullName = zipArchiveEntry.FullName,
                LastWriteTime = zipArchiveEntry.LastWriteTime,
                Name = zipArchiveEntry.Name
            };
        }
    }
    public static class CitationArchiveEntryExtensions
    {
        public static ReportTreeItem GetReportTreeItemFullName(this CitationArchiveEntry entry)
        {
            string fullName = entry.FullName;
            // Only one trailing slash is removed, so "reports/2/" becomes "reports/2". A null
            // FullName gives an empty description.
            if (!string.IsNullOrEmpty(fullName) && fullName.EndsWith("/"))
            {
                fullName = fullName.Substring(0, fullName.Length - 1);
            }
            return new ReportTreeItem() { Description = fullName ?? string.Empty };
        }
    }
}
