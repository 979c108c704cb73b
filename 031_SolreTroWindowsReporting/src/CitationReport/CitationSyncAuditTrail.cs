/*
 * Keeps an ordered list of citation sync audit entries and numbers them with a sequence counter
 * stored alongside the list.
 */
using System;
using System.Collections.Generic;

namespace SolreTro.Windows.Reporting.CitationReport
{
	public class CitationSyncAuditTrail
   {
      /// <summary>
      /// Fills in a missing id and timestamp but always overwrites Sequence, so the entries get 1,
      /// 2 and so on; a null Entries list is replaced with a new one first.
      /// </summary>
      public CitationSyncAuditEntry AddEntry(CitationSyncAuditEntry entry)
      {
         if (entry == null)
         {
            throw new ArgumentNullException(nameof(entry));
         }

         if (Entries == null)
         {
            Entries = new List<CitationSyncAuditEntry>();
         }

         if (entry.Id == Guid.Empty)
         {
            entry.Id = Guid.NewGuid();
         }

         if (entry.TimestampUtc == default)
         {
            entry.TimestampUtc = DateTimeOffset.UtcNow;
         }

         entry.Sequence = NextSequence++;
         Entries.Add(entry);
         return entry;
      }

      public List<CitationSyncAuditEntry> Entries { get; set; } = new List<CitationSyncAuditEntry>();

      public long NextSequence { get; set; } = 1;
   }
}
