/*
 * Moves log writing off the caller's thread: Enqueue puts lines on a blocking queue, and one
 * background task started in the constructor passes them in order to the log file manager. Dispose
 * stops new lines and gives the worker up to two seconds to drain the queue. If the worker has not
 * finished, Dispose cancels it and waits up to two more seconds, so it can block for about four
 * seconds, and lines still queued after cancellation are not written.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;

namespace SolreTro.IO
{
    public sealed class AsyncLogFileWriter : IDisposable
    {
        private readonly ILogFileManager logFileManager;
        private readonly BlockingCollection<string?> queue;
        private readonly CancellationTokenSource cancellationTokenSource;
        private readonly Task workerTask;

        public AsyncLogFileWriter(ILogFileManager logFileManager)
        {
            this.logFileManager = logFileManager ?? throw new ArgumentNullException(nameof(logFileManager));
            this.queue = new BlockingCollection<string?>(new ConcurrentQueue<string?>());
            this.cancellationTokenSource = new CancellationTokenSource();
            this.workerTask = Task.Run(ProcessQueueAsync);
        }

        public void Enqueue(string line)
        {
            // Null lines are ignored, and lines offered after Dispose has completed adding are
            // dropped instead of queued.
            if (line == null)
                return;

            if (!queue.IsAddingCompleted)
                queue.Add(line);
        }

        public void Dispose()
        {
            // Completing adding lets the consumer drain the queue and then end;
            // cancellation is used only if it has not finished within the wait.
            queue.CompleteAdding();

            try
            {
                if (!workerTask.Wait(TimeSpan.FromSeconds(2)))
                {
                    cancellationTokenSource.Cancel();
                    workerTask.Wait(TimeSpan.FromSeconds(2));
                }
            }
            catch (AggregateException ex) when (ex.InnerExceptions.Count == 1 && ex.InnerException is OperationCanceledException)
            {
                // Expected cancellation—nothing to do.
            }
            catch (OperationCanceledException)
            {
                // Expected cancellation—nothing to do.
            }

            queue.Dispose();
            cancellationTokenSource.Dispose();
        }

        private async Task ProcessQueueAsync()
        {
            try
            {
                // The consuming enumeration blocks a pool thread while the queue is empty. It ends
                // once adding is completed and the queue is drained, and it throws when the token
                // is cancelled.
                foreach (var line in queue.GetConsumingEnumerable(cancellationTokenSource.Token))
                {
                    try
                    {
                        logFileManager.AppendLine(line);
                    }
                    catch (Exception)
                    {
                        // Logging must remain fail-safe, so we swallow unexpected exceptions.
                    }

                    await Task.Yield();
                }
            }
            catch (OperationCanceledException)
            {
                // Normal shutdown path.
            }
        }
    }
}
