// Stand-in for Telerik UI for WPF's document model: the editor that changes a document at its caret and selection.
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Documents.Model.Styles;
using Telerik.Windows.Documents.Selection;

namespace Telerik.Windows.Documents.Model
{
    /// <summary>
    /// Only these members are declared. Telerik's IDocumentEditor also declares many formatting,
    /// table, list and undo operations.
    /// </summary>
    public interface IDocumentEditor
    {
        RadDocument Document { get; }

        void Insert(string text);

        void InsertInline(Inline inline);

        void InsertParagraph();

        void InsertPageBreak();

        void InsertTable(Table table);

        bool InsertField(Field field, FieldDisplayMode displayMode);

        bool InsertAnnotationRange(AnnotationRangeStart rangeStart, AnnotationRangeEnd rangeEnd);

        void InsertHyperlink(HyperlinkInfo hyperlinkInfo, string hyperlinkText);

        void UpdateField(FieldRangeStart fieldStart);

        void UpdateAllFields();

        void UpdateAllFields(FieldDisplayMode displayMode);

        void ChangeStyleName(string styleName);

        void ClearFormatting();

        bool Delete(bool deletePrevious);

        void Cut();

        void Copy();
    }

    /// <summary>
    /// This editor has no Undo or Redo members, unlike Telerik's RadDocumentEditor, which records
    /// its changes so they can be undone.
    /// </summary>
    public class RadDocumentEditor : IDocumentEditor
    {
        public RadDocumentEditor(RadDocument document)
        {
            this.Document = document ?? throw new ArgumentNullException(nameof(document));
        }

        public RadDocument Document { get; }

        /// <summary>When on, text inside a range that may not be edited is left alone.</summary>
        public bool RespectReadOnlyRanges { get; set; } = true;

        public void Insert(string text)
        {
            if (!this.CanEditAtCaret())
            {
                return;
            }

            this.DeleteSelectionIfAny();
            DocumentEditing.InsertText(this.Document.CaretPosition, text);
            this.Document.OnDocumentContentChanged();
        }

        public void InsertInline(Inline inline)
        {
            if (!this.CanEditAtCaret())
            {
                return;
            }

            this.DeleteSelectionIfAny();
            DocumentEditing.InsertInline(this.Document.CaretPosition, inline);
            this.Document.OnDocumentContentChanged();
        }

        public void InsertParagraph()
        {
            if (!this.CanEditAtCaret())
            {
                return;
            }

            this.DeleteSelectionIfAny();
            DocumentEditing.SplitParagraph(this.Document.CaretPosition);
            this.Document.OnDocumentContentChanged();
        }

        /// <summary>A page break starts a new section with the rest of the content.</summary>
        public void InsertPageBreak()
        {
            // Telerik's editor instead puts a page-break element inline and leaves the section as
            // it is. Here the content after the caret is moved into a copied section that follows
            // the current one.
            this.DeleteSelectionIfAny();
            DocumentPosition caret = this.Document.CaretPosition;
            Paragraph next = DocumentEditing.SplitParagraph(caret);
            Section section = next.GetParentOfType<Section>();
            if (section == null || next.Parent != section)
            {
                return;
            }

            Section newSection = (Section)section.CreateShallowCopy();
            foreach (Block block in section.Blocks.SkipWhile(block => block != next).ToList())
            {
                section.Blocks.Remove(block);
                newSection.Blocks.Add(block);
            }

            this.Document.Sections.AddAfter(section, newSection);
            caret.SetPosition(next, 0);
            this.Document.OnDocumentContentChanged();
        }

        /// <summary>The table goes between the caret's paragraph and the part of it after the caret.</summary>
        public void InsertTable(Table table)
        {
            this.DeleteSelectionIfAny();
            DocumentPosition caret = this.Document.CaretPosition;
            Paragraph next = DocumentEditing.SplitParagraph(caret);
            next.Parent.Children.AddBefore(next, table);
            caret.MoveToDocumentElementStart(table);
            this.Document.OnDocumentContentChanged();
        }

