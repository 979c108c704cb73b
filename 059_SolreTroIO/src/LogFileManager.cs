/*
 * Appends text lines to one log file per UTC day, named from the base file name plus the date, and
 * deletes dated files past the retention window. AppendLine and GetCurrentLogFilePath choose the
 * file under syncRoot, rolling to a new file and pruning old ones when the date changes. The write
 * itself is chained onto a single task, so lines reach disk in call order on the thread pool after
 * the call returns. WhenIdle exposes the end of that chain so callers can wait for queued writes.
 * The clock can be injected, so day changes can be driven from outside.
 */
using System.Text;

namespace SolreTro.IO
{
    /// <summary>
    /// Provides file based logging with automatic daily rotation and retention management.
    /// </summary>
    public sealed class LogFileManager : ILogFileManager
    {
        private readonly LogFileOptions options;
        /// <summary>
        /// Supplies the current UTC time; defaults to DateTime.UtcNow.
        /// </summary>
        private readonly Func<DateTime> utcNowProvider;

        /// <summary>
        /// null until the first call, which forces the first rotation; currentDate means nothing
        /// until this is set.
        /// </summary>
        private string? currentFilePath;
        private DateTime currentDate;
        /// <summary>
        /// syncRoot guards currentFilePath and currentDate, and writePipelineLock guards the task
        /// chain. AppendLine takes them in that order, and WhenIdle takes only the second.
        /// </summary>
        private readonly object syncRoot = new();
        private readonly object writePipelineLock = new();
        /// <summary>
        /// The tail of the write chain; each queued write becomes a continuation of the one before.
        /// </summary>
        private Task writePipeline = Task.CompletedTask;

        /// <summary>
        /// Initializes a new instance of the <see cref="LogFileManager" /> class.
        /// </summary>
        /// <param name="options">Logging configuration options.</param>
        public LogFileManager(LogFileOptions options, Func<DateTime>? utcNowProvider = null)
        {
            this.options = options ?? throw new ArgumentNullException(nameof(options));
            if (string.IsNullOrWhiteSpace(this.options.LogDirectory))
            {
                throw new ArgumentException("LogDirectory must be specified.", nameof(options));
            }

            if (string.IsNullOrWhiteSpace(this.options.BaseFileName))
            {
                throw new ArgumentException("BaseFileName must be specified.", nameof(options));
            }

            this.utcNowProvider = utcNowProvider ?? (() => DateTime.UtcNow);
        }

        /// <inheritdoc />
        public string AppendLine(string line)
        {
            if (line == null)
            {
                throw new ArgumentNullException(nameof(line));
            }

            string filePath;
            lock (syncRoot)
            {
                var utcNow = utcNowProvider();

                EnsureDirectoryExists();
                // Rotation runs before the path is read, so a call just after UTC midnight writes
                // to the new day's file.
                RotateIfNeeded(utcNow);

                filePath = currentFilePath!;
                // The path is captured now, so a line queued before a rotation still goes to the
                // old file even if it is written afterwards.
                EnqueueWrite(line, filePath);
            }

            // This is where the line will go; the write may not have happened yet.
            return filePath;
        }

        /// <inheritdoc />
        public string GetCurrentLogFilePath()
        {
            lock (syncRoot)
            {
                var utcNow = utcNowProvider();

                EnsureDirectoryExists();
                RotateIfNeeded(utcNow);

                return currentFilePath!;
            }
        }

        /// <summary>
        /// Gets a task that completes once queued log writes finish processing. Use to support deterministic testing.
        /// </summary>
        public Task WhenIdle
        {
            get
            {
                lock (writePipelineLock)
                {
                    return writePipeline;
                }
            }
        }

        private void EnqueueWrite(string line, string filePath)
        {
            lock (writePipelineLock)
            {
                // TaskContinuationOptions.None runs each write whatever the previous task's
                // outcome, and AppendLineInternal catches its own exceptions, so one failed write
                // never stops the writes queued after it.
                writePipeline = writePipeline.ContinueWith(_ =>
                        AppendLineInternal(line, filePath),
                    CancellationToken.None,
                    TaskContinuationOptions.None,
                    TaskScheduler.Default);
            }
        }

        private void AppendLineInternal(string line, string filePath)
        {
            try
            {
                var encoding = options.Encoding ?? Encoding.UTF8;
                // The file is opened, appended to and closed for every line; options.Encoding is
                // used unless it was set to null.
                File.AppendAllText(filePath, line + Environment.NewLine, encoding);
            }
            catch (Exception)
            {
                // Swallow logging exceptions to avoid cascading failures in the caller.
            }
        }

        private void EnsureDirectoryExists()
        {
            // Checked on every call, so a log directory removed at run time is created again. An
            // exception from CreateDirectory reaches the caller, unlike write and delete failures.
            if (!Directory.Exists(options.LogDirectory))
            {
                Directory.CreateDirectory(options.LogDirectory);
            }
        }

        private void RotateIfNeeded(DateTime utcNow)
        {
            // Only a change of UTC date triggers rotation, so pruning runs once at the first call
            // and then once per new day.
            if (currentFilePath == null || utcNow.Date != currentDate.Date)
            {
                currentDate = utcNow.Date;
                var nextFileName = options.GetDailyFileName(currentDate);
                currentFilePath = Path.Combine(options.LogDirectory, nextFileName);
                PruneOldFiles(currentDate);
            }
        }

        private void PruneOldFiles(DateTime referenceDate)
        {
            // Zero or a negative value turns pruning off.
            if (options.RetentionDays <= 0)
            {
                return;
            }

            // Files dated on or before the cutoff are deleted. With RetentionDays 7 on day D, the
            // file for D - 7 is removed and D - 6 through D stay, seven files in all.
            var cutoff = referenceDate.Date.AddDays(-options.RetentionDays);
            var searchPattern = options.GetSearchPattern();

            foreach (var file in Directory.EnumerateFiles(options.LogDirectory, searchPattern))
            {
                var fileInfoName = Path.GetFileNameWithoutExtension(file);
                var baseName = Path.GetFileNameWithoutExtension(options.BaseFileName);

                if (!fileInfoName.StartsWith(baseName, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }

                // The date is taken after the last underscore, so a base name that itself holds
                // underscores still parses; names without a yyyy-MM-dd tail are left alone.
                var dateSegmentIndex = fileInfoName.LastIndexOf('_');
                if (dateSegmentIndex < 0 || dateSegmentIndex == fileInfoName.Length - 1)
                {
                    continue;
                }

                var dateSegment = fileInfoName[(dateSegmentIndex + 1)..];
                if (!DateTime.TryParseExact(dateSegment, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var fileDate))
                {
                    continue;
                }

                if (fileDate.Date > cutoff)
                {
                    continue;
                }

                try
                {
                    File.Delete(file);
                }
                catch
                {
                    // Ignore failures to prevent logging from crashing the application.
                }
            }
        }
    }
}
