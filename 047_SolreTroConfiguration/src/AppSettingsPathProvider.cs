/*
 * Builds the full path of appsettings.json by joining it to the host environment's content root,
 * so the file is found wherever the host is rooted.
 */
using System.IO;
using Microsoft.Extensions.Hosting;

namespace SolreTro.Configuration
{
    public class AppSettingsPathProvider
    {
        private const string settingsFile = "appsettings.json";
        private readonly IHostEnvironment _hostEnvironment;

        public AppSettingsPathProvider(IHostEnvironment hostEnvironment)
        {
            _hostEnvironment = hostEnvironment;
        }
        public string GetAppSettingsPath()
        {
            return Path.Combine(_hostEnvironment.ContentRootPath, settingsFile);
        }
    }
}
