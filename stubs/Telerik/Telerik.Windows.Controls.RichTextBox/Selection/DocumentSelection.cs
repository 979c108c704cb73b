// Stand-in for Telerik UI for WPF's document model: the selection of a document, as ranges between two positions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Telerik.Windows.Documents.Layout;
using Telerik.Windows.Documents.Model;

namespace Telerik.Windows.Documents.Selection
{
    public class SelectionRange
    {
        public SelectionRange()
        {
        }

        internal SelectionRange(DocumentPosition startPosition, DocumentPosition endPosition)
        {
            this.StartPosition = startPosition;
            this.EndPosition = endPosition;
        }

        public DocumentPosition StartPosition { get; set; }

        public DocumentPosition EndPosition { get; set; }

        public bool IsEmpty
        {
            get { return this.StartPosition == this.EndPosition; }
        }
    }

    public class SelectionRangeCollection : IEnumerable<SelectionRange>
    {
        private readonly List<SelectionRange> ranges = new List<SelectionRange>();

        public int Count
        {
            get { return this.ranges.Count; }
        }

        public SelectionRange First
        {
            get { return this.ranges.FirstOrDefault(); }
        }

        public SelectionRange Last
        {
            get { return this.ranges.LastOrDefault(); }
        }

        internal void Add(SelectionRange range)
        {
            this.ranges.Add(range);
        }

        internal void Clear()
        {
            this.ranges.Clear();
        }

