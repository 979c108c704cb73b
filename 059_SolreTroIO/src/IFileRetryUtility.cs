/*
 * Runs an action or function with retries, up to maxAttempts (five by default). An optional
 * description and an optional delayProvider, which maps an int to the wait, shape each run.
 */
using System;

namespace SolreTro.IO
{
    public interface IFileRetryUtility
    {
        void ExecuteWithRetry(Action action, string operationDescription = null, int maxAttempts = 5, Func<int, TimeSpan> delayProvider = null);

        T ExecuteWithRetry<T>(Func<T> func, string operationDescription = null, int maxAttempts = 5, Func<int, TimeSpan> delayProvider = null);
    }
}
