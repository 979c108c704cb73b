// Stand-in for Telerik UI for WPF's document model: a place in a document (a paragraph and an offset in it) and the caret.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Telerik.Windows.Documents.Layout;
using Telerik.Windows.Documents.Model;

namespace Telerik.Windows.Documents
{
    /// <summary>
    /// A position is a paragraph and an offset in it. Each character of a span takes one offset and
    /// each other inline (image, annotation marker) takes one; the offset after the last inline is the
    /// paragraph's end.
    /// </summary>
    public class DocumentPosition : IComparable<DocumentPosition>
    {
        /// <summary>The nominal size of one character and one line, for the plain layout the stand-in keeps.</summary>
        internal const double CharacterWidth = 7d;
        /// <summary>
        /// Tracks a paragraph and an offset in it, and moves them by character, word, line,
        /// paragraph and section. Every move goes through SetPosition, which clamps the offset and
        /// raises both change events only when something changed. Lines and coordinates come from
        /// fixed arithmetic on offsets, not from a measured layout as in Telerik. So a paragraph of
        /// 250 slots always spans three lines of 100. Getters call EnsureValid first, so a position
        /// whose paragraph has left the document quietly falls back to the first paragraph.
        /// </summary>
        internal const double LineHeight = 20d;
        internal const int LineLength = 100;

        private Paragraph paragraph;
        private int offset;

        public DocumentPosition(RadDocument document)
        {
            this.Document = document ?? throw new ArgumentNullException(nameof(document));
            this.MoveToDocumentStart();
        }


        public DocumentPosition(DocumentPosition position)
        {
            if (position == null)
            {
                throw new ArgumentNullException(nameof(position));
            }

            this.Document = position.Document;
            this.paragraph = position.paragraph;
            this.offset = position.offset;
        }

        /// <summary>
        /// The trackDocumentChanges argument is ignored in this stub. In Telerik a tracking
        /// position follows edits to the document; here the copy keeps its paragraph and offset,
        /// and only falls back to the document start once that paragraph leaves the document.
        /// </summary>
        public DocumentPosition(DocumentPosition position, bool trackDocumentChanges) : this(position)
        {
        }

        public RadDocument Document { get; }

        public event EventHandler PositionChanged;

        public event EventHandler LocationChanged;

        internal Paragraph Paragraph
        {
            get
            {
                this.EnsureValid();
                return this.paragraph;
            }
        }

        internal int Offset
        {
            get
            {
                this.EnsureValid();
                return this.offset;
            }
        }

        public Point Location
        {
            get
            {
                this.EnsureValid();
                if (this.paragraph == null)
                {
                    return new Point(0, 0);
                }

                int line = 0;
                foreach (Paragraph previous in this.GetParagraphs().TakeWhile(candidate => candidate != this.paragraph))
                {
                    line += Math.Max(1, (GetLength(previous) + LineLength - 1) / LineLength);
                }

                return new Point((this.offset % LineLength) * CharacterWidth, (line + this.offset / LineLength) * LineHeight);
            }
        }

        public bool IsPositionAtDocumentStart
        {
            get
            {
                List<Paragraph> paragraphs = this.GetParagraphs();
                return paragraphs.Count == 0 || (this.Paragraph == paragraphs[0] && this.Offset == 0);
            }
        }

        public bool IsPositionAtDocumentEnd
        {
            get
            {
                List<Paragraph> paragraphs = this.GetParagraphs();
                return paragraphs.Count == 0 || (this.Paragraph == paragraphs[paragraphs.Count - 1] && this.Offset == GetLength(this.paragraph));
            }
        }

        public bool IsPositionInsideTable
        {
            get { return this.Paragraph?.GetParentOfType<TableCell>() != null; }
        }

        public Paragraph GetCurrentParagraph()
        {
            return this.Paragraph;
        }

        internal Section GetCurrentSection()
        {
            return this.Paragraph?.GetParentOfType<Section>();
        }

