/*
 * Defines the four citation sync mode names and helpers that test and canonicalize a stored mode
 * string, comparing without regard to case.
 */
namespace SolreTro.Windows.Reporting.CitationReport
{
	public static class CitationReportSyncModes
   {
      public const string LiveLink = "LiveLink";
      public const string Snapshot = "Snapshot";
      public const string Prompted = "Prompted";
      public const string DoNotSync = "DoNotSync";

      /// <summary>
      /// Unlike Normalize, this returns false for null and unknown values instead of defaulting
      /// them.
      /// </summary>
      public static bool IsSupported(string syncMode)
      {
         return string.Equals(syncMode, LiveLink, System.StringComparison.OrdinalIgnoreCase)
            || string.Equals(syncMode, Snapshot, System.StringComparison.OrdinalIgnoreCase)
            || string.Equals(syncMode, Prompted, System.StringComparison.OrdinalIgnoreCase)
            || string.Equals(syncMode, DoNotSync, System.StringComparison.OrdinalIgnoreCase);
      }

      /// <summary>
      /// Returns the canonical spelling of a recognized mode and maps null, empty and unrecognized
      /// values to LiveLink; for example, "snapshot" becomes Snapshot and "Manual" becomes
      /// LiveLink.
      /// </summary>
      public static string Normalize(string syncMode)
      {
         if (string.Equals(syncMode, Snapshot, System.StringComparison.OrdinalIgnoreCase))
         {
            return Snapshot;
         }

         if (string.Equals(syncMode, Prompted, System.StringComparison.OrdinalIgnoreCase))
         {
            return Prompted;
         }

         if (string.Equals(syncMode, DoNotSync, System.StringComparison.OrdinalIgnoreCase))
         {
            return DoNotSync;
         }

         return LiveLink;
      }
   }
}
