/*
 * Result of one archive pass: the directory, whether it existed, an extension filter, and the
 * files deleted.
 */
using System.Collections.Generic;

namespace SolreTro.IO
{
    public class ArchiveProcessResult
    {
        public string Directory { get; set; } = null;
        public bool DirectoryPresent { get; set; } = false;
        public string SpecificFileExtension { get; set; } = null;
        public List<string> FilesDeleted { get; set; } = null;
    }
}
