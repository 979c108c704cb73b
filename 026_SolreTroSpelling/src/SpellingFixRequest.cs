/*
 * One text region awaiting a spelling fix: its page, rectangle, source file and the location of
 * its image.
 */
using System;

namespace SolreTro.Spelling
{
    public class SpellingFixRequest
    {
        public SpellingFixRequest()
        {
            // Each request gets a fresh Guid, which ConvertToCSVText uses to name its .tiff, and
            // it starts in Created status.
            Id = Guid.NewGuid();
            SpellingFixStatus = SpellingFixStatus.Created;
        }

        public Guid Id { get; }

        public string Text { get; set; }

        public string FileLocation { get; set; }

        public string BlobLocation { get; set; }

        public System.Drawing.Rectangle Rectangle { get; set; }

        public int PageNumber { get; set; }

        public string MTurkText { get; set; }

        public SpellingFixStatus SpellingFixStatus { get; set; }
    }
}
