/*
 * Tests of the SolreTro.IO helpers: size text, CSV result lines, unused file names and filtered
 * listings, retrying file errors, a daily diagnostics log with pruning, and backup archive
 * retention. xUnit creates a new instance for each test and calls Dispose after it. The field
 * initializer therefore gives every test its own empty temp folder, and Dispose deletes it with
 * its contents. CreateFile sets write times so date-based rules can be checked without waiting.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using SolreTro.IO;
using Xunit;

namespace Program.Tests
{
    public class IOTests : IDisposable
    {
        /// <summary>
        /// A new folder is created for every test instance, so no test sees another's files.
        /// </summary>
        private readonly string folder = Directory.CreateTempSubdirectory("io-tests").FullName;

        public void Dispose() => Directory.Delete(folder, true);

        private string CreateFile(string name, DateTime lastWriteTime)
        {
            var path = Path.Combine(folder, name);
            File.WriteAllText(path, name);
            // The write time is set after writing, because writing the text would update it.
            File.SetLastWriteTime(path, lastWriteTime);
            return path;
        }

        [Theory]
        [InlineData(0, "0 B")]
        [InlineData(2048, "2 KB")]
        [InlineData(-2048, "-2 KB")]
        [InlineData(3L * 1024 * 1024 * 1024, "3 GB")]
        public void FileSize_FriendlyTextAndBackToBytes(long bytes, string text)
        {
            Assert.Equal(text, FileSizeConverter.ToFriendlySize(bytes));
            // Only positive sizes are converted back. Zero and negative values are only formatted;
            // for example 2048 gives "2 KB".
            if (bytes > 0)
            {
                Assert.Equal(bytes, FileSizeConverter.ConvertFileSizeToBytes(text));
            }
        }

        [Theory]
        [InlineData("")]
        [InlineData("12")]
        [InlineData("12 XB")]
        public void ConvertFileSizeToBytes_UnreadableTextGivesMinusOne(string text)
        {
            // Empty text, a number with no unit, and an unknown unit all give -1.
            Assert.Equal(-1, FileSizeConverter.ConvertFileSizeToBytes(text));
        }

        [Fact]
        public void FileSearchResult_CsvLineQuotesResultWithComma()
        {
            var result = new FileSearchResult { Result = "Smith, John" };

            // The Result value is the last column and is quoted because it contains a comma.
            Assert.EndsWith(",\"Smith, John\"", result.CsvLine);
        }

        [Fact]
        public void PathHelper_UnusedNameAndExcludedExtensions()
        {
            var report = CreateFile("report.txt", DateTime.Now);
            CreateFile("report_1.txt", DateTime.Now);
            CreateFile("notes.TMP", DateTime.Now);

            // report.txt and report_1.txt already exist, so the next free name is report_2. The
            // .tmp exclusion also drops notes.TMP, so case is ignored. The listing is sorted
            // because its order is not checked.
            Assert.Equal(Path.Combine(folder, "report_2.txt"), PathHelper.GetUnusedFileName(report));
            Assert.Equal(new[] { "report.txt", "report_1.txt" },
                PathHelper.GetFiles(folder, new[] { ".tmp" }).Select(Path.GetFileName).OrderBy(name => name, StringComparer.Ordinal));
        }

        [Fact]
        public void FileRetryUtility_RetriesFileErrorsOnly()
        {
            var attempts = 0;
            // The first two calls throw IOException and the third returns 42. A zero delay keeps
            // the test fast.
            var result = FileRetryUtility.Instance.ExecuteWithRetry(() =>
            {
                if (++attempts < 3) throw new IOException("locked");
                return 42;
            }, delayProvider: _ => TimeSpan.Zero);
            Assert.Equal((42, 3), (result, attempts));

            attempts = 0;
            // With maxAttempts 2 the IOException is rethrown after two tries. InvalidDataException
            // is not an IOException, so it is thrown after one try, making 3 attempts in all.
            Assert.Throws<IOException>(() => FileRetryUtility.Instance.ExecuteWithRetry<int>(
                () => { attempts++; throw new IOException(); }, maxAttempts: 2, delayProvider: _ => TimeSpan.Zero));
            Assert.Throws<InvalidDataException>(() => FileRetryUtility.Instance.ExecuteWithRetry<int>(
                () => { attempts++; throw new InvalidDataException(); }, delayProvider: _ => TimeSpan.Zero));
            Assert.Equal(3, attempts);
        }

        [Fact]
        public async Task DiagnosticsLogWriter_WritesDailyFileAndPrunesOldOnes()
        {
            // The injected fixed clock makes the file name and the timestamp predictable.
            var now = new DateTime(2024, 3, 5, 10, 0, 0, DateTimeKind.Utc);
            // Both files get the current write time, so only the dates in their names set them
            // apart. 02-27 is 7 days before 03-05 and is removed; 02-28 is 6 days before and is
            // kept.
            var old = CreateFile("diag_2024-02-27.log", DateTime.Now);
            var recent = CreateFile("diag_2024-02-28.log", DateTime.Now);
            var verbose = DiagnosticsVerbosity.Normal;
            var writer = new DiagnosticsLogWriter("[Load]",
                new LogFileOptions { LogDirectory = folder, BaseFileName = "diag.log", RetentionDays = 7 },
                () => true, () => verbose, () => now);

            // The verbose call is dropped because the verbosity is Normal. The log line holds a
            // UTC timestamp, the prefix, the category and the message.
            writer.Write("Open", "report.cit");
            writer.Write("Detail", "skipped", isVerbose: true);
            await writer.FlushAsync();

            Assert.Equal(Path.Combine(folder, "diag_2024-03-05.log"), writer.GetCurrentLogFilePath());
            Assert.Equal(new[] { "2024-03-05T10:00:00.0000000Z [Load] Open report.cit" },
                File.ReadAllLines(writer.GetCurrentLogFilePath()));
            Assert.False(File.Exists(old));
            Assert.True(File.Exists(recent));
        }

        [Fact]
        public void ManageFileArchive_KeepsAllThenDailyThenWeeklyBackups()
        {
            // The settings the program uses for its backups: all for 2 days, the last of each day
            // for 7 more days, the last of each week for 20 more weeks.
            var today = DateTime.Today;
            // (DayOfWeek + 6) % 7 counts the days back to Monday: Wednesday (3) goes back 2 and
            // Sunday (0) goes back 6. Sixty days back lies past the daily range but within the 20
            // weeks. If the Monday and the Wednesday fall in different years, both move back one
            // week to share a year.
            var weekday = today.AddDays(-60);
            var monday = weekday.AddDays(-(((int)weekday.DayOfWeek + 6) % 7));
            if (monday.Year != monday.AddDays(2).Year)
            {
                monday = monday.AddDays(-7);
            }
            // The one-hour-old file is within the 2 days where every file is kept. Of the two
            // files from 4 days back, only the later one survives. Of the Monday and Wednesday
            // files, only Wednesday survives. The 200-day file is past 2 days plus 7 days plus 20
            // weeks.
            var keptRecent = CreateFile("recent.json", DateTime.Now.AddHours(-1));
            var dayEarlier = CreateFile("day-early.json", today.AddDays(-4).AddHours(8));
            var dayLast = CreateFile("day-last.json", today.AddDays(-4).AddHours(9));
            var weekEarlier = CreateFile("week-early.json", monday.AddHours(10));
            var weekLast = CreateFile("week-last.json", monday.AddDays(2).AddHours(10));
            var expired = CreateFile("expired.json", today.AddDays(-200));
            var settings = new ArchiveFileSettings
            {
                DirectoryPath = folder,
                RetentionDays = 2,
                LastFileRetentionDays = 7,
                LastFileWeeklyRetentionWeeks = 20,
            };
            settings.Extension.Add(".json");

            // One settings object gives one BackupProcessResult, which lists the deleted paths.
            var result = new ManageFileArchive().Manage(settings);

            Assert.Equal(new[] { dayEarlier, expired, weekEarlier }.OrderBy(path => path),
                result.BackupProcessResults.Single().FilesDeleted.OrderBy(path => path));
            Assert.All(new[] { keptRecent, dayLast, weekLast }, path => Assert.True(File.Exists(path)));
        }

        [Fact]
        public void ManageArchive_ReportsGivenSettingsAsPresent()
        {
            // Only the directory is set; the flags report that settings were given.
            var archive = new ManageFileArchive().Manage(new ArchiveFileSettings { DirectoryPath = folder });
            var cache = new ManageCacheArchive().Manage(new CacheFileSettings { Directory = folder });

            Assert.True(archive.BackupProcessSettingsPresent);
            Assert.True(cache.CacheSettingsPresent);
        }
    }
}
