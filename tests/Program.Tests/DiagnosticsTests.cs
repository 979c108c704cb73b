/*
 * Tests file logging end to end. An in-memory configuration points file logs at a fresh temp
 * folder with a Warning minimum and the event log off, and the logging and diagnostics extensions
 * are registered from it. A general logger and the workflow activity logger then write entries,
 * which are read back from the files and checked by category, level and file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using SolreTro.Diagnostics;
using Xunit;

namespace Program.Tests
{
    public class DiagnosticsTests
    {
        [Fact]
        public void FileLogging_SendsWorkflowCategoryToWorkflowFile_AndFiltersByLevel()
        {
            string directory = Path.Combine(Path.GetTempPath(), "DiagnosticsTests-" + Guid.NewGuid().ToString("N"));
            IConfiguration configuration = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string>
            {
                ["Diagnostics:File:Directory"] = directory,
                ["Diagnostics:File:MinimumLevel"] = "Warning",
                ["Diagnostics:EventLog:Enabled"] = "false"
            }).Build();
            ServiceCollection services = new ServiceCollection();
            // Both extensions read the same Diagnostics section, so they share the folder and the
            // minimum level.
            services.AddLogging(logging => logging.AddApplicationFileLogging(configuration, "Diagnostics"));
            services.AddApplicationDiagnostics(configuration, "Diagnostics");
            using ServiceProvider provider = services.BuildServiceProvider();

            ILogger general = provider.GetRequiredService<ILoggerFactory>().CreateLogger("Import");
            // Information is below the Warning minimum and must not reach the file.
            general.LogInformation("below minimum");
            general.LogError("import broke");
            WorkflowActivityLogger workflow = provider.GetRequiredService<WorkflowActivityLogger>();
            // A failed End is expected as a Warning line in the workflow file, and the test
            // expects no BEGIN line in either file.
            workflow.End(workflow.Begin("Export", "report"), "Export", success: false, detail: "disk full");

            string generalText = WaitForLine(directory, "Application*", "import broke");
            string workflowText = WaitForLine(directory, "Workflow*", "END Export FAIL disk full");
            Assert.Contains("[Error] Import: import broke", generalText);
            Assert.DoesNotContain("below minimum", generalText);
            Assert.Contains("[Warning] Application.Workflow: END Export FAIL disk full", workflowText);
            Assert.DoesNotContain("BEGIN", workflowText + generalText);
        }

        /// <summary>
        /// Reads every file matching the pattern, joined, up to 100 times at 50 ms intervals (about
        /// five seconds), and returns the text once it holds the line; otherwise it throws
        /// TimeoutException naming the line.
        /// </summary>
        private static string WaitForLine(string directory, string pattern, string line)
        {
            // The log manager writes in the background; wait for the line to reach the file.
            for (int attempt = 0; attempt < 100; attempt++)
            {
                string text = string.Concat(Directory.GetFiles(directory, pattern).Select(File.ReadAllText));
                if (text.Contains(line))
                {
                    return text;
                }

                Thread.Sleep(50);
            }

            throw new TimeoutException(line);
        }
    }
}
