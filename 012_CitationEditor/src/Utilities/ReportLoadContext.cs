/*
 * Bundles the inputs for one report load (host, file path, request and cancellation token) as
 * read-only values, checked once in the constructor.
 */
#nullable enable
using System;
using System.Threading;

namespace CitationEditor.Utilities
{
    public class ReportLoadContext
    {
        public ReportLoadContext(
            IReportLoadHost host,
            string filePath,
            ReportLoadRequest request,
            CancellationToken cancellationToken)
        {
            Host = host ?? throw new ArgumentNullException(nameof(host));
            // A null, empty or whitespace-only path all throw ArgumentNullException.
            if (string.IsNullOrWhiteSpace(filePath))
            {
                throw new ArgumentNullException(nameof(filePath));
            }

            FilePath = filePath;
            // A null request is replaced by a new default ReportLoadRequest, so Request is never
            // null after construction.
            Request = request ?? new ReportLoadRequest();
            CancellationToken = cancellationToken;
        }

        public IReportLoadHost Host { get; }

        public string FilePath { get; }

        public ReportLoadRequest Request { get; }

        public CancellationToken CancellationToken { get; }
    }
}
