/*
 * Checks whether an opened citation report archive can be loaded by this build. The version checks
 * compare the manifest's package version, or a given data version, against fixed supported
 * maximums. The structural check runs in order: a null file or archive, then the data JSON, which
 * is found at a different place in modular and non-modular packages, then, for XAML reports only,
 * the presence of a report document entry. Each check returns the first failure it meets as a
 * message, and the message constants and format strings are public so callers can build matching
 * errors.
 */
using System;
using System.IO.Compression;
using System.Text.Json.Serialization.Metadata;
using SolreTro.Windows.Reporting.CitationReport.Packaging;
using SolreTro.Windows.Word.Citation;

namespace SolreTro.Windows.Reporting.CitationReport
{
	public static class CitationReportPackageIntegrity
   {
      public const string MissingCitationReportFileDataJsonMessage = "CitationReportFileData.json is missing from the citation report.";
      public const string InvalidCitationReportFileDataJsonMessage = "CitationReportFileData.json is missing or cannot be read.";

      /// <summary>
      /// Files stamped with a higher number than these are rejected, and equal or lower numbers
      /// pass; for example, a manifest with PackageVersion 3 is unsupported while 2 is accepted.
      /// </summary>
      public const int SupportedPackageVersion = 2;
      public const int SupportedDataVersion = 8;
      /// <summary>
      /// Placeholder {0} receives the file's version and {1} the supported maximum.
      /// </summary>
      public const string NewerPackageVersionMessageFormat =
         "This citation report was created by a newer version of the application (package format v{0}). This version supports up to v{1}. Please update the application to open it.";
      public const string NewerDataVersionMessageFormat =
         "This citation report was created by a newer version of the application (data format v{0}). This version supports up to v{1}. Please update the application to open it.";

      /// <summary>
      /// Returns true only for a modular package whose manifest is readable and states a version
      /// above SupportedPackageVersion. Non-modular archives, a null archive and a missing manifest
      /// all return false, and packageVersion stays 0 unless the manifest was read.
      /// </summary>
      public static bool TryGetUnsupportedPackageVersion(ZipArchive zipArchive, out int packageVersion)
      {
         packageVersion = 0;
         if (zipArchive == null || !CitationReportPackage.IsModular(zipArchive))
         {
            return false;
         }

         CitationReportPackageManifest manifest = CitationReportPackage.ReadManifest(zipArchive);
         if (manifest == null)
         {
            return false;
         }

         packageVersion = manifest.PackageVersion;
         return packageVersion > SupportedPackageVersion;
      }

      public static bool IsDataVersionUnsupported(int dataVersion)
      {
         return dataVersion > SupportedDataVersion;
      }

      /// <summary>
      /// Stops at the first failure. A null resolver still checks that the data entry exists but
      /// skips parsing it.
      /// </summary>
      public static bool HasStructuralPackageFailure(
         CitationReportFile citationReportFile,
         CitationFileType citationFileType,
         IJsonTypeInfoResolver jsonTypeInfoResolver,
         out string failureMessage)
      {
         failureMessage = string.Empty;

         if (citationReportFile == null || citationReportFile.ZipArchive == null)
         {
            failureMessage = "Citation report file or archive is null.";
            return true;
         }

         if (!IsCitationReportFileDataReadable(citationReportFile, jsonTypeInfoResolver, out string dataError))
         {
            // Falls back to the generic message only if the data check left its message null.
            failureMessage = dataError ?? InvalidCitationReportFileDataJsonMessage;
            return true;
         }

         if (IsReportDocumentMissingFromArchive(citationReportFile, citationFileType))
         {
            failureMessage = "XAML file is missing from the citation report.";
            return true;
         }

         return false;
      }

      /// <summary>
      /// Non-modular packages keep the data under a name supplied by the report file, and modular
      /// packages keep it at metadata/report.json. A missing entry fails with the missing-data
      /// message before any parse is tried.
      /// </summary>
      public static bool IsCitationReportFileDataReadable(
         CitationReportFile citationReportFile,
         IJsonTypeInfoResolver jsonTypeInfoResolver,
         out string errorMessage)
      {
         errorMessage = string.Empty;

         ZipArchive zipArchive = citationReportFile?.ZipArchive;
         if (zipArchive == null)
         {
            errorMessage = "Citation report file or archive is null.";
            return false;
         }

         bool isModular = CitationReportPackage.IsModular(zipArchive);
         if (!isModular)
         {
            ZipArchiveEntry dataEntry = zipArchive.GetEntry(citationReportFile.GetCitationReportFileDataName());
            if (dataEntry == null)
            {
               errorMessage = MissingCitationReportFileDataJsonMessage;
               return false;
            }
         }
         else
         {
            ZipArchiveEntry metadataEntry = zipArchive.GetEntry("metadata/report.json");
            if (metadataEntry == null)
            {
               errorMessage = MissingCitationReportFileDataJsonMessage;
               return false;
            }
         }

         // Without a resolver, only the entry's presence is checked and the data counts as
         // readable.
         if (jsonTypeInfoResolver == null)
         {
            return true;
         }

         // Any exception while parsing becomes a false result with the exception message appended,
         // so callers get a message rather than an exception.
         try
         {
            CitationReportFileData data;
            if (isModular)
            {
               data = CitationReportPackage.ReadDataEager(zipArchive, jsonTypeInfoResolver);
            }
            else
            {
               using (System.IO.Stream dataStream = zipArchive.GetEntry(citationReportFile.GetCitationReportFileDataName()).Open())
               {
                  data = CitationReportFileData.FromStream(dataStream, jsonTypeInfoResolver);
               }
            }

            if (data == null)
            {
               errorMessage = InvalidCitationReportFileDataJsonMessage;
               return false;
            }
         }
         catch (Exception ex)
         {
            errorMessage = InvalidCitationReportFileDataJsonMessage + " (" + ex.Message + ")";
            return false;
         }

         return true;
      }

      /// <summary>
      /// Returns true when there is no archive. A default file type is replaced by the type read
      /// from the report file, and only XAML reports need a report document entry; all other types
      /// return false.
      /// </summary>
      public static bool IsReportDocumentMissingFromArchive(CitationReportFile citationReportFile, CitationFileType citationFileType)
      {
         if (citationReportFile?.ZipArchive == null)
         {
            return true;
         }

         CitationFileType fileType = citationFileType;
         if (fileType == default)
         {
            fileType = citationReportFile.GetCitationFileType();
         }

         if (fileType != CitationFileType.XamlFile)
         {
            return false;
         }

         CitationFile file = CitationFile.GetCitationFile(fileType);
         return !citationReportFile.HasAnyReportDocumentEntry(file);
      }
   }
}
