// Stand-in for Telerik UI for WPF's document model: text search in a document, giving the ranges where the text occurs.
using System;
using System.Collections.Generic;
using Telerik.Windows.Documents.Model;

namespace Telerik.Windows.Documents.TextSearch
{
    public class TextRange
    {
        public TextRange(DocumentPosition startPosition, DocumentPosition endPosition)
        {
            this.StartPosition = startPosition;
            this.EndPosition = endPosition;
        }

        public DocumentPosition StartPosition { get; }

        public DocumentPosition EndPosition { get; }
    }

    public class DocumentTextSearch
    {
        private readonly RadDocument document;

        public DocumentTextSearch(RadDocument document)
        {
            this.document = document;
        }

        /// <summary>Every occurrence of the text within a paragraph, ignoring case, in document order.</summary>
        public IEnumerable<TextRange> FindAll(string text)
        {
            List<TextRange> ranges = new List<TextRange>();
            if (string.IsNullOrEmpty(text))
            {
                return ranges;
            }

            foreach (Paragraph paragraph in new DocumentPosition(this.document).GetParagraphs())
            {
                string paragraphText = DocumentPosition.GetSlotText(paragraph);
                // The text is matched literally and case is ignored here; Telerik's FindAll takes
                // its argument as a regular expression pattern, so special characters behave
                // differently there.
                int index = paragraphText.IndexOf(text, StringComparison.CurrentCultureIgnoreCase);
                while (index >= 0)
                {
                    DocumentPosition start = new DocumentPosition(this.document);
                    start.SetPosition(paragraph, index);
                    DocumentPosition end = new DocumentPosition(this.document);
                    end.SetPosition(paragraph, index + text.Length);
                    ranges.Add(new TextRange(start, end));
                    index = paragraphText.IndexOf(text, index + text.Length, StringComparison.CurrentCultureIgnoreCase);
                }
            }

            return ranges;
        }
    }
}
