/*
 * Holds an identifier, file name and file path for one template.
 */
using System;

namespace SolreTro.Windows.Word.Dto
{
    public class FileTemplate
    {
        public Guid Id { get; set; }
        public string FileName { get; set; }
        public string FilePath { get; set; }
    }
}
