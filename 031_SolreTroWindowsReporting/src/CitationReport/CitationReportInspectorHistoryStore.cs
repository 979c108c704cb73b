/*
 * Appends a plain-text record of an inspection report to a history log in a fixed subfolder of the
 * current user's local application data folder. Each call builds one block: a dashed separator
 * line, a UTC timestamp, the report's flags and its detail text. The block is added to the end of
 * the file, so earlier records are kept.
 */
using System;
using System.IO;
using System.Text;

namespace SolreTro.Windows.Reporting.CitationReport
{
	public class CitationReportInspectorHistoryStore
   {
      private const string HistoryFileName = "CitationReportInspectionHistory.log";

      public void Store(InspectionReport report)
      {
         if (report == null)
         {
            throw new ArgumentNullException(nameof(report));
         }

         string baseDirectory = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            "solretro",
            "CitationEditor");

         // The folder is created on first use so the StreamWriter below can open the file inside
         // it.
         if (!Directory.Exists(baseDirectory))
         {
            Directory.CreateDirectory(baseDirectory);
         }

         string filePath = Path.Combine(baseDirectory, HistoryFileName);

         var sb = new StringBuilder();
         sb.AppendLine("------------------------------------------------------------");
         // The round-trip "O" format keeps full precision and marks the time as UTC.
         sb.AppendLine("Timestamp: " + DateTime.UtcNow.ToString("O"));
         sb.AppendLine("Verbose: " + report.Verbose);
         sb.AppendLine("IssuesFound: " + report.IssuesFound);
         sb.AppendLine("MissingBibliographicSourceViewModel: " + report.MissingBibliographicSourceViewModel);
         sb.AppendLine("AvailableRestoreBibliographicSourceFromBackUp: " + report.AvailableRestoreBibliographicSourceFromBackUp);
         sb.AppendLine("Disposed: " + report.Disposed);
         sb.AppendLine("Detail:");
         // A null detail writes an empty line instead of failing.
         sb.AppendLine(report.Detail ?? string.Empty);
         sb.AppendLine();

         using (var writer = new StreamWriter(filePath, append: true, encoding: Encoding.UTF8))
         {
            writer.Write(sb.ToString());
            writer.Flush();
         }
      }
   }
}
