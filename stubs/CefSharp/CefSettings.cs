// Stand-in for CefSharp (CefSharp.Wpf.CefSettings): the engine settings that the project sets.
namespace CefSharp.Wpf
{
    public class CefSettings
    {
        /// <summary>
        /// Folder under which the engine keeps its cache.
        /// </summary>
        public string RootCachePath { get; set; }
    }
}
