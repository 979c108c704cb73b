/*
 * Runs a file operation and retries it when it throws IOException or UnauthorizedAccessException,
 * sleeping on the calling thread between attempts. The action overload wraps its delegate in a
 * function returning null so both overloads share one loop, and a shared Instance is provided. Any
 * other exception propagates at once, and a transient one on the final attempt is rethrown.
 */
using System;
using System.IO;
using System.Threading;

namespace SolreTro.IO
{
    public class FileRetryUtility : IFileRetryUtility
    {
        private const int DefaultMaxAttempts = 5;
        private static readonly TimeSpan DefaultDelay = TimeSpan.FromMilliseconds(150);
        public static IFileRetryUtility Instance { get; } = new FileRetryUtility();

        public void ExecuteWithRetry(Action action, string? operationDescription = null, int maxAttempts = DefaultMaxAttempts, Func<int, TimeSpan>? delayProvider = null)
        {
            if (action == null) throw new ArgumentNullException(nameof(action));

            ExecuteWithRetry<object>(() =>
            {
                action();
                return null;
            }, operationDescription, maxAttempts, delayProvider);
        }

        public T? ExecuteWithRetry<T>(Func<T> func, string? operationDescription = null, int maxAttempts = DefaultMaxAttempts, Func<int, TimeSpan>? delayProvider = null)
        {
            if (func == null) throw new ArgumentNullException(nameof(func));
            // A maxAttempts of 1 runs the operation once with no retry.
            if (maxAttempts <= 0) throw new ArgumentOutOfRangeException(nameof(maxAttempts));

            // The default delay grows linearly at 150 ms per attempt: with five attempts the waits
            // are 150, 300, 450 and 600 ms, 1.5 seconds in all, before the fifth failure is
            // rethrown.
            delayProvider ??= attempt => TimeSpan.FromMilliseconds(DefaultDelay.TotalMilliseconds * attempt);
            var attemptNumber = 0;

            while (true)
            {
                attemptNumber++;

                try
                {
                    return func();
                }
                catch (Exception ex) when (IsTransientFileException(ex) && attemptNumber < maxAttempts)
                {
                    // This point is reached only while attempts remain, and IOException subclasses
                    // such as FileNotFoundException also count as transient, so missing files are
                    // retried too.
                    var delay = delayProvider(attemptNumber);
                    LogRetry(operationDescription, ex, attemptNumber, delay);
                    Thread.Sleep(delay);
                    continue;
                }
                catch (Exception ex) when (IsTransientFileException(ex) && attemptNumber >= maxAttempts)
                {
                    LogFailure(operationDescription, ex, attemptNumber);
                    throw;
                }
            }
        }

        private static bool IsTransientFileException(Exception ex) => ex is IOException || ex is UnauthorizedAccessException;

        private static void LogRetry(string operationDescription, Exception ex, int attempt, TimeSpan delay)
        {
            // This method intentionally does not throw to ensure downstream logic continues.
        }

        private static void LogFailure(string operationDescription, Exception ex, int attempt)
        {
            // This method intentionally does not throw to ensure downstream logic continues.
        }
    }
}