        /// <summary>The inline that holds the offset; null at the paragraph's end (the paragraph mark).</summary>
        public Inline GetCurrentInline()
        {
            Paragraph current = this.Paragraph;
            if (current == null)
            {
                return null;
            }

            int position = 0;
            foreach (Inline inline in current.Inlines)
            {
                if (this.offset < position + inline.Length)
                {
                    return inline;
                }

                position += inline.Length;
            }

            return null;
        }

        /// <summary>The span at the offset; at the paragraph's end or on another inline, the last span before it.</summary>
        public Span GetCurrentSpan()
        {
            if (this.GetCurrentInline() is Span span)
            {
                return span;
            }

            Paragraph current = this.Paragraph;
            if (current == null)
            {
                return null;
            }

            int position = 0;
            Span before = null;
            foreach (Inline inline in current.Inlines)
            {
                if (position >= this.offset)
                {
                    break;
                }

                before = inline as Span ?? before;
                position += inline.Length;
            }

            return before;
        }

        /// <summary>
        /// The page number is the section's index plus one, so each section counts as exactly one
        /// page. In Telerik a section can span many pages.
        /// </summary>
        public SectionLayoutBox GetCurrentSectionBox()
        {
            Section section = this.GetCurrentSection() ?? this.Document.Sections.FirstOrDefault() ?? new Section();
            int pageNumber = Math.Max(1, this.Document.Sections.IndexOf(section) + 1);
            return new SectionLayoutBox(section, pageNumber);
        }

        /// <summary>The box of the current inline; at the paragraph's end, the box of its paragraph mark.</summary>
        public InlineLayoutBox GetCurrentInlineBox()
        {
            Paragraph current = this.Paragraph;
            if (current == null)
            {
                return null;
            }

            Inline inline = this.GetCurrentInline();
            return inline == null ? new InlineLayoutBox(new Span(), current, this.offset) : (InlineLayoutBox)LayoutBox.For(inline);
        }

        /// <summary>Moves to the place shown at the point of the plain layout (a line of characters per line height).</summary>
        public void SetPosition(PointF point)
        {
            List<Paragraph> paragraphs = this.GetParagraphs();
            int line = Math.Max(0, (int)(point.Y / LineHeight));
            int column = Math.Max(0, (int)Math.Round(point.X / CharacterWidth));
            foreach (Paragraph candidate in paragraphs)
            {
                int length = GetLength(candidate);
                int lines = Math.Max(1, (length + LineLength - 1) / LineLength);
                if (line < lines)
                {
                    this.SetPosition(candidate, Math.Min(length, line * LineLength + Math.Min(column, LineLength)));
                    return;
                }

                line -= lines;
            }

            this.MoveToDocumentEnd();
        }

        public void MoveToPosition(DocumentPosition position)
        {
            if (position == null)
            {
                return;
            }

            this.SetPosition(position.Paragraph, position.Offset);
        }

        public void MoveToDocumentStart()
        {
            Paragraph first = this.GetParagraphs().FirstOrDefault();
            this.SetPosition(first, 0);
        }

        public void MoveToDocumentEnd()
        {
            Paragraph last = this.GetParagraphs().LastOrDefault();
            this.SetPosition(last, last == null ? 0 : GetLength(last));
        }

        public void MoveToDocumentElementStart(DocumentElement element)
        {
            if (element is Inline inline && inline.Paragraph != null)
            {
                this.SetPosition(inline.Paragraph, GetOffsetOf(inline));
                return;
            }

            Paragraph paragraph = element as Paragraph ?? element?.EnumerateChildrenOfType<Paragraph>().FirstOrDefault();
            if (paragraph != null)
            {
                this.SetPosition(paragraph, 0);
            }
        }

        public void MoveToDocumentElementEnd(DocumentElement element)
        {
            if (element is Inline inline && inline.Paragraph != null)
            {
                this.SetPosition(inline.Paragraph, GetOffsetOf(inline) + inline.Length);
                return;
            }

            Paragraph paragraph = element as Paragraph ?? element?.EnumerateChildrenOfType<Paragraph>().LastOrDefault();
            if (paragraph != null)
            {
                this.SetPosition(paragraph, GetLength(paragraph));
            }
        }

