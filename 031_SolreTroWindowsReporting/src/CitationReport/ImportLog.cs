/*
 * Holds a list of import log entries plus creation and last-modified times, both set to the local
 * time when the log is constructed.
 */
using System;
using System.Collections.Generic;

namespace SolreTro.Windows.Reporting.CitationReport
{
	public class ImportLog
   {
      public ImportLog()
      {
         Entries = new List<ImportLogEntry>();
         CreatedDate = DateTimeOffset.Now;
         LastModifiedDate = DateTimeOffset.Now;
      }

      public List<ImportLogEntry> Entries { get; set; }
      public DateTimeOffset CreatedDate { get; set; }
      public DateTimeOffset LastModifiedDate { get; set; }
   }
}
