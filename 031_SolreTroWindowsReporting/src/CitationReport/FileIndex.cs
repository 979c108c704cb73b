/*
 * Holds a file count and a description for one bibliographic source id.
 */
using System;

namespace SolreTro.Windows.Reporting.CitationReport
{
	public class FileIndex
   {
      public Guid BibliographicSourceId { get; set; }
      public int FileCount { get; set; }
      public string FileDescription { get; set; }
   }
}
