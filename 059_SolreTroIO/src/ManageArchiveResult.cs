namespace SolreTro.IO
{
    /// <summary>
    /// Represents the result of a backup management operation.
    /// </summary>
    public class ManageArchiveResult
    {
        public ManageArchiveResult()
        {
        }

        /// <summary>
        /// Null when no settings were given, which BackupProcessSettingsPresent also reports.
        /// </summary>
        public ArchiveFileSettings? BackupFileSettings { get; set; }
        public List<ArchiveProcessResult> BackupProcessResults { get; set; } = new List<ArchiveProcessResult>();
        public int TotalFilesDeleted { get; set; } = 0;
        public bool BackupProcessSettingsPresent { get; internal set; } = false;
    }

}
