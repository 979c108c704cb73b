// Stand-in for Telerik UI for WPF's document model: the format provider contract and the registry of providers by file extension.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Telerik.Windows.Documents.FormatProviders.Html;
using Telerik.Windows.Documents.FormatProviders.OpenXml.Docx;
using Telerik.Windows.Documents.FormatProviders.Pdf;
using Telerik.Windows.Documents.FormatProviders.Rtf;
using Telerik.Windows.Documents.FormatProviders.Txt;
using Telerik.Windows.Documents.FormatProviders.Xaml;
using Telerik.Windows.Documents.Model;

namespace Telerik.Windows.Documents.FormatProviders
{
    public interface IDocumentFormatProvider
    {
        string Name { get; }

        string FilesDescription { get; }

        IEnumerable<string> SupportedExtensions { get; }

        bool CanImport { get; }

        bool CanExport { get; }

        RadDocument Import(Stream input);

        void Export(RadDocument document, Stream output);
    }

    public abstract class DocumentFormatProviderBase : IDocumentFormatProvider
    {
        public abstract string Name { get; }

        public abstract string FilesDescription { get; }

        public abstract IEnumerable<string> SupportedExtensions { get; }

        public abstract bool CanImport { get; }

        public abstract bool CanExport { get; }

        public abstract RadDocument Import(Stream input);

        public RadDocument Import(byte[] input)
        {
            using (MemoryStream stream = new MemoryStream(input))
            {
                return this.Import(stream);
            }
        }

        public abstract void Export(RadDocument document, Stream output);
    }

    public static class DocumentFormatProvidersManager
    {
        /// <summary>
        /// Telerik finds its format providers through MEF in the loaded assemblies; this stub
        /// always starts with these six fixed ones.
        /// </summary>
        private static readonly List<IDocumentFormatProvider> formatProviders = new List<IDocumentFormatProvider>
        {
            new XamlFormatProvider(),
            new DocxFormatProvider(),
            new RtfFormatProvider(),
            new HtmlFormatProvider(),
            new TxtFormatProvider(),
            new PdfFormatProvider()
        };

        public static IEnumerable<IDocumentFormatProvider> FormatProviders
        {
            get { return formatProviders.ToList(); }
        }

        /// <summary>A provider registered later for an extension wins over one registered before.</summary>
        public static void RegisterFormatProvider(IDocumentFormatProvider provider)
        {
            if (provider != null && !formatProviders.Contains(provider))
            {
                formatProviders.Add(provider);
            }
        }

        /// <summary>The extension is matched with or without its leading dot, ignoring case.</summary>
        public static IDocumentFormatProvider GetProviderByExtension(string extension)
        {
            string wanted = Normalize(extension);
            return formatProviders.LastOrDefault(provider => provider.SupportedExtensions.Any(supported => Normalize(supported) == wanted));
        }

        private static string Normalize(string extension)
        {
            return (extension ?? string.Empty).Trim().TrimStart('.').ToLowerInvariant();
        }
    }
}
