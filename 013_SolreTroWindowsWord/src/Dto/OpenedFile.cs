/*
 * Records one file's location, its last-opened and last-modified times and a citation file count,
 * all set by callers.
 */
using System;
namespace SolreTro.Windows.Word.Dto
{
    public class OpenedFile
    {
        public Guid Id { get; set; }
        public Guid FileGuid { get; set; }
        public string FileLocation { get; set; }
        public DateTimeOffset LastOpened { get; set; }
        public DateTimeOffset LastModified { get; set; }
        public int CitationFileCount { get; set; }
    }
}
