/*
 * Runs backup-archive and cache-folder cleanup on a fixed schedule. StartHelper builds the
 * settings, parses a cron expression and starts a run at once. Each run calls both Manage methods
 * and then re-arms a one-shot timer for the next occurrence, so timer runs never overlap.
 * StopHelper disposes the timer. ManageBackUpArchive and ManageCacheFolder can also be called
 * directly, and they use whatever settings the properties hold at that moment.
 */
using System;
using System.IO;
using System.Text.Json.Serialization.Metadata;
using System.Threading;
using SolreTro.DataTypes;
using SolreTro.IO;
using NCrontab;
using CitationEditor.ViewModels;

namespace CitationEditor.Helpers
{
    public class LocalFilesHelper
    {
        private readonly IJsonTypeInfoResolver jsonTypeInfoResolver;
        private readonly ILinkBuilder linkBuilder;
        private Timer timer;
        private CrontabSchedule schedule;
        private ManageFileArchive manageFileArchive = new ManageFileArchive();
        private ManageCacheArchive manageCacheArchive = new ManageCacheArchive();

        public LocalFilesHelper(ILinkBuilder linkBuilder, IJsonTypeInfoResolver jsonTypeInfoResolver)
        {
            this.jsonTypeInfoResolver = jsonTypeInfoResolver ?? throw new ArgumentNullException(nameof(jsonTypeInfoResolver));
            this.linkBuilder = linkBuilder ?? throw new ArgumentNullException(nameof(linkBuilder));
        }

        public CacheFileSettings CacheFileSettings { get; set; }
        public ArchiveFileSettings ArchiveFileSettings { get; set; }

        public void StartHelper()
        {
            CreateArchiveSettings();
            // Standard five-field cron: minute 0 of every fourth hour, that is 00:00, 04:00, 08:00
            // and so on.
            schedule = CrontabSchedule.Parse("0 */4 * * *");
            // A zero due time runs the cleanup immediately on start instead of waiting for the
            // first occurrence.
            SetupNextExecution(runNow: true);
        }

        public void StopHelper()
        {
            // Setting the timer to null makes a later StartHelper create a new timer rather than
            // call Change on a disposed one.
            timer?.Dispose();
            timer = null;
        }

        public ManageArchiveResult ManageBackUpArchive()
        {
            return manageFileArchive.Manage(ArchiveFileSettings);
        }

        public CacheFileResult ManageCacheFolder()
        {
            return manageCacheArchive.Manage(CacheFileSettings);
        }

        /// <summary>
        /// The backup settings cover .xaml and .json files under a Backup folder in local
        /// application data, including child folders; the cache settings point at the editor's
        /// local cache folder.
        /// </summary>
        public void CreateArchiveSettings()
        {
            var backupPath = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "in8Cite", "Backup");

            ArchiveFileSettings = new ArchiveFileSettings
            {
                DirectoryPath = backupPath,
                ManageChildFolders = true,
                RetentionDays = 2,
                LastFileRetentionDays = 7,
                LastFileWeeklyRetentionWeeks = 20,
            };

            ArchiveFileSettings.Extension.Add(".xaml");
            ArchiveFileSettings.Extension.Add(".json");

            CacheFileSettings = new CacheFileSettings
            {
                Directory = MainWindowViewModel.LocalCacheFolder(),
                RetentionDays = 30,
            };
        }

        private void SetupNextExecution() => SetupNextExecution(runNow: false);

        private void SetupNextExecution(bool runNow)
        {
            // Gets the next occurrence after now: for example, at 09:30 the next run is 12:00, due
            // in two and a half hours.
            var next = schedule.GetNextOccurrence(DateTime.Now);
            var dueIn = runNow ? TimeSpan.Zero : next - DateTime.Now;

            if (timer == null)
            {
                // An infinite period makes the timer fire only once; ExecuteTask re-arms it.
                timer = new Timer(ExecuteTask, null, dueIn, Timeout.InfiniteTimeSpan);
            }
            else
            {
                timer.Change(dueIn, Timeout.InfiniteTimeSpan);
            }
        }

        private void ExecuteTask(object state)
        {
            ManageBackUpArchive();
            ManageCacheFolder();

            // Rescheduling happens only after both cleanups have finished.
            SetupNextExecution();
        }
    }
}
