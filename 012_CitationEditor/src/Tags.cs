using CitationEditor.Startup;

namespace CitationEditor
{
    /// <summary>
    /// Prefixes of the startup trace messages, so the log can be filtered by area.
    /// </summary>
    internal static class Tags
    {
        public const string StartupWindow = StartupWindowTracing.LogPrefix;

        public const string ResourceLoad = "[ResourceLoad]";
    }
}