        public IEnumerator<SelectionRange> GetEnumerator()
        {
            return this.ranges.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

    public class DocumentSelection
    {
        private readonly RadDocument document;

        public DocumentSelection(RadDocument document)
        {
            this.document = document;
            this.Ranges = new SelectionRangeCollection();
        }

        public SelectionRangeCollection Ranges { get; }

        public bool IsEmpty
        {
            get { return this.Ranges.Count == 0 || this.Ranges.All(range => range.IsEmpty); }
        }

        public event EventHandler SelectionChanged;

        public void Clear()
        {
            if (this.Ranges.Count == 0)
            {
                return;
            }

            this.Ranges.Clear();
            this.OnSelectionChanged();
        }

        /// <summary>Drops the selection and starts a new range at the position; the caret goes there.</summary>
        public void SetSelectionStart(DocumentPosition position)
        {
            this.Ranges.Clear();
            this.AddSelectionStart(position);
        }

        public void AddSelectionStart(DocumentPosition position)
        {
            DocumentPosition start = new DocumentPosition(position);
            this.Ranges.Add(new SelectionRange(start, new DocumentPosition(start)));
            this.document.CaretPosition.MoveToPosition(position);
            this.OnSelectionChanged();
        }

        /// <summary>Ends the last range at the position; the caret goes there.</summary>
        public void AddSelectionEnd(DocumentPosition position)
        {
            SelectionRange range = this.Ranges.Last;
            if (range == null)
            {
                this.AddSelectionStart(position);
                return;
            }

            DocumentPosition end = new DocumentPosition(position);
            if (end < range.StartPosition)
            {
                range.EndPosition = range.StartPosition;
                range.StartPosition = end;
            }
            else
            {
                range.EndPosition = end;
            }

            this.document.CaretPosition.MoveToPosition(position);
            this.OnSelectionChanged();
        }

        public void SelectAll()
        {
            DocumentPosition start = new DocumentPosition(this.document);
            start.MoveToDocumentStart();
            DocumentPosition end = new DocumentPosition(this.document);
            end.MoveToDocumentEnd();
            this.SetSelectionStart(start);
            this.AddSelectionEnd(end);
        }

        /// <summary>Selects from the range start to its end, both markers included.</summary>
        public bool SelectAnnotationRange(AnnotationRangeStart rangeStart)
        {
            if (rangeStart?.End == null || rangeStart.Document != this.document)
            {
                return false;
            }

            DocumentPosition start = new DocumentPosition(this.document);
            start.MoveToDocumentElementStart(rangeStart);
            DocumentPosition end = new DocumentPosition(this.document);
            end.MoveToDocumentElementEnd(rangeStart.End);
            this.SetSelectionStart(start);
            this.AddSelectionEnd(end);
            return true;
        }

        public void AddDocumentElementToSelection(DocumentElement element)
        {
            DocumentPosition start = new DocumentPosition(this.document);
            start.MoveToDocumentElementStart(element);
            DocumentPosition end = new DocumentPosition(this.document);
            end.MoveToDocumentElementEnd(element);
            this.AddSelectionStart(start);
            this.AddSelectionEnd(end);
        }

        public string GetSelectedText()
        {
            StringBuilder builder = new StringBuilder();
            foreach (SelectionRange range in this.Ranges)
            {
                builder.Append(GetText(range.StartPosition, range.EndPosition));
            }

            return builder.ToString();
        }

        /// <summary>The inlines the selection touches, in document order.</summary>
        internal IEnumerable<Inline> GetSelectedInlines()
        {
            List<Inline> result = new List<Inline>();
            foreach (SelectionRange range in this.Ranges)
            {
                foreach (Inline inline in GetInlines(range.StartPosition, range.EndPosition))
                {
                    if (!result.Contains(inline))
                    {
                        result.Add(inline);
                    }
                }
            }

            return result;
        }

        internal IEnumerable<Paragraph> GetSelectedParagraphs()
        {
            List<Paragraph> paragraphs = this.document.EnumerateChildrenOfType<Paragraph>().ToList();
            List<Paragraph> result = new List<Paragraph>();
            foreach (SelectionRange range in this.Ranges)
            {
                int first = paragraphs.IndexOf(range.StartPosition.Paragraph);
                int last = paragraphs.IndexOf(range.EndPosition.Paragraph);
                for (int index = Math.Max(0, first); index <= last && index < paragraphs.Count; index++)
                {
                    if (!result.Contains(paragraphs[index]))
                    {
                        result.Add(paragraphs[index]);
                    }
                }
            }

            return result;
        }

        public IEnumerable<LayoutBox> GetSelectedBoxes()
        {
            return this.GetSelectedInlines().Select(LayoutBox.For).ToList();
        }

        /// <summary>The area the selection covers in the plain layout: one rectangle per selected line.</summary>
        public System.Windows.Media.Geometry GetFullSelectionGeometry()
        {
            System.Windows.Media.GeometryGroup group = new System.Windows.Media.GeometryGroup();
            foreach (SelectionRange range in this.Ranges)
            {
                System.Windows.Point start = range.StartPosition.Location;
                System.Windows.Point end = range.EndPosition.Location;
                if (start.Y == end.Y)
                {
                    group.Children.Add(new System.Windows.Media.RectangleGeometry(new System.Windows.Rect(start, new System.Windows.Point(end.X, end.Y + DocumentPosition.LineHeight))));
                    continue;
                }

                // The right edge is a fixed line length times the character width, so every
                // multi-line selection spans the full text width; Telerik takes the edges from the
                // document's measured layout instead.
                double right = DocumentPosition.LineLength * DocumentPosition.CharacterWidth;
                group.Children.Add(new System.Windows.Media.RectangleGeometry(new System.Windows.Rect(start, new System.Windows.Point(right, start.Y + DocumentPosition.LineHeight))));
                group.Children.Add(new System.Windows.Media.RectangleGeometry(new System.Windows.Rect(new System.Windows.Point(0, start.Y + DocumentPosition.LineHeight), new System.Windows.Point(right, end.Y))));
                group.Children.Add(new System.Windows.Media.RectangleGeometry(new System.Windows.Rect(new System.Windows.Point(0, end.Y), new System.Windows.Point(end.X, end.Y + DocumentPosition.LineHeight))));
            }

            return group;
        }

        public IEnumerable<T> GetAnnotationMarkersOfType<T>() where T : AnnotationMarkerBase
        {
            return this.GetSelectedInlines().OfType<T>();
        }

        public bool ContainsAnnotationMarkersOfType<T>() where T : AnnotationMarkerBase
        {
            return this.GetAnnotationMarkersOfType<T>().Any();
        }

        private void OnSelectionChanged()
        {
            this.SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The inlines that have at least one slot between the positions.</summary>
        internal static List<Inline> GetInlines(DocumentPosition start, DocumentPosition end)
        {
            List<Inline> result = new List<Inline>();
            if (start.CompareTo(end) > 0)
            {
                (start, end) = (end, start);
            }

            List<Paragraph> paragraphs = start.GetParagraphs();
            int first = paragraphs.IndexOf(start.Paragraph);
            int last = paragraphs.IndexOf(end.Paragraph);
            for (int index = Math.Max(0, first); index <= last && index < paragraphs.Count; index++)
            {
                Paragraph paragraph = paragraphs[index];
                int from = index == first ? start.Offset : 0;
                int to = index == last ? end.Offset : int.MaxValue;
                int position = 0;
                foreach (Inline inline in paragraph.Inlines)
                {
                    int inlineEnd = position + inline.Length;
                    if (inlineEnd > from && position < to)
                    {
                        result.Add(inline);
                    }

                    position = inlineEnd;
                }
            }

            return result;
        }

        internal static string GetText(DocumentPosition start, DocumentPosition end)
        {
            if (start.CompareTo(end) > 0)
            {
                (start, end) = (end, start);
            }

            List<Paragraph> paragraphs = start.GetParagraphs();
            int first = paragraphs.IndexOf(start.Paragraph);
            int last = paragraphs.IndexOf(end.Paragraph);
            StringBuilder builder = new StringBuilder();
            for (int index = Math.Max(0, first); index <= last && index < paragraphs.Count; index++)
            {
                Paragraph paragraph = paragraphs[index];
                int from = index == first ? start.Offset : 0;
                int to = index == last ? end.Offset : int.MaxValue;
                int position = 0;
                foreach (Inline inline in paragraph.Inlines)
                {
                    if (inline is Span span)
                    {
                        int spanStart = Math.Max(from, position) - position;
                        int spanEnd = Math.Min(to, position + span.Text.Length) - position;
                        if (spanEnd > spanStart)
                        {
                            builder.Append(span.Text, spanStart, spanEnd - spanStart);
                        }
                    }

                    position += inline.Length;
                }

                if (index < last)
                {
                    builder.Append("\r\n");
                }
            }

            return builder.ToString();
        }
    }
}
