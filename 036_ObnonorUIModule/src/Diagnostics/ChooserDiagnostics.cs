/*
 * Sends chooser messages to a named TraceSource at Information or Warning level, formatting them
 * only when arguments are given. No listener is added here, so output goes only to listeners
 * configured for that name.
 */
using System.Diagnostics;

namespace Obnonor.UIModule.Diagnostics
{
    internal static class ChooserDiagnostics
    {
        public const string TraceSourceName = "Obnonor.UIModule.Chooser";

        private static readonly TraceSource TraceSource = new(TraceSourceName);

        public static void Information(string format, params object[] args)
        {
            Write(TraceEventType.Information, format, args);
        }

        public static void Warning(string format, params object[] args)
        {
            Write(TraceEventType.Warning, format, args);
        }

        private static void Write(TraceEventType eventType, string format, params object[] args)
        {
            // Arguments are formatted before the level is checked, so the cost is paid even when
            // the switch drops the event.
            var message = args == null || args.Length == 0 ? format : string.Format(format, args);
            TraceSource.TraceEvent(eventType, 0, message);
        }
    }
}
