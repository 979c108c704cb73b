// Stand-in for Telerik UI for WPF's document model: document content on the system clipboard.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows;
using Telerik.Windows.Documents.FormatProviders;
using Telerik.Windows.Documents.FormatProviders.Txt;
using Telerik.Windows.Documents.FormatProviders.Xaml;

namespace Telerik.Windows.Documents.Model
{
    public class DocumentFragment
    {
        public DocumentFragment(RadDocument document)
        {
            this.Document = document;
        }

        public RadDocument Document { get; }
    }

    /// <summary>A clipboard format the rich text box can read, with a filter for its text.</summary>
    public class ClipboardHandler
    {
        public string ClipboardDataFormat { get; set; }

        public Func<string, string> ClipboardStringFilter { get; set; }

        public IDocumentFormatProvider DocumentFormatProvider { get; set; }
    }

    public static class ClipboardEx
    {
        /// <summary>The clipboard format that holds a copied fragment as XAML.</summary>
        internal const string DocumentFormat = "RadDocumentGUID";

        static ClipboardEx()
        {
            ClipboardHandlers = new List<ClipboardHandler>
            {
                new ClipboardHandler { ClipboardDataFormat = DataFormats.UnicodeText, DocumentFormatProvider = new TxtFormatProvider() }
            };
        }

        public static List<ClipboardHandler> ClipboardHandlers { get; }

        /// <summary>The fragment on the clipboard in the format, or null when the clipboard holds none.</summary>
        public static DocumentFragment GetDocumentFromClipboard(string dataFormat, Func<string, string> stringFilter)
        {
            if (string.IsNullOrEmpty(dataFormat) || !Clipboard.ContainsData(dataFormat))
            {
                return null;
            }

            string text = Clipboard.GetData(dataFormat) as string;
            if (text == null)
            {
                return null;
            }

            if (stringFilter != null)
            {
                text = stringFilter(text);
            }

            byte[] bytes = Encoding.UTF8.GetBytes(text);
            if (dataFormat == DocumentFormat)
            {
                return new DocumentFragment(new XamlFormatProvider().Import(bytes));
            }

            ClipboardHandler handler = ClipboardHandlers.Find(item => item.ClipboardDataFormat == dataFormat);
            IDocumentFormatProvider provider = handler?.DocumentFormatProvider ?? new TxtFormatProvider();
            using (MemoryStream stream = new MemoryStream(bytes))
            {
                return new DocumentFragment(provider.Import(stream));
            }
        }

        internal static void SetDocument(RadDocument document, string text)
        {
            DataObject data = new DataObject();
            data.SetData(DocumentFormat, new XamlFormatProvider().Export(document));
            data.SetData(DataFormats.UnicodeText, text ?? string.Empty);
            Clipboard.SetDataObject(data, true);
        }
    }
}