        /// <summary>Puts a field start, the field's text and a field end at the caret; the caret ends up after the field.</summary>
        public bool InsertField(Field field, FieldDisplayMode displayMode)
        {
            if (field == null || !this.CanEditAtCaret())
            {
                return false;
            }

            this.DeleteSelectionIfAny();
            field.DisplayMode = displayMode;
            FieldRangeStart start = new FieldRangeStart { Field = field };
            FieldRangeEnd end = new FieldRangeEnd();
            end.PairWithStart(start);
            DocumentPosition caret = this.Document.CaretPosition;
            DocumentEditing.InsertInline(caret, start);
            string text = field.GetDisplayText(this.Document, displayMode);
            if (!string.IsNullOrEmpty(text))
            {
                DocumentEditing.InsertInline(caret, new Span(text));
            }

            DocumentEditing.InsertInline(caret, end);
            this.Document.OnDocumentContentChanged();
            return true;
        }

        /// <summary>Wraps the selection (or the caret) in the range.</summary>
        public bool InsertAnnotationRange(AnnotationRangeStart rangeStart, AnnotationRangeEnd rangeEnd)
        {
            if (rangeStart == null || rangeEnd == null)
            {
                return false;
            }

            rangeEnd.PairWithStart(rangeStart);
            SelectionRange range = this.Document.Selection.Ranges.First;
            DocumentPosition start = new DocumentPosition(range?.StartPosition ?? this.Document.CaretPosition);
            DocumentPosition end = new DocumentPosition(range?.EndPosition ?? this.Document.CaretPosition);
            DocumentEditing.InsertInline(end, rangeEnd);
            DocumentEditing.InsertInline(start, rangeStart);
            this.Document.Selection.Clear();
            this.Document.CaretPosition.MoveToDocumentElementEnd(rangeEnd);
            this.Document.OnDocumentContentChanged();
            return true;
        }

        public void InsertHyperlink(HyperlinkInfo hyperlinkInfo, string hyperlinkText)
        {
            this.DeleteSelectionIfAny();
            HyperlinkRangeStart start = new HyperlinkRangeStart(hyperlinkInfo);
            HyperlinkRangeEnd end = new HyperlinkRangeEnd();
            end.PairWithStart(start);
            DocumentPosition caret = this.Document.CaretPosition;
            DocumentEditing.InsertInline(caret, start);
            DocumentEditing.InsertInline(caret, new Span(hyperlinkText ?? hyperlinkInfo?.NavigateUri ?? string.Empty) { StyleName = "Hyperlink" });
            DocumentEditing.InsertInline(caret, end);
            this.Document.OnDocumentContentChanged();
        }

        /// <summary>Replaces what the field shows with its text worked out anew; the first span's formatting is kept.</summary>
        public void UpdateField(FieldRangeStart fieldStart)
        {
            if (fieldStart?.Field == null || fieldStart.End == null || fieldStart.Paragraph == null)
            {
                return;
            }

            List<Inline> content = fieldStart.GetInlinesInRange().ToList();
            Span formatting = content.OfType<Span>().FirstOrDefault();
            DocumentEditing.RemoveInlines(content.Where(inline => !(inline is AnnotationMarkerBase)));
            string text = fieldStart.Field.GetDisplayText(this.Document, fieldStart.Field.DisplayMode);
            if (string.IsNullOrEmpty(text))
            {
                return;
            }

            Span result = new Span();
            if (formatting != null)
            {
                result.CopyPropertiesFrom(formatting);
            }

            result.Text = text;
            Paragraph paragraph = fieldStart.Paragraph;
            paragraph.Inlines.Insert(paragraph.Inlines.IndexOf(fieldStart) + 1, result);
            this.Document.OnDocumentContentChanged();
        }

        public void UpdateAllFields()
        {
            foreach (FieldRangeStart fieldStart in this.Document.EnumerateChildrenOfType<FieldRangeStart>().ToList())
            {
                this.UpdateField(fieldStart);
            }
        }

        public void UpdateAllFields(FieldDisplayMode displayMode)
        {
            foreach (FieldRangeStart fieldStart in this.Document.EnumerateChildrenOfType<FieldRangeStart>().ToList())
            {
                if (fieldStart.Field != null)
                {
                    fieldStart.Field.DisplayMode = displayMode;
                }

                this.UpdateField(fieldStart);
            }
        }

