/*
 * Sends metadata combo box messages to a named TraceSource at Information or Warning level.
 * Formatting happens only when arguments are given, and output reaches only listeners configured
 * for that source name.
 */
using System.Diagnostics;

namespace Obnonor.UIModule.Diagnostics
{
    internal static class MetadataComboBoxDiagnostics
    {
        public const string TraceSourceName = "Obnonor.UIModule.MetadataComboBox";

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
            var message = args == null || args.Length == 0 ? format : string.Format(format, args);
            // The formatted text goes through the message overload, so braces in it are not parsed
            // again.
            TraceSource.TraceEvent(eventType, 0, message);
        }
    }
}
