/*
 * Checks the server-address settings: the normalizer that turns a typed address into a full URI
 * and stores it on the options, and the saver that writes the options back into a JSON settings
 * file while leaving its other sections alone.
 */
using System;
using System.IO;
using System.Text.Json.Nodes;
using Microsoft.Extensions.Configuration;
using SolreTro.Configuration;
using Xunit;

namespace Program.Tests
{
    public class ConfigurationTests
    {
        /// <summary>
        /// A bare host gains https and port 7078, a host:port gains https, and a trailing slash is
        /// dropped under either scheme; surrounding spaces are trimmed.
        /// </summary>
        [Theory]
        [InlineData("localhost", "https://localhost:7078")]
        [InlineData(" localhost:5001 ", "https://localhost:5001")]
        [InlineData("https://localhost:7078/", "https://localhost:7078")]
        [InlineData("http://x:80/", "http://x:80")]
        public void ApplyInMemory_NormalizesTheTypedServerAddress(string input, string expected)
        {
            var options = new ApiServiceOptions();

            Assert.Equal(expected, ApiServiceUriNormalizer.ApplyInMemory(options, input));
            Assert.Equal(expected, options.Uri);
        }

        [Fact]
        public void ApplyInMemory_RejectsBlankAddressAndKeepsTheOldOne()
        {
            var options = new ApiServiceOptions { Uri = "https://old:1" };

            // A blank address throws before the options are touched.
            Assert.Throws<ArgumentException>(() => ApiServiceUriNormalizer.ApplyInMemory(options, "  "));
            Assert.Equal("https://old:1", options.Uri);
        }

        [Fact]
        public void SaveApiServiceOptions_IsReadBackFromItsSectionAndKeepsOtherSections()
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".json");
            try
            {
                // The file starts with an unrelated Logging section and an old address, so one
                // save shows both replacement and preservation.
                File.WriteAllText(path, "{\"Logging\":{\"Level\":\"Debug\"},\"In8ApiSettings\":{\"Uri\":\"https://old:1\"}}");

                AppSettingsSaver.SaveApiServiceOptions(path, new ApiServiceOptions { Uri = "https://server:7078" });

                // Reads the file back through the configuration binder under
                // ApiServiceOptions.SectionName, the way settings are loaded.
                var configuration = new ConfigurationBuilder().AddJsonFile(path).Build();
                Assert.Equal("https://server:7078", configuration.GetSection(ApiServiceOptions.SectionName).Get<ApiServiceOptions>().Uri);
                Assert.Equal("Debug", (string)JsonNode.Parse(File.ReadAllText(path))["Logging"]["Level"]);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
