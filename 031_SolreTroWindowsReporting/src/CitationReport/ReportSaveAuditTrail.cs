using System;
using System.Collections.Generic;

namespace SolreTro.Windows.Reporting.CitationReport;

/// <summary>
/// Log of report package saves, stored with the report. The sequence rises on every add and the
/// oldest entries are dropped once the trail holds more than the given maximum.
/// </summary>
public class ReportSaveAuditTrail
{
    public ReportSaveAuditEntry AddEntry(ReportSaveAuditEntry entry, int maxEntries)
    {
        if (entry == null)
        {
            throw new ArgumentNullException(nameof(entry));
        }

        if (Entries == null)
        {
            Entries = new List<ReportSaveAuditEntry>();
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

        if (maxEntries > 0 && Entries.Count > maxEntries)
        {
            Entries.RemoveRange(0, Entries.Count - maxEntries);
        }

        return entry;
    }

    public List<ReportSaveAuditEntry> Entries { get; set; } = new List<ReportSaveAuditEntry>();

    public long NextSequence { get; set; } = 1;
}
