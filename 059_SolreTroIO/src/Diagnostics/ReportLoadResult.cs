/*
 * Immutable outcome of a report load that can only be made through its three factory methods.
 * Success has no message or exception. Canceled is not a success and may carry a message. Failure
 * has IsCanceled false and carries a message and an optional exception.
 */
using System;

namespace SolreTro.IO.Diagnostics
{
    public class ReportLoadResult
    {
        /// <summary>
        /// Private, so callers cannot build a result that is both successful and canceled.
        /// </summary>
        private ReportLoadResult(bool isSuccess, bool isCanceled, string message, Exception exception)
        {
            IsSuccess = isSuccess;
            IsCanceled = isCanceled;
            Message = message;
            Exception = exception;
        }

        public bool IsSuccess { get; }

        public bool IsCanceled { get; }

        public string Message { get; }

        public Exception Exception { get; }

        public static ReportLoadResult Success()
        {
            return new ReportLoadResult(true, false, null, null);
        }

        public static ReportLoadResult Canceled(string message = null)
        {
            return new ReportLoadResult(false, true, message, null);
        }

        public static ReportLoadResult Failure(string message, Exception exception = null)
        {
            return new ReportLoadResult(false, false, message, exception);
        }
    }
}
