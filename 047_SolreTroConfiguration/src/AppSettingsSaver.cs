using System.IO;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.Extensions.Hosting;

namespace SolreTro.Configuration
{
    public static class AppSettingsSaver
    {
        /// <summary>
        /// Saves only the In8ApiSettings portion of appsettings.json
        /// </summary>
        public static void SaveApiServiceOptions(ApiServiceOptions newOptions, IHostEnvironment hostEnvironment)
        {
            // Writes to the same file AppSettingsPathProvider resolves for reading.
            var pathProvider = new AppSettingsPathProvider(hostEnvironment);
            var appSettingsPath = pathProvider.GetAppSettingsPath();
            SaveApiServiceOptions(appSettingsPath, newOptions);
        }

        /// <summary>
        /// Saves only the In8ApiSettings portion of appsettings.json
        /// </summary>
        public static void SaveApiServiceOptions(string filePath, ApiServiceOptions newOptions)
        {
            // Load existing JSON
            var jsonDoc = JsonNode.Parse(File.ReadAllText(filePath));

            // Serialize just the new section
            jsonDoc["In8ApiSettings"] = JsonSerializer.SerializeToNode(newOptions);

            // Save back to disk
            File.WriteAllText(
                filePath,
                jsonDoc.ToJsonString(new JsonSerializerOptions { WriteIndented = true })
            );
        }
    }    
}