        public bool MoveToNext()
        {
            Paragraph current = this.Paragraph;
            if (current == null)
            {
                return false;
            }

            if (this.offset < GetLength(current))
            {
                this.SetPosition(current, this.offset + 1);
                return true;
            }

            Paragraph next = this.GetNextParagraph(current);
            if (next == null)
            {
                return false;
            }

            this.SetPosition(next, 0);
            return true;
        }

        public bool MoveToPrevious()
        {
            Paragraph current = this.Paragraph;
            if (current == null)
            {
                return false;
            }

            if (this.offset > 0)
            {
                this.SetPosition(current, this.offset - 1);
                return true;
            }

            Paragraph previous = this.GetPreviousParagraph(current);
            if (previous == null)
            {
                return false;
            }

            this.SetPosition(previous, GetLength(previous));
            return true;
        }

        public bool MoveToNextSpanBox()
        {
            Inline current = this.GetCurrentInline();
            if (current == null)
            {
                return this.MoveToNext();
            }

            int end = GetOffsetOf(current) + current.Length;
            if (end < GetLength(this.paragraph) || end > this.offset)
            {
                this.SetPosition(this.paragraph, end);
                return true;
            }

            return this.MoveToNext();
        }

        public bool MoveToPreviousSpanBox()
        {
            if (this.Paragraph == null)
            {
                return false;
            }

            if (this.offset == 0)
            {
                return this.MoveToPrevious();
            }

            DocumentPosition probe = new DocumentPosition(this);
            probe.SetPosition(this.paragraph, this.offset - 1);
            Inline previous = probe.GetCurrentInline();
            this.SetPosition(this.paragraph, previous == null ? 0 : GetOffsetOf(previous));
            return true;
        }

        public void MoveToCurrentWordStart()
        {
            string text = GetSlotText(this.Paragraph);
            int position = Math.Min(this.offset, text.Length);
            while (position > 0 && !char.IsWhiteSpace(text[position - 1]))
            {
                position--;
            }

            this.SetPosition(this.paragraph, position);
        }

        public void MoveToCurrentWordEnd()
        {
            string text = GetSlotText(this.Paragraph);
            int position = Math.Min(this.offset, text.Length);
            while (position < text.Length && !char.IsWhiteSpace(text[position]))
            {
                position++;
            }

            this.SetPosition(this.paragraph, position);
        }

        public bool MoveToNextWordStart()
        {
            string text = GetSlotText(this.Paragraph);
            int position = this.offset;
            while (position < text.Length && !char.IsWhiteSpace(text[position]))
            {
                position++;
            }

            while (position < text.Length && char.IsWhiteSpace(text[position]))
            {
                position++;
            }

            if (position < text.Length || (position == text.Length && position > this.offset))
            {
                this.SetPosition(this.paragraph, position);
                return true;
            }

            Paragraph next = this.paragraph == null ? null : this.GetNextParagraph(this.paragraph);
            if (next == null)
            {
                return false;
            }

            this.SetPosition(next, 0);
            return true;
        }

        public bool MoveToPreviousWordStart()
        {
            string text = GetSlotText(this.Paragraph);
            int position = Math.Min(this.offset, text.Length);
            if (position == 0)
            {
                Paragraph previous = this.paragraph == null ? null : this.GetPreviousParagraph(this.paragraph);
                if (previous == null)
                {
                    return false;
                }

                this.SetPosition(previous, GetLength(previous));
                return true;
            }

            while (position > 0 && char.IsWhiteSpace(text[position - 1]))
            {
                position--;
            }

            while (position > 0 && !char.IsWhiteSpace(text[position - 1]))
            {
                position--;
            }

            this.SetPosition(this.paragraph, position);
            return true;
        }

