// Stand-in for Telerik UI for WPF's document model: the model operations the editor is built on (split, insert, delete between positions).
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Documents.Model;

namespace Telerik.Windows.Documents
{
    internal static class DocumentEditing
    {
        /// <summary>Makes the offset fall between two inlines, splitting a span if needed; returns the index of the inline that starts there.</summary>
        internal static int SplitAt(Paragraph paragraph, int offset)
        {
            int position = 0;
            int index = 0;
            foreach (Inline inline in paragraph.Inlines.ToList())
            {
                if (offset <= position)
                {
                    return index;
                }

                int length = inline.Length;
                if (offset < position + length)
                {
                    Span span = (Span)inline;
                    int local = offset - position;
                    Span tail = (Span)span.CreateShallowCopy();
                    tail.Text = span.Text.Substring(local);
                    span.Text = span.Text.Substring(0, local);
                    paragraph.Inlines.Insert(index + 1, tail);
                    return index + 1;
                }

                position += length;
                index++;
            }

            return paragraph.Inlines.Count;
        }

        /// <summary>The paragraph the caret sits in, making a section and paragraph for an empty document.</summary>
        internal static Paragraph EnsureParagraph(RadDocument document, DocumentPosition position)
        {
            Paragraph paragraph = position.Paragraph;
            if (paragraph != null)
            {
                return paragraph;
            }

            Section section = document.Sections.LastOrDefault();
            if (section == null)
            {
                section = new Section();
                document.Sections.Add(section);
            }

            paragraph = new Paragraph();
            section.Blocks.Add(paragraph);
            position.SetPosition(paragraph, 0);
            return paragraph;
        }

        internal static void InsertInline(DocumentPosition position, Inline inline)
        {
            Paragraph paragraph = EnsureParagraph(position.Document, position);
            int offset = position.Offset;
            int index = SplitAt(paragraph, offset);
            paragraph.Inlines.Insert(index, inline);
            position.SetPosition(paragraph, offset + inline.Length);
        }

        /// <summary>Inserts text at the position, into the span before it when there is one; line breaks start new paragraphs.</summary>
        internal static void InsertText(DocumentPosition position, string text)
        {
            string[] lines = (text ?? string.Empty).Replace("\r\n", "\n").Split('\n');
            for (int lineIndex = 0; lineIndex < lines.Length; lineIndex++)
            {
                if (lineIndex > 0)
                {
                    SplitParagraph(position);
                }

                InsertTextInParagraph(position, lines[lineIndex]);
            }
        }

        private static void InsertTextInParagraph(DocumentPosition position, string text)
        {
            if (text.Length == 0)
            {
                return;
            }

            Paragraph paragraph = EnsureParagraph(position.Document, position);
            int offset = position.Offset;
            int start = 0;
            foreach (Inline inline in paragraph.Inlines)
            {
                int end = start + inline.Length;
                bool before = inline is Span && offset > start && offset <= end;
                if (before)
                {
                    Span span = (Span)inline;
                    span.Text = span.Text.Insert(offset - start, text);
                    position.SetPosition(paragraph, offset + text.Length);
                    return;
                }

                start = end;
            }

            Span newSpan = new Span(text);
            Inline following = position.GetCurrentInline();
            if (following is Span followingSpan && offset == DocumentPosition.GetOffsetOf(followingSpan))
            {
                newSpan.CopyPropertiesFrom(followingSpan);
                newSpan.Text = text;
            }

            InsertInline(position, newSpan);
        }

        /// <summary>Splits the paragraph at the position; the position moves to the start of the new paragraph.</summary>
        internal static Paragraph SplitParagraph(DocumentPosition position)
        {
            Paragraph paragraph = EnsureParagraph(position.Document, position);
            int index = SplitAt(paragraph, position.Offset);
            Paragraph next = (Paragraph)paragraph.CreateShallowCopy();
            foreach (Inline inline in paragraph.Inlines.Skip(index).ToList())
            {
                paragraph.Inlines.Remove(inline);
                next.Inlines.Add(inline);
            }

            paragraph.Parent.Children.AddAfter(paragraph, next);
            position.SetPosition(next, 0);
            return next;
        }