        /// <summary>A character style goes on the selected spans, any other style on the paragraphs of the selection or caret.</summary>
        public void ChangeStyleName(string styleName)
        {
            StyleDefinition style = this.Document.StyleRepository.GetValueOrNull(styleName);
            DocumentSelection selection = this.Document.Selection;
            if (style != null && style.Type == StyleType.Character)
            {
                foreach (Span span in this.SplitSelectionIntoSpans())
                {
                    span.StyleName = styleName;
                }
            }
            else
            {
                IEnumerable<Paragraph> paragraphs = selection.IsEmpty ? new[] { this.Document.CaretPosition.GetCurrentParagraph() } : selection.GetSelectedParagraphs();
                foreach (Paragraph paragraph in paragraphs.Where(paragraph => paragraph != null))
                {
                    paragraph.StyleName = styleName;
                }
            }

            this.Document.OnDocumentContentChanged();
        }

        public void ClearFormatting()
        {
            foreach (Span span in this.SplitSelectionIntoSpans())
            {
                foreach (IStylePropertyDefinition property in span.LocalValues.Select(pair => pair.Key).ToList())
                {
                    span.ClearValue(property);
                }

                span.StyleName = null;
            }
        }

        /// <summary>Deletes the selection, or one position before or after the caret; false when nothing was deleted.</summary>
        public bool Delete(bool deletePrevious)
        {
            if (!this.Document.Selection.IsEmpty)
            {
                this.DeleteSelectionIfAny();
                this.Document.OnDocumentContentChanged();
                return true;
            }

            DocumentPosition caret = this.Document.CaretPosition;
            DocumentPosition other = new DocumentPosition(caret);
            bool moved = deletePrevious ? other.MoveToPrevious() : other.MoveToNext();
            if (!moved || !this.CanEditAtCaret())
            {
                return false;
            }

            DocumentEditing.DeleteRange(deletePrevious ? other : caret, deletePrevious ? caret : other);
            this.Document.OnDocumentContentChanged();
            return true;
        }

        public void Cut()
        {
            this.Copy();
            this.Delete(true);
        }

        public void Copy()
        {
            SelectionRange range = this.Document.Selection.Ranges.First;
            if (range == null || range.IsEmpty)
            {
                return;
            }

            ClipboardEx.SetDocument(DocumentEditing.CopyRange(range.StartPosition, range.EndPosition), this.Document.Selection.GetSelectedText());
        }

        private void DeleteSelectionIfAny()
        {
            DocumentSelection selection = this.Document.Selection;
            SelectionRange range = selection.Ranges.First;
            if (range == null || range.IsEmpty)
            {
                selection.Clear();
                return;
            }

            DocumentPosition start = new DocumentPosition(range.StartPosition);
            DocumentPosition end = new DocumentPosition(range.EndPosition);
            DocumentEditing.DeleteRange(start, end);
            selection.Clear();
            this.Document.CaretPosition.MoveToPosition(start);
        }

        /// <summary>The spans of the selection, split so that none reaches outside it.</summary>
        private List<Span> SplitSelectionIntoSpans()
        {
            List<Span> spans = new List<Span>();
            foreach (SelectionRange range in this.Document.Selection.Ranges.ToList())
            {
                DocumentPosition start = range.StartPosition;
                DocumentPosition end = range.EndPosition;
                if (start.Paragraph == null || end.Paragraph == null)
                {
                    continue;
                }

                DocumentEditing.SplitAt(end.Paragraph, end.Offset);
                DocumentEditing.SplitAt(start.Paragraph, start.Offset);
                spans.AddRange(DocumentSelection.GetInlines(start, end).OfType<Span>());
            }

            return spans;
        }

        private bool CanEditAtCaret()
        {
            if (!this.RespectReadOnlyRanges || this.Document.IsReadOnly)
            {
                return !this.Document.IsReadOnly;
            }

            Inline inline = this.Document.CaretPosition.GetCurrentInline();
            if (inline == null || inline.Document == null)
            {
                return true;
            }

            return !this.Document.GetContainingAnnotationRanges<AnnotationRangeStart>(inline, false).Any(range => !range.IsRangeEditable);
        }
    }
}
