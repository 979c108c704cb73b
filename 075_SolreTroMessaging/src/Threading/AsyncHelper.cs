using System;
using System.Threading.Tasks;

namespace SolreTro.Threading
{
    /// <summary>
    /// Runs work on the thread pool: RunAsync hands back the task, RunSync blocks the caller until
    /// the work is done and rethrows its exception as it is (not wrapped in AggregateException).
    /// </summary>
    public static class AsyncHelper
    {
        public static Task RunAsync(Action action)
        {
            return Task.Run(action);
        }

        public static Task RunAsync(Func<Task> function)
        {
            return Task.Run(function);
        }

        public static Task<TResult> RunAsync<TResult>(Func<TResult> function)
        {
            return Task.Run(function);
        }

        public static void RunSync(Func<Task> function)
        {
            Task.Run(function).GetAwaiter().GetResult();
        }

        public static TResult RunSync<TResult>(Func<Task<TResult>> function)
        {
            return Task.Run(function).GetAwaiter().GetResult();
        }
    }
}