        /// <summary>
        /// Lines here are fixed runs of 100 offsets, not wrapped layout lines. Offset 234 goes to
        /// 200, and MoveToCurrentLineEnd from the same place goes to min(length, 300).
        /// </summary>
        public void MoveToCurrentLineStart()
        {
            this.SetPosition(this.Paragraph, this.offset - (this.offset % LineLength));
        }

        public void MoveToCurrentLineEnd()
        {
            Paragraph current = this.Paragraph;
            int length = current == null ? 0 : GetLength(current);
            this.SetPosition(current, Math.Min(length, this.offset - (this.offset % LineLength) + LineLength));
        }

        /// <summary>
        /// Stays in the paragraph only while a whole next grid line starts within it. In a 250-slot
        /// paragraph, offset 120 moves to 220. Offset 230 (column 30) has no line starting at 300,
        /// so it moves to the next paragraph at column 30, clamped to that paragraph's length.
        /// </summary>
        public bool MoveDown()
        {
            Paragraph current = this.Paragraph;
            if (current == null)
            {
                return false;
            }

            int column = this.offset % LineLength;
            if (this.offset - column + LineLength <= GetLength(current))
            {
                this.SetPosition(current, Math.Min(GetLength(current), this.offset + LineLength));
                return true;
            }

            Paragraph next = this.GetNextParagraph(current);
            if (next == null)
            {
                return false;
            }

            this.SetPosition(next, Math.Min(column, GetLength(next)));
            return true;
        }

        public bool MoveUp()
        {
            Paragraph current = this.Paragraph;
            if (current == null)
            {
                return false;
            }

            if (this.offset >= LineLength)
            {
                this.SetPosition(current, this.offset - LineLength);
                return true;
            }

            Paragraph previous = this.GetPreviousParagraph(current);
            if (previous == null)
            {
                return false;
            }

            this.SetPosition(previous, Math.Min(this.offset, GetLength(previous)));
            return true;
        }

        public void MoveToParagraphStart()
        {
            this.SetPosition(this.Paragraph, 0);
        }

        public void MoveToParagraphEnd()
        {
            this.SetPosition(this.Paragraph, this.paragraph == null ? 0 : GetLength(this.paragraph));
        }

        public bool MoveToNextParagraphStart()
        {
            Paragraph next = this.Paragraph == null ? null : this.GetNextParagraph(this.paragraph);
            if (next == null)
            {
                return false;
            }

            this.SetPosition(next, 0);
            return true;
        }

        public bool MoveToPreviousParagraphStart()
        {
            if (this.Paragraph == null)
            {
                return false;
            }

            if (this.offset > 0)
            {
                this.SetPosition(this.paragraph, 0);
                return true;
            }

            Paragraph previous = this.GetPreviousParagraph(this.paragraph);
            if (previous == null)
            {
                return false;
            }

            this.SetPosition(previous, 0);
            return true;
        }

        /// <summary>A page is a section in the plain layout: the start of the next section.</summary>
        public bool MoveToNextPageStart()
        {
            Section current = this.GetCurrentSection();
            int index = current == null ? -1 : this.Document.Sections.IndexOf(current);
            if (index < 0 || index + 1 >= this.Document.Sections.Count)
            {
                this.MoveToDocumentEnd();
                return false;
            }

            this.MoveToDocumentElementStart(this.Document.Sections[index + 1]);
            return true;
        }

        /// <summary>A page is a section in the plain layout: the end of the previous section.</summary>
        public bool MoveToPreviousPageEnd()
        {
            Section current = this.GetCurrentSection();
            int index = current == null ? -1 : this.Document.Sections.IndexOf(current);
            if (index <= 0)
            {
                this.MoveToDocumentStart();
                return false;
            }

            this.MoveToDocumentElementEnd(this.Document.Sections[index - 1]);
            return true;
        }

