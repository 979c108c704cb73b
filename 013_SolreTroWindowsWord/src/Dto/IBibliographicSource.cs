/*
 * Describes a bibliographic source record: its Guid identity and CitationSource kind, the stored
 * and converted file Guids with their extensions, file name, URL, page data and tag name, plus
 * citation counts of which TimesCited is read-only and ParentTimesCited settable.
 */
using System;

namespace SolreTro.Windows.Word.Dto
{
    public interface IBibliographicSource
    {
        public Guid Id { get; set; }

        public CitationSource CitationSource { get; set; }

        public bool Ocred { get; set; }

        public int TimesCited { get; }

        public int ParentTimesCited { get; set; }

        public Guid StoredFileGuid { get; set; }

        public Guid StoredConvertedFileGuid { get; set; }

        public string FileName { get; set; }

        public string FileExtension { get; set; }

        public string FileConvertedExtension { get; set; }

        public string URL { get; set; }

        public int PageNumber { get; set; }

        public string Pages { get; set; }

        public string TagName { get; set; }
    }
}
