/*
 * Thins folders of archive files in age tiers and reports each folder with the paths it deleted.
 * Manage fixes three cutoffs from the local time and the settings, then runs ProcessFolder on the
 * root or on each immediate subfolder. ProcessFolder makes one pass over all files or one pass per
 * listed extension, and ProcessFiles decides each file. Files newer than RetentionDays are kept.
 * The next LastFileRetentionDays keep the newest file of each day, the following
 * LastFileWeeklyRetentionWeeks weeks keep the newest file of each week, and anything older is
 * deleted.
 */
using System.Globalization;

namespace SolreTro.IO
{
    public class ManageFileArchive
    {
        /// <summary>
        /// Set by Manage and shared by every folder it processes; ProcessFiles depends on Manage
        /// having set them first.
        /// </summary>
        DateTime CurrentDate { get; set; }
        DateTime RetentionDate { get; set; }
        DateTime LastFileRetentionDate { get; set; }
        DateTime LastFileWeeklyRetentionDate { get; set; }

        /// <summary>
        /// Manages backups according to the provided backup settings.
        /// </summary>
        /// <param name="backupSettings">The file archive settings that define how archives should be managed.</param>
        /// <returns>The results of the archive management operation.</returns>
        public ManageArchiveResult Manage(ArchiveFileSettings? backupSettings)
        {
            if (backupSettings == null)
            {
                return new ManageArchiveResult
                {
                    BackupProcessSettingsPresent = false
                };
            }

            var manageArchiveResult = new ManageArchiveResult()
            {
                BackupFileSettings = backupSettings,
                BackupProcessSettingsPresent = true
            };

            CurrentDate = DateTime.Now;
            RetentionDate = CurrentDate.AddDays(-backupSettings.RetentionDays);
            LastFileRetentionDate = CurrentDate.AddDays(-backupSettings.RetentionDays - backupSettings.LastFileRetentionDays);
            // With RetentionDays 7, LastFileRetentionDays 7 and LastFileWeeklyRetentionWeeks 4,
            // RetentionDate is now minus 7 days, LastFileRetentionDate now minus 14, and
            // LastFileWeeklyRetentionDate now minus 42.
            LastFileWeeklyRetentionDate = CurrentDate.AddDays(-backupSettings.RetentionDays - (backupSettings.LastFileRetentionDays + (backupSettings.LastFileWeeklyRetentionWeeks * 7)));

            // A missing root gives a single result with DirectoryPresent false, and nothing is
            // processed.
            if (!Directory.Exists(backupSettings.DirectoryPath))
            {
                manageArchiveResult.BackupProcessResults.Add(new ArchiveProcessResult()
                {
                    Directory = backupSettings.DirectoryPath,
                    DirectoryPresent = false
                });

                return manageArchiveResult;
            }

            // When child folders are managed, only the immediate subfolders are thinned; files
            // directly in the root are left untouched.
            if (backupSettings.ManageChildFolders == false)
            {
                ProcessFolder(backupSettings.DirectoryPath, backupSettings, manageArchiveResult);
                return manageArchiveResult;
            }

            foreach (var subDir in new DirectoryInfo(backupSettings.DirectoryPath).GetDirectories())
            {
                ProcessFolder(subDir.FullName, backupSettings, manageArchiveResult);
            }

            return manageArchiveResult;
        }
        private void ProcessFolder(string folder, ArchiveFileSettings backupSettings, ManageArchiveResult result)
        {
            // A null or empty extension list means one pass over every file in the folder.
            if (backupSettings.Extension == null || backupSettings.Extension.Count == 0)
            {
                var archiveProcessResult = DeleteOldFiles(folder);
                result.BackupProcessResults.Add(archiveProcessResult);
                result.TotalFilesDeleted += archiveProcessResult.FilesDeleted.Count;
                return;
            }

            // Each extension gets its own pass, so the daily and weekly survivors are chosen
            // separately for each extension.
            foreach (var extension in backupSettings.Extension)
            {
                var archiveProcessResult = DeleteOldFiles(folder, extension);
                result.BackupProcessResults.Add(archiveProcessResult);
                result.TotalFilesDeleted += archiveProcessResult.FilesDeleted.Count;
            }
        }

