using System.Linq;
using Telerik.Windows.Documents.FormatProviders;

namespace CitationEditor
{
    /// <summary>
    /// Builds file dialog filters from the document format providers.
    /// </summary>
    internal static class FileHelper
    {
        /// <summary>
        /// One filter entry for the provider, for example "Word Documents (*.docx)|*.docx".
        /// </summary>
        public static string GetFilter(IDocumentFormatProvider formatProvider)
        {
            string patterns = string.Join(";", formatProvider.SupportedExtensions.Select(extension => "*." + extension.TrimStart('.')));
            return $"{formatProvider.FilesDescription} ({patterns})|{patterns}";
        }

        /// <summary>
        /// The provider registered for the extension (with or without its dot), or null when none is.
        /// </summary>
        public static IDocumentFormatProvider GetFormatProvider(string extension)
        {
            return DocumentFormatProvidersManager.GetProviderByExtension(extension);
        }
    }
}
