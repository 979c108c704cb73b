using System.Collections.Generic;

namespace SolreTro.IO
{
    /// <summary>
    /// Outcome of a cache cleanup; the setters for settings and presence flags are internal, so
    /// only this assembly fills them.
    /// </summary>
    public class CacheFileResult
    {
        public CacheFileSettings CacheFileSettings { get; internal set; } = null;
        public bool DirectoryPresent { get; internal set; } = false;
        public List<string> FilesDeleted { get; set; } = null;
        public bool CacheSettingsPresent { get; internal set; } = false;
    }
}
