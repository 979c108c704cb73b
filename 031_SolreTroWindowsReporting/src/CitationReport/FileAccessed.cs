/*
 * Records an access to a file: a caller-supplied user id plus the local time, machine name and
 * operating system user name at the moment CreateFileAccessed runs.
 */
using System;

namespace SolreTro.Windows.Reporting.CitationReport
{
	public class FileAccessed
   {
      public DateTimeOffset AccessedTime { get; set; }
      public Guid UserId { get; set; }
      public string MachineName { get; set; }
      public string EnviromnetUser { get; set; }

      public static FileAccessed CreateFileAccessed(Guid id)
      {
         FileAccessed fileAccessed = new FileAccessed();
         fileAccessed.AccessedTime = DateTimeOffset.Now;
         fileAccessed.MachineName = Environment.MachineName;
         fileAccessed.EnviromnetUser = Environment.UserName;
         fileAccessed.UserId = id;
         return fileAccessed;
      }
   }
}
