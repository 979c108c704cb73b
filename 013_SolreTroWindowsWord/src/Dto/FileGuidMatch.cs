/*
 * Pairs a file GUID and its citation file type with a list of file paths; FilePaths stays null
 * until a caller assigns it.
 */
using SolreTro.Extensions;
using SolreTro.OpenXml;
using SolreTro.Windows.Word.Citation;
using System;
using System.Collections.Generic;


namespace SolreTro.Windows.Word.Dto
{
    public class FileGuidMatch
    {
        public Guid Id { get; set; }
        public Guid FileGuid { get; set; }
        public CitationFileType CitationFileType { get; set; }
        public List<string> FilePaths { get; set; }

    }
}
