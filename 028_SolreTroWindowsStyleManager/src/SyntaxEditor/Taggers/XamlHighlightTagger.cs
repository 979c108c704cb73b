using System;
using System.Collections.Generic;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.SyntaxEditor;

using Telerik.Windows.SyntaxEditor.Core.Text;
using Telerik.Windows.SyntaxEditor.Core.Tagging;
using Telerik.Windows.SyntaxEditor.Core.Editor;

namespace SolreTro.Windows.StyleManager.SyntaxEditor.Taggers {
    public class XamlHighlightTagger : TaggerBase<ClassificationTag> {
        public XamlHighlightTagger(RadSyntaxEditor editor)
            : base(editor) {
        }

        /// <summary>
        /// Null means nothing is highlighted; GetTags then yields no tags.
        /// </summary>
        private Span? highlightedSpan;

        // Method to update highlight based on a start position and a length
        public void UpdateHighlight(int start, int length) {
            // Build the span from the start position and length
            Span newSpan = new Span(start, length);

            // Set the new highlighted span
            highlightedSpan = newSpan;

            // Notify subscribers about the change in tags
            if (this.Document?.CurrentSnapshot is not null) {
                // Raises a change for the whole snapshot so any previously highlighted region is
                // repainted as well as the new one.
                this.CallOnTagsChanged(this.Document.CurrentSnapshot.Span);
            }
        }

        /// <summary>
        /// Removes the highlight and refreshes the whole document so the old range loses its
        /// classification.
        /// </summary>
        public void ClearHighlight() {
            // Clear the highlighted span
            highlightedSpan = null;

            // Notify subscribers about the change in tags
            if (this.Document?.CurrentSnapshot is not null) {
                this.CallOnTagsChanged(this.Document.CurrentSnapshot.Span);
            }
        }

        /// <summary>
        /// Shared classification that the editor must be given a format for, otherwise highlighted
        /// text shows no visible change.
        /// </summary>
        public static readonly ClassificationType HighlightClassificationType = new ClassificationType("XamlParagraphHighlight");

        /// <summary>
        /// Yields one tag per requested span that overlaps the highlight, clipped to the overlap;
        /// an empty overlap yields nothing.
        /// </summary>
        public override IEnumerable<TagSpan<ClassificationTag>> GetTags(NormalizedSnapshotSpanCollection spans) {
            if (highlightedSpan.HasValue && spans.Count > 0) {
                TextSnapshot snapshot = spans[0].Snapshot;
                foreach (TextSnapshotSpan span in spans) {
                    var intersection = span.Span.Intersection(highlightedSpan.Value);
                    if (intersection.HasValue && !intersection.Value.IsEmpty) {
                        TextSnapshotSpan snapshotSpan = new TextSnapshotSpan(snapshot, intersection.Value);
                        ClassificationTag tag = new(XamlHighlightTagger.HighlightClassificationType);
                        yield return new TagSpan<ClassificationTag>(snapshotSpan, tag);
                    }
                }
            }
        }
    }
}
