/*
 * Deletes the files in one cache directory whose last write time is older than the configured
 * number of days. It returns whether the settings and the directory were found, together with the
 * deleted paths. Only files directly in the directory are checked, not its subfolders.
 */
namespace SolreTro.IO
{
    public class ManageCacheArchive
    {
        DateTime CurrentDate { get; set; }
        DateTime RetentionDate { get; set; }

        /// <summary>
        /// Deletes files older than the retention period from the directory given in the cache file settings.
        /// </summary>
        /// <param name="cacheFileSettings">The cache settings containing the directory and retention days.</param>
        public CacheFileResult Manage(CacheFileSettings? cacheFileSettings)
        {
            // With no settings, both flags are false and nothing else is filled in.
            if (cacheFileSettings == null)
            {
                return new CacheFileResult
                {
                    DirectoryPresent = false,
                    CacheSettingsPresent = false
                };
            }

            var result = new CacheFileResult()
            {
                CacheFileSettings = cacheFileSettings,
                DirectoryPresent = Directory.Exists(cacheFileSettings.Directory),
                CacheSettingsPresent = true
            };

            // A missing directory returns early and leaves FilesDeleted unset.
            if (result.DirectoryPresent == false)
            {
                return result;
            }

            CurrentDate = DateTime.Now;
            // Local time, like LastWriteTime: RetentionDays 30 keeps files written in the last 30
            // days, and 0 puts the cutoff at the current moment.
            RetentionDate = CurrentDate.AddDays(-cacheFileSettings.RetentionDays);

            result.FilesDeleted = ProcessAccessedFiles(cacheFileSettings);

            return result;
        }
        private List<string> ProcessAccessedFiles(CacheFileSettings cacheFileSettings)
        {
            var directoryInfo = new DirectoryInfo(cacheFileSettings.Directory);
            var filesDeleted = new List<string>();
            foreach (var file in directoryInfo.GetFiles())
            {
                if (file.LastWriteTime < RetentionDate)
                {
                    // A failing Delete throws out of Manage; a path is added only after its delete
                    // succeeds.
                    file.Delete();
                    filesDeleted.Add(file.FullName);
                }
            }
            return filesDeleted;
        }
    }
}
