/*
 * Loads a report document file from disk into a rich-text document, choosing the import path by
 * file extension, and uses that load as a validity test.
 */
using System;
using System.IO;
using Telerik.Windows.Documents.FormatProviders;
using Telerik.Windows.Documents.Model;

namespace SolreTro.Windows.Reporting.CitationReport
{
	public static class FileInfoExtensions
   {
      /// <summary>
      /// XAML files go through XamlImportUtility, and other extensions use the format provider
      /// registered for that extension. A missing file, an unknown extension or an import exception
      /// returns null, while a null FileInfo throws.
      /// </summary>
      public static RadDocument ReportDocumentToRadDocument(this FileInfo fileInfo)
      {
         if (fileInfo == null)
         {
            throw new ArgumentNullException(nameof(fileInfo));
         }

         if (!fileInfo.Exists)
         {
            return null;
         }

         string extension = Path.GetExtension(fileInfo.FullName);
         if (string.Equals(extension, ".xaml", StringComparison.OrdinalIgnoreCase))
         {
            return XamlImportUtility.ImportXamlFile(fileInfo.FullName, true);
         }

         IDocumentFormatProvider formatProvider = DocumentFormatProvidersManager.GetProviderByExtension(extension);
         if (formatProvider == null)
         {
            return null;
         }

         using (Stream fileStream = new FileStream(fileInfo.FullName, FileMode.Open, FileAccess.Read, FileShare.Read))
         {
            try
            {
               return formatProvider.Import(fileStream);
            }
            catch
            {
               return null;
            }
         }
      }

      /// <summary>
      /// A file counts as valid only if it exists and fully imports, so each call costs a complete
      /// document load.
      /// </summary>
      public static bool ValidRadDocument(this FileInfo fileInfo)
      {
         if (fileInfo == null)
         {
            throw new ArgumentNullException(nameof(fileInfo));
         }

         if (!fileInfo.Exists)
         {
            return false;
         }

         RadDocument doc = fileInfo.ReportDocumentToRadDocument();
         return doc != null;
      }
   }
}
