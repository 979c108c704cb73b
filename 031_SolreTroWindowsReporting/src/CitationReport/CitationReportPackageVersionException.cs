using System;

namespace SolreTro.Windows.Reporting.CitationReport
{
	/// <summary>
	/// Thrown when a citation report contains a package or data version newer than this application supports.
	/// </summary>
	public sealed class CitationReportPackageVersionException : Exception
   {
      public CitationReportPackageVersionException(string message, int fileVersion, int supportedVersion, bool isPackageVersion)
         : base(message)
      {
         FileVersion = fileVersion;
         SupportedVersion = supportedVersion;
         IsPackageVersion = isPackageVersion;
      }

      public int FileVersion { get; }

      public int SupportedVersion { get; }

      /// <summary>
      /// True when the package format is too new; false when the data format is.
      /// </summary>
      public bool IsPackageVersion { get; }
   }
}