        /// <summary>
        /// Deletes old files in the specified backup folder based on retention settings.
        /// </summary>
        /// <param name="directoryPath">The backup folder path.</param>
        private ArchiveProcessResult DeleteOldFiles(string directoryPath)
        {
            // The empty extension means no filter.
            return DeleteOldFiles(directoryPath, string.Empty);
        }
        private ArchiveProcessResult DeleteOldFiles(string directoryPath, string fileExt)
        {
            var directoryInfo = new DirectoryInfo(directoryPath);
            var archiveProcessResult = new ArchiveProcessResult()
            {
                Directory = directoryPath,
                DirectoryPresent = directoryInfo.Exists,
                SpecificFileExtension = fileExt
            };

            if (archiveProcessResult.DirectoryPresent == false)
            {
                return archiveProcessResult;
            }


            var allFiles = directoryInfo.GetFiles();
            FileInfo[]? filterFiles = null;
            if (!string.IsNullOrEmpty(fileExt))
            {
                // FileInfo.Extension includes the leading dot, so entries in the settings must
                // include it too; case is ignored.
                filterFiles = allFiles.Where(file => file.Extension.Equals(fileExt, StringComparison.OrdinalIgnoreCase)).ToArray();
            }
            else
            {
                filterFiles = allFiles;
            }

            archiveProcessResult.FilesDeleted = ProcessFiles(filterFiles);

            return archiveProcessResult;

        }

        /// <summary>
        /// ContainsValue compares FileInfo references; this works because both dictionaries hold
        /// the very objects passed in as files.
        /// </summary>
        private List<string> ProcessFiles(FileInfo[] files)
        {
            var filesDeleted = new List<string>();

            // Keeps the newest file per calendar day among files not older than the weekly cutoff,
            // including days still inside the keep-all window; on equal write times the first file
            // seen stays.
            var weeklyWeedDictionary = new Dictionary<DateTime, FileInfo>();
            foreach (var file in files)
            {
                var fileDate = file.LastWriteTime.Date;
                if (file.LastWriteTime >= LastFileWeeklyRetentionDate)
                {
                    if (!weeklyWeedDictionary.ContainsKey(fileDate) || file.LastWriteTime > weeklyWeedDictionary[fileDate].LastWriteTime)
                    {
                        weeklyWeedDictionary[fileDate] = file;
                    }
                }
            }

            var weeklyFileDictionary = new Dictionary<string, FileInfo>();
            foreach (var kvp in weeklyWeedDictionary)
            {
                var fileDate = kvp.Key;
                var file = kvp.Value;
                // Picks the newest daily survivor per week. For a week spanning a tier boundary,
                // the pick can be a file from the newer tier, and then none of that week's files
                // past LastFileRetentionDate are kept.
                var yearWeek = GetFileYearWeek(fileDate);
                if (!weeklyFileDictionary.ContainsKey(yearWeek) || file.LastWriteTime > weeklyFileDictionary[yearWeek].LastWriteTime)
                {
                    weeklyFileDictionary[yearWeek] = file;
                }
            }

            foreach (var file in files)
            {
                // Files inside the keep-all window are never deleted.
                if (file.LastWriteTime >= RetentionDate)
                {
                    continue;
                }

                // Past the daily window only the newest file of each week survives, and nothing
                // older than the weekly window (the weekly picks never reach that far).
                if (file.LastWriteTime < LastFileRetentionDate && !weeklyFileDictionary.ContainsValue(file))
                {
                    file.Delete();
                    filesDeleted.Add(file.FullName);
                    continue;
                }

                // Inside the daily window, only the newest file of each day survives.
                if (file.LastWriteTime < RetentionDate && !weeklyWeedDictionary.ContainsValue(file))
                {
                    // Weekly picks are also values of weeklyWeedDictionary, so a week's survivor
                    // older than LastFileRetentionDate passes the check above and is kept here as
                    // well.
                    file.Delete();
                    filesDeleted.Add(file.FullName);
                    continue;
                }
            }
            return filesDeleted;
        }
        private string GetFileYearWeek(DateTime fileDate)
        {
            // Weeks start on Monday, and week 1 is the first week with at least four days in the
            // year, using the current culture's calendar; the key pairs the date's calendar year
            // with that number.
            int weekOfYear = CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(fileDate, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
            return $"{fileDate.Year}-{weekOfYear}";
        }
    }
}
