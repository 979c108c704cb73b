// Stand-in for Telerik UI for WPF's document model: the layout boxes of elements, for the plain layout the stand-in keeps (no renderer).
using System.Linq;
using Telerik.Windows.Documents.Model;

namespace Telerik.Windows.Documents.Layout
{
    public class LayoutBox
    {
        private readonly DocumentElement parentElement;

        internal LayoutBox(DocumentElement associatedDocumentElement) : this(associatedDocumentElement, associatedDocumentElement?.Parent)
        {
        }

        internal LayoutBox(DocumentElement associatedDocumentElement, DocumentElement parentElement)
        {
            this.AssociatedDocumentElement = associatedDocumentElement;
            this.parentElement = parentElement;
        }

        public DocumentElement AssociatedDocumentElement { get; }

        /// <summary>The box of the element's parent.</summary>
        public LayoutBox Parent
        {
            // Each read builds a new box from the parent element, so two reads give distinct
            // objects; Telerik returns the parent from its laid-out box tree.
            get { return this.parentElement == null ? null : For(this.parentElement); }
        }

        internal static LayoutBox For(DocumentElement element)
        {
            if (element is Inline inline)
            {
                return new InlineLayoutBox(inline);
            }

            if (element is Section section)
            {
                // The page number is the section's index in the document plus one, so each section
                // counts as one page; Telerik counts laid-out pages, where a long section spans
                // several.
                return new SectionLayoutBox(section, section.Document == null ? 1 : section.Document.Sections.IndexOf(section) + 1);
            }

            return new LayoutBox(element);
        }
    }

    public class InlineLayoutBox : LayoutBox
    {
        internal InlineLayoutBox(Inline inline) : this(inline, inline.Paragraph, inline.Paragraph == null ? 0 : DocumentPosition.GetOffsetOf(inline))
        {
        }

        /// <summary>A box for an inline shown in a paragraph at an offset (the paragraph mark has no inline of its own).</summary>
        internal InlineLayoutBox(Inline inline, Paragraph paragraph, int offset) : base(inline, paragraph)
        {
            this.AssociatedInline = inline;
            this.LineInfo = new LineInfo(offset / DocumentPosition.LineLength);
        }

        private Inline AssociatedInline { get; }

        public LineInfo LineInfo { get; }

        /// <summary>A box is read-only when its inline sits in a range that may not be edited.</summary>
        public bool IsReadonly
        {
            get
            {
                RadDocument document = this.AssociatedInline.Document;
                return document != null && document.GetContainingAnnotationRanges<AnnotationRangeStart>(this.AssociatedInline, false).Any(range => !range.IsRangeEditable);
            }
        }
    }

    public class SectionLayoutBox : LayoutBox
    {
        internal SectionLayoutBox(Section section, int pageNumber) : base(section)
        {
            this.AssociatedSection = section;
            this.PageNumber = pageNumber;
        }

        public Section AssociatedSection { get; }

        public int PageNumber { get; }
    }

    public class LineInfo
    {
        internal LineInfo(int indexInParagraph)
        {
            this.IndexInParagraph = indexInParagraph;
        }

        public int IndexInParagraph { get; }
    }

    public enum RadTextAlignment
    {
        Left,
        Center,
        Right,
        Justify
    }

    public enum RadVerticalAlignment
    {
        Top,
        Center,
        Bottom
    }

    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all)
        {
        }

        public Padding(int left, int top, int right, int bottom)
        {
            this.Left = left;
            this.Top = top;
            this.Right = right;
            this.Bottom = bottom;
        }

        public int Left { get; set; }

        public int Top { get; set; }

        public int Right { get; set; }

        public int Bottom { get; set; }
    }
}

namespace Telerik.Windows.Documents.Model
{
    public static class Unit
    {
        public static double PointToDip(double points)
        {
            return points * 96d / 72d;
        }

        public static double DipToPoint(double dips)
        {
            return dips * 72d / 96d;
        }
    }
}
