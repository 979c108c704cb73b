// Stand-in for CefSharp (CefSharp.Cef): the process-wide start of the browser engine. No Chromium engine is
// part of this stand-in; starting it records the settings so that browser controls can be made.
namespace CefSharp
{
    public static class Cef
    {
        private static readonly object sync = new object();

        /// <summary>
        /// Null until <see cref="Initialize"/> is called, then whether it succeeded.
        /// </summary>
        public static bool? IsInitialized { get; private set; }

        /// <summary>
        /// Starts the engine once per process; a second call fails.
        /// </summary>
        public static bool Initialize(CefSharp.Wpf.CefSettings settings)
        {
            lock (sync)
            {
                if (IsInitialized.HasValue || settings == null)
                {
                    return false;
                }
                Settings = settings;
                IsInitialized = true;
                return true;
            }
        }

        internal static CefSharp.Wpf.CefSettings Settings { get; private set; }
    }
}
