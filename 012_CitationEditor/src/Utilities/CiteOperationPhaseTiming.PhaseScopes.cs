/*
 * Times the phases of one save or open operation and writes them as a single diagnostic line.
 * Begin makes a new timing the thread's current one, remembering the previous one, and returns a
 * Scope. Phase on the scope appends "+<elapsed>ms <text>" entries, and disposing the scope writes
 * them joined by " | " under a "[<kind>Phase] <context>" header and restores the previous timing.
 * Scopes can nest on one thread, and each must be disposed on the thread that began it for the
 * restore to reach that thread.
 */
using SolreTro.Windows.Reporting.CitationReport;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading;

namespace CitationEditor.Utilities
{
    /// <summary>
    /// Lightweight per-operation <see cref="Stopwatch"/> phases for save/open paths (diagnostic grep: [SavePhase], [OpenPhase]).
    /// Captured per thread so keyed task saves on the thread pool do not interleave CallContext state.
    /// </summary>
    public sealed partial class CiteOperationPhaseTiming
    {
        /// <summary>
        /// Current timing for each thread; it starts as null on every thread.
        /// </summary>
        private static readonly ThreadLocal<CiteOperationPhaseTiming> Current =
            new ThreadLocal<CiteOperationPhaseTiming>(() => null);

        private readonly string operationKind;
        private readonly string context;
        private readonly Stopwatch stopwatch;
        private readonly List<string> phaseSegments;
        /// <summary>
        /// The timing that was current when this one began; it is restored on dispose, so nested
        /// timings unwind in order.
        /// </summary>
        private readonly CiteOperationPhaseTiming previousOnThread;

        private CiteOperationPhaseTiming(string operationKind, string context, Stopwatch stopwatch, List<string> phaseSegments)
        {
            this.operationKind = operationKind;
            this.context = context;
            this.stopwatch = stopwatch;
            this.phaseSegments = phaseSegments;
            previousOnThread = Current.Value;
        }

        /// <summary>
        /// A null kind becomes "Operation". Example: Begin("Save", "Case.cit") later logs
        /// "[SavePhase] Case.cit: ...".
        /// </summary>
        public static Scope Begin(string operationKind, string context = null)
        {
            var timing = new CiteOperationPhaseTiming(
                operationKind ?? "Operation",
                context,
                Stopwatch.StartNew(),
                new List<string>());
            Current.Value = timing;
            return new Scope(timing);
        }

        /// <summary>
        /// Milliseconds since <see cref="Begin"/> on the current thread, or -1 when no timing scope is active.
        /// </summary>
        internal static long TryGetElapsedMillisecondsForCurrentThread()
        {
            // Reads only the calling thread's current timing.
            var timing = Current.Value;
            var sw = timing?.stopwatch;

            return sw == null ? -1 : sw.ElapsedMilliseconds;
        }

        public sealed class Scope : IDisposable
        {
            private CiteOperationPhaseTiming timing;
            private bool ended;

            internal Scope(CiteOperationPhaseTiming timing)
            {
                this.timing = timing;
            }

            /// <summary>No-op scope when nesting already has an active timing context.</summary>
            public static Scope BeginNested()
            {
                // Already ended and holding no timing, so its Phase and Dispose calls do nothing.
                return new Scope(null) { ended = true };
            }

            public void Phase(string line)
            {
                timing?.Record(line);
            }

            public void PhaseAlways(string line)
            {
                timing?.RecordAlways(line);
            }

            public void LogSummary()
            {
                timing?.LogSummary();
            }

            /// <summary>
            /// Calls after the first do nothing. The summary is written before the thread's current
            /// timing is set back.
            /// </summary>
            public void Dispose()
            {
                if (ended || timing == null)
                {
                    return;
                }

                ended = true;
                CiteOperationPhaseTiming restored = timing.previousOnThread;
                timing.LogSummary();
                Current.Value = restored;
            }
        }

        /// <summary>
        /// Empty lines are ignored. Example: a phase recorded 42.6 ms after Begin is stored as
        /// "+43ms Export".
        /// </summary>
        private void Record(string line)
        {
            if (phaseSegments == null || string.IsNullOrEmpty(line))
            {
                return;
            }

            var elapsed = stopwatch.Elapsed.TotalMilliseconds;
            phaseSegments.Add($"+{elapsed:F0}ms {line}");
        }

        private void RecordAlways(string line)
        {
            if (phaseSegments == null || string.IsNullOrEmpty(line))
            {
                return;
            }

            var elapsed = stopwatch.Elapsed.TotalMilliseconds;
            phaseSegments.Add($"+{elapsed:F0}ms {line}");
        }

        /// <summary>
        /// No line is written when no phase was recorded.
        /// </summary>
        private void LogSummary()
        {
            if (phaseSegments == null || phaseSegments.Count == 0)
            {
                return;
            }

            var joined = string.Join(" | ", phaseSegments);
            var header = string.IsNullOrEmpty(context)
                ? $"[{operationKind}Phase]"
                : $"[{operationKind}Phase] {context}";
            CitationOperationDiagnostics.WriteDiagnosticLine($"{header}: {joined}");
        }
    }
}