        /// <summary>Removes what lies between the positions, joining the first and last paragraph; range markers go with their partners.</summary>
        internal static void DeleteRange(DocumentPosition start, DocumentPosition end)
        {
            if (start.CompareTo(end) > 0)
            {
                (start, end) = (end, start);
            }

            Paragraph firstParagraph = start.Paragraph;
            Paragraph lastParagraph = end.Paragraph;
            if (firstParagraph == null || lastParagraph == null)
            {
                return;
            }

            int startOffset = start.Offset;
            int endOffset = end.Offset;
            List<Paragraph> paragraphs = start.GetParagraphs();
            int firstIndex = paragraphs.IndexOf(firstParagraph);
            int lastIndex = paragraphs.IndexOf(lastParagraph);

            List<Inline> removed = new List<Inline>();
            if (firstParagraph == lastParagraph)
            {
                int endIndex = SplitAt(firstParagraph, endOffset);
                int startIndex = SplitAt(firstParagraph, startOffset);
                List<Inline> inlines = firstParagraph.Inlines.ToList();
                int realEnd = IndexAtOffset(firstParagraph, endOffset);
                removed.AddRange(inlines.Skip(startIndex).Take(realEnd - startIndex));
            }
            else
            {
                int startIndex = SplitAt(firstParagraph, startOffset);
                removed.AddRange(firstParagraph.Inlines.Skip(startIndex));
                int endIndex = SplitAt(lastParagraph, endOffset);
                removed.AddRange(lastParagraph.Inlines.Take(endIndex));
                for (int index = firstIndex + 1; index < lastIndex; index++)
                {
                    removed.AddRange(paragraphs[index].Inlines);
                }
            }

            RemoveInlines(removed);

            if (firstParagraph != lastParagraph)
            {
                for (int index = firstIndex + 1; index < lastIndex; index++)
                {
                    RemoveBlock(paragraphs[index]);
                }

                foreach (Inline inline in lastParagraph.Inlines.ToList())
                {
                    lastParagraph.Inlines.Remove(inline);
                    firstParagraph.Inlines.Add(inline);
                }

                RemoveBlock(lastParagraph);
            }

            RemoveEmptySpans(firstParagraph);
            start.SetPosition(firstParagraph, startOffset);
            end.SetPosition(firstParagraph, startOffset);
        }

        private static int IndexAtOffset(Paragraph paragraph, int offset)
        {
            int position = 0;
            int index = 0;
            foreach (Inline inline in paragraph.Inlines)
            {
                if (position >= offset)
                {
                    return index;
                }

                position += inline.Length;
                index++;
            }

            return index;
        }

        /// <summary>Removes the inlines; a range marker whose partner stays is removed together with that partner.</summary>
        internal static void RemoveInlines(IEnumerable<Inline> inlines)
        {
            List<Inline> toRemove = inlines.ToList();
            foreach (Inline inline in toRemove.ToList())
            {
                if (inline is AnnotationRangeStart rangeStart && rangeStart.End != null && !toRemove.Contains(rangeStart.End))
                {
                    toRemove.Add(rangeStart.End);
                }
                else if (inline is AnnotationRangeEnd rangeEnd && rangeEnd.Start != null && !toRemove.Contains(rangeEnd.Start))
                {
                    toRemove.Add(rangeEnd.Start);
                }
            }

            foreach (Inline inline in toRemove)
            {
                inline.Paragraph?.Inlines.Remove(inline);
            }
        }

        private static void RemoveEmptySpans(Paragraph paragraph)
        {
            foreach (Span span in paragraph.Inlines.OfType<Span>().Where(span => span.Text.Length == 0).ToList())
            {
                paragraph.Inlines.Remove(span);
            }
        }

        /// <summary>Removes a block, and the containers it leaves empty (a cell keeps one paragraph).</summary>
        private static void RemoveBlock(Block block)
        {
            DocumentElement parent = block.Parent;
            if (parent == null)
            {
                return;
            }

            if (parent is TableCell && parent.Children.Count == 1)
            {
                return;
            }

            parent.Children.Remove(block);
        }

        /// <summary>A copy of what lies between the positions, as a document of its own.</summary>
        internal static RadDocument CopyRange(DocumentPosition start, DocumentPosition end)
        {
            if (start.CompareTo(end) > 0)
            {
                (start, end) = (end, start);
            }

            RadDocument source = start.Document;
            RadDocument copy = new RadDocument();
            copy.StyleRepository.CopyFrom(source.StyleRepository);
            foreach (Model.BibliographicReferences.BibliographicSource bibliographicSource in source.BibliographicSources)
            {
                copy.BibliographicSources.Add(bibliographicSource);
            }

            Section section = new Section();
            copy.Sections.Add(section);
            List<Paragraph> paragraphs = start.GetParagraphs();
            int firstIndex = paragraphs.IndexOf(start.Paragraph);
            int lastIndex = paragraphs.IndexOf(end.Paragraph);
            for (int index = Math.Max(0, firstIndex); index <= lastIndex && index < paragraphs.Count; index++)
            {
                Paragraph paragraph = paragraphs[index];
                int from = index == firstIndex ? start.Offset : 0;
                int to = index == lastIndex ? end.Offset : int.MaxValue;
                Paragraph paragraphCopy = (Paragraph)paragraph.CreateShallowCopy();
                int position = 0;
                foreach (Inline inline in paragraph.Inlines)
                {
                    int inlineEnd = position + inline.Length;
                    if (inlineEnd > from && position < to)
                    {
                        Inline inlineCopy = (Inline)inline.CreateDeepCopy();
                        if (inlineCopy is Span spanCopy)
                        {
                            int localStart = Math.Max(from, position) - position;
                            int localEnd = Math.Min(to, inlineEnd) - position;
                            spanCopy.Text = ((Span)inline).Text.Substring(localStart, localEnd - localStart);
                        }

                        paragraphCopy.Inlines.Add(inlineCopy);
                    }

                    position = inlineEnd;
                }

                section.Blocks.Add(paragraphCopy);
            }

            PairCopiedMarkers(copy);
            return copy;
        }

