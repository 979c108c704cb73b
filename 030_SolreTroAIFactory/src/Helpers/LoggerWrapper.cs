using System;
using Microsoft.Extensions.Logging;

namespace SolreTro.AI.Factory.Helpers
{
    /// <summary>
    /// Wrapper class to convert a non-generic logger to a generic logger
    /// </summary>
    /// <typeparam name="T">The type for the logger</typeparam>
    internal class LoggerWrapper<T> : ILogger<T>
    {
        private readonly ILogger innerLogger;

        /// <summary>
        /// Initializes a new instance of the LoggerWrapper class
        /// </summary>
        /// <param name="innerLogger">The inner logger to wrap</param>
        public LoggerWrapper(ILogger innerLogger)
        {
            // A null inner logger is rejected at construction so every call below can forward
            // without checks.
            this.innerLogger = innerLogger ?? throw new ArgumentNullException(nameof(innerLogger));
        }

        /// <inheritdoc />
        public IDisposable? BeginScope<TState>(TState state) where TState : notnull
        {
            return innerLogger.BeginScope(state);
        }

        /// <inheritdoc />
        public bool IsEnabled(LogLevel logLevel)
        {
            return innerLogger.IsEnabled(logLevel);
        }

        /// <inheritdoc />
        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception? exception, Func<TState, Exception?, string> formatter)
        {
            // Forwards category and formatting unchanged; T only satisfies the ILogger<T> type and
            // is not used as the category.
            innerLogger.Log(logLevel, eventId, state, exception, formatter);
        }
    }
}