        public int CompareTo(DocumentPosition other)
        {
            if (other is null)
            {
                return 1;
            }

            List<Paragraph> paragraphs = this.GetParagraphs();
            int thisIndex = paragraphs.IndexOf(this.Paragraph);
            int otherIndex = paragraphs.IndexOf(other.Paragraph);
            if (thisIndex != otherIndex)
            {
                return thisIndex.CompareTo(otherIndex);
            }

            return this.offset.CompareTo(other.offset);
        }

        public override bool Equals(object obj)
        {
            return obj is DocumentPosition other && this.Document == other.Document && this.Paragraph == other.Paragraph && this.Offset == other.Offset;
        }

        public override int GetHashCode()
        {
            return (this.Paragraph?.GetHashCode() ?? 0) ^ this.Offset;
        }

        public static bool operator ==(DocumentPosition left, DocumentPosition right)
        {
            return left is null ? right is null : left.Equals(right);
        }

        public static bool operator !=(DocumentPosition left, DocumentPosition right)
        {
            return !(left == right);
        }

        public static bool operator <(DocumentPosition left, DocumentPosition right)
        {
            return left.CompareTo(right) < 0;
        }

        public static bool operator >(DocumentPosition left, DocumentPosition right)
        {
            return left.CompareTo(right) > 0;
        }

        public static bool operator <=(DocumentPosition left, DocumentPosition right)
        {
            return left.CompareTo(right) <= 0;
        }

        public static bool operator >=(DocumentPosition left, DocumentPosition right)
        {
            return left.CompareTo(right) >= 0;
        }

        internal void SetPosition(Paragraph newParagraph, int newOffset)
        {
            int clamped = newParagraph == null ? 0 : Math.Max(0, Math.Min(newOffset, GetLength(newParagraph)));
            if (newParagraph == this.paragraph && clamped == this.offset)
            {
                return;
            }

            this.paragraph = newParagraph;
            this.offset = clamped;
            this.PositionChanged?.Invoke(this, EventArgs.Empty);
            this.LocationChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>A paragraph taken out of the document leaves the position at the document's start.</summary>
        private void EnsureValid()
        {
            if (this.paragraph != null && this.paragraph.Document == this.Document)
            {
                this.offset = Math.Min(this.offset, GetLength(this.paragraph));
                return;
            }

            Paragraph first = this.GetParagraphs().FirstOrDefault();
            this.paragraph = first;
            this.offset = 0;
        }

        internal List<Paragraph> GetParagraphs()
        {
            return this.Document.EnumerateChildrenOfType<Paragraph>().ToList();
        }

        private Paragraph GetNextParagraph(Paragraph current)
        {
            List<Paragraph> paragraphs = this.GetParagraphs();
            int index = paragraphs.IndexOf(current);
            return index >= 0 && index + 1 < paragraphs.Count ? paragraphs[index + 1] : null;
        }

        private Paragraph GetPreviousParagraph(Paragraph current)
        {
            List<Paragraph> paragraphs = this.GetParagraphs();
            int index = paragraphs.IndexOf(current);
            return index > 0 ? paragraphs[index - 1] : null;
        }

        internal static int GetLength(Paragraph paragraph)
        {
            return paragraph == null ? 0 : paragraph.Inlines.Sum(inline => inline.Length);
        }

        internal static int GetOffsetOf(Inline inline)
        {
            int position = 0;
            foreach (Inline sibling in inline.Paragraph.Inlines)
            {
                if (sibling == inline)
                {
                    return position;
                }

                position += sibling.Length;
            }

            return position;
        }

        /// <summary>The paragraph's slots as text: characters for spans, the object mark for other inlines.</summary>
        internal static string GetSlotText(Paragraph paragraph)
        {
            if (paragraph == null)
            {
                return string.Empty;
            }

            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            foreach (Inline inline in paragraph.Inlines)
            {
                builder.Append(inline is Span span ? span.Text : new string('\uFFFC', inline.Length));
            }

            return builder.ToString();
        }

        public override string ToString()
        {
            return "Paragraph " + this.GetParagraphs().IndexOf(this.Paragraph) + ", offset " + this.Offset;
        }
    }
}
