// Stand-in for Telerik UI for WPF's document model: fields (citation, bibliography, hyperlink, page, date, table of contents) and headers/footers.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using Telerik.Windows.Documents.Model.BibliographicReferences;

namespace Telerik.Windows.Documents.Model
{
    public enum FieldDisplayMode
    {
        Code,
        Result,
        DisplayName
    }

    /// <summary>A field: what it shows is worked out from the document when the field is updated.</summary>
    public abstract class Field
    {
        public abstract string FieldTypeName { get; }

        public FieldDisplayMode DisplayMode { get; set; } = FieldDisplayMode.Result;

        public string DateTimeFormatting { get; set; }

        public string GeneralFormatting { get; set; }

        public string NumericFormatting { get; set; }

        public Field CreateInstance()
        {
            Field copy = (Field)Activator.CreateInstance(this.GetType(), true);
            copy.CopyPropertiesFrom(this);
            return copy;
        }

        protected virtual void CopyPropertiesFrom(Field fromField)
        {
            this.DisplayMode = fromField.DisplayMode;
            this.DateTimeFormatting = fromField.DateTimeFormatting;
            this.GeneralFormatting = fromField.GeneralFormatting;
            this.NumericFormatting = fromField.NumericFormatting;
        }

        /// <summary>The text the field shows in the given display mode.</summary>
        internal string GetDisplayText(RadDocument document, FieldDisplayMode displayMode)
        {
            switch (displayMode)
            {
                case FieldDisplayMode.Code:
                    return "{" + this.GetCode() + "}";
                case FieldDisplayMode.DisplayName:
                    return "{" + this.FieldTypeName + "}";
                default:
                    return this.GetResultText(document);
            }
        }

        protected virtual string GetCode()
        {
            return this.FieldTypeName;
        }

        protected abstract string GetResultText(RadDocument document);
    }

    public class CitationField : Field
    {
        public override string FieldTypeName => "CITATION";

        [XamlSerializable]
        public string SourceName { get; set; }

        protected override void CopyPropertiesFrom(Field fromField)
        {
            base.CopyPropertiesFrom(fromField);
            this.SourceName = ((CitationField)fromField).SourceName;
        }

        protected override string GetCode()
        {
            return "CITATION " + this.SourceName;
        }

        /// <summary>The citation of the named source in the document's style, or the name when the source is unknown.</summary>
        protected override string GetResultText(RadDocument document)
        {
            BibliographicSource source = document?.BibliographicSources.FirstOrDefault(item => item.TagName == this.SourceName);
            if (source == null || document.SelectedBibliographicStyle == null)
            {
                return this.SourceName ?? string.Empty;
            }

            return document.SelectedBibliographicStyle.GetCitation(source);
        }
    }

    public class HyperlinkField : Field
    {
        public override string FieldTypeName => "HYPERLINK";

        public HyperlinkInfo HyperlinkInfo { get; set; }

        protected override void CopyPropertiesFrom(Field fromField)
        {
            base.CopyPropertiesFrom(fromField);
            this.HyperlinkInfo = ((HyperlinkField)fromField).HyperlinkInfo;
        }

        protected override string GetCode()
        {
            return "HYPERLINK \"" + this.HyperlinkInfo?.NavigateUri + "\"";
        }

        protected override string GetResultText(RadDocument document)
        {
            return this.HyperlinkInfo?.NavigateUri ?? string.Empty;
        }
    }

    public class PageField : Field
    {
        public override string FieldTypeName => "PAGE";

        /// <summary>
        /// Always "1" here, while Telerik shows the number of the page the field sits on.
        /// </summary>
        protected override string GetResultText(RadDocument document)
        {
            return "1";
        }
    }

    public class NumPagesField : Field
    {
        public override string FieldTypeName => "NUMPAGES";

        protected override string GetResultText(RadDocument document)
        {
            // Counts sections, at least one, as pages; Telerik counts the pages of the laid-out
            // document.
            return document == null ? "1" : Math.Max(1, document.Sections.Count).ToString(CultureInfo.InvariantCulture);
        }
    }

    public class DateField : Field
    {
        public override string FieldTypeName => "DATE";

        protected override string GetResultText(RadDocument document)
        {
            return string.IsNullOrEmpty(this.DateTimeFormatting) ? DateTime.Now.ToShortDateString() : DateTime.Now.ToString(this.DateTimeFormatting, CultureInfo.CurrentCulture);
        }
    }

    public class TableOfContentsField : Field
    {
        public override string FieldTypeName => "TOC";

        /// <summary>One line per heading paragraph: its text.</summary>
        protected override string GetResultText(RadDocument document)
        {
            if (document == null)
            {
                return string.Empty;
            }

            StringBuilder builder = new StringBuilder();
            // Only the plain text of each heading paragraph, one line each, with no page numbers
            // or links as Telerik's table of contents gives.
            foreach (Paragraph paragraph in document.EnumerateChildrenOfType<Paragraph>())
            {
                if (paragraph.StyleName != null && paragraph.StyleName.StartsWith("Heading", StringComparison.Ordinal))
                {
                    builder.AppendLine(paragraph.GetText());
                }
            }

            return builder.ToString().TrimEnd();
        }
    }

    public abstract class HeaderFooterBase
    {
        protected HeaderFooterBase()
        {
            this.Body = new RadDocument();
        }

        public RadDocument Body { get; set; }
    }

    public class Header : HeaderFooterBase
    {
    }

    public class Footer : HeaderFooterBase
    {
    }

    public class Headers
    {
        public Header First { get; set; }

        public Header Default { get; set; }

        public Header Even { get; set; }
    }

    public class Footers
    {
        public Footer First { get; set; }

        public Footer Default { get; set; }

        public Footer Even { get; set; }
    }
}
