/*
 * Describes one import action: its time, type, optional file and source ids, path, details,
 * success flag and error message.
 */
using System;

namespace SolreTro.Windows.Reporting.CitationReport
{
	public class ImportLogEntry
   {
      public DateTimeOffset Timestamp { get; set; }
      public ImportLogActionType ActionType { get; set; }
      public Guid? FileGuid { get; set; }
      public Guid? BibliographicSourceId { get; set; }
      public string FilePath { get; set; }
      public string ActionDetails { get; set; }
      public bool Success { get; set; }
      public string ErrorMessage { get; set; }
   }
}