        /// <summary>Pairs range starts and ends of a copied or read document by their annotation ids; markers left without a partner are dropped.</summary>
        internal static void PairCopiedMarkers(RadDocument document)
        {
            List<AnnotationRangeMarkerBase> markers = document.EnumerateChildrenOfType<AnnotationRangeMarkerBase>().ToList();
            foreach (AnnotationRangeEnd rangeEnd in markers.OfType<AnnotationRangeEnd>().Where(end => end.Start == null))
            {
                Type startType = rangeEnd.CreatePairedStart().GetType();
                List<AnnotationRangeStart> candidates = markers.OfType<AnnotationRangeStart>().Where(start => start.AnnotationID == rangeEnd.AnnotationID && start.End == null).ToList();
                AnnotationRangeStart rangeStart = candidates.FirstOrDefault(start => start.GetType() == startType) ?? candidates.FirstOrDefault();
                if (rangeStart != null)
                {
                    rangeEnd.PairWithStart(rangeStart);
                }
            }

            foreach (AnnotationRangeMarkerBase marker in markers)
            {
                bool paired = marker is AnnotationRangeStart rangeStart ? rangeStart.End != null : ((AnnotationRangeEnd)marker).Start != null;
                if (!paired)
                {
                    marker.Paragraph?.Inlines.Remove(marker);
                }
            }
        }

        /// <summary>Inserts the content of another document at the position: its first paragraph joins the current one, the rest follow.</summary>
        internal static void InsertDocument(DocumentPosition position, RadDocument fragment)
        {
            List<Block> blocks = fragment.Sections.SelectMany(section => section.Blocks).ToList();
            RadDocument target = position.Document;
            foreach (Model.BibliographicReferences.BibliographicSource source in fragment.BibliographicSources)
            {
                if (!target.BibliographicSources.Any(existing => existing.TagName == source.TagName))
                {
                    target.BibliographicSources.Add(source);
                }
            }

            foreach (Model.Styles.StyleDefinition style in fragment.StyleRepository)
            {
                if (!target.StyleRepository.Contains(style.Name))
                {
                    Model.Styles.StyleDefinition copy = new Model.Styles.StyleDefinition(style.Name, style.Type);
                    copy.CopyPropertiesFrom(style);
                    target.StyleRepository.Add(copy);
                }
            }

            Dictionary<AnnotationRangeStart, AnnotationRangeStart> copiedStarts = new Dictionary<AnnotationRangeStart, AnnotationRangeStart>();
            for (int index = 0; index < blocks.Count; index++)
            {
                Block block = blocks[index];
                if (index > 0)
                {
                    SplitParagraph(position);
                }

                if (block is Paragraph paragraph)
                {
                    foreach (Inline inline in paragraph.Inlines.ToList())
                    {
                        Inline copy = (Inline)inline.CreateDeepCopy();
                        if (inline is AnnotationRangeStart originalStart)
                        {
                            ((AnnotationRangeStart)copy).AnnotationID = 0;
                            copiedStarts[originalStart] = (AnnotationRangeStart)copy;
                        }
                        else if (inline is AnnotationRangeEnd originalEnd)
                        {
                            if (originalEnd.Start == null || !copiedStarts.TryGetValue(originalEnd.Start, out AnnotationRangeStart copiedStart))
                            {
                                continue;
                            }

                            ((AnnotationRangeEnd)copy).PairWithStart(copiedStart);
                        }

                        InsertInline(position, copy);
                    }
                }
                else
                {
                    Paragraph current = EnsureParagraph(target, position);
                    current.Parent.Children.AddBefore(current, block.CreateDeepCopy());
                }
            }

            foreach (AnnotationRangeStart copiedStart in copiedStarts.Values.Where(start => start.End == null).ToList())
            {
                copiedStart.Paragraph?.Inlines.Remove(copiedStart);
            }
        }
    }
}
