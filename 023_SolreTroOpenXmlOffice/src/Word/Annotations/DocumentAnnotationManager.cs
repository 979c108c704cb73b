/*
 * Links a RadDocument's selection to the formatting flag on each FormatOnlyRangeStart, which
 * controls whether that range can be edited or deleted. The constructor subscribes to
 * SelectionChanged. On each change the handler enables the ranges inside the selection. When the
 * selection is empty or holds none of these ranges, it disables every range. A range enabled by an
 * earlier selection stays enabled until a selection holds no range. ToggleAllDocumentFormatRanges
 * sets every range at once.
 */
using System;
using System.Linq;
using System.Windows;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Selection;

namespace SolreTro.OpenXml.Office.Word.Annotations
{
    public class DocumentAnnotationManager
    {
        private readonly RadDocument radDocument;

        public DocumentAnnotationManager(RadDocument document)
        {
            this.radDocument = document;
            
            this.AddSelectionChangedHandler();
        }

        public void AddSelectionChangedHandler()
        {
            // The weak event manager stops the selection's event from keeping this manager alive.
            WeakEventManager<DocumentSelection, EventArgs>.AddHandler(this.radDocument.Selection, "SelectionChanged", this.OnSelection_SelectionChanged);
        }

        public void RemoveSelectionChangedHandler()
        {
            WeakEventManager<DocumentSelection, EventArgs>.RemoveHandler(this.radDocument.Selection, "SelectionChanged", this.OnSelection_SelectionChanged);
        }

        private void OnSelection_SelectionChanged(object sender, EventArgs e)
        {
            var selection = sender as DocumentSelection;
            if (selection is null)
            {
                return;
            }

            var allFormatRangesStart = this.radDocument.GetAnnotationMarkersOfType<FormatOnlyRangeStart>();

            // If the document has no format-only ranges, there is nothing to toggle.
            if (!allFormatRangesStart.Any())
            {
                return;
            }

            var selectedFormatRangesStart = selection.GetAnnotationMarkersOfType<FormatOnlyRangeStart>();

            // Example: a caret inside no range, or any empty selection, disables all ranges. A
            // selection over two ranges enables just those two.
            if (selection.IsEmpty || !selectedFormatRangesStart.Any())
            {
                ToggleSelectedFormatRanges(allFormatRangesStart, false);
            }
            else
            {
                ToggleSelectedFormatRanges(selectedFormatRangesStart, true);
            }
        }

        public void ToggleAllDocumentFormatRanges(bool enableFormatting)
        {
            var allRangesStartMarkers = this.radDocument.GetAnnotationMarkersOfType<FormatOnlyRangeStart>();
            this.ToggleSelectedFormatRanges(allRangesStartMarkers, enableFormatting);
        }

        private void ToggleSelectedFormatRanges(System.Collections.Generic.IEnumerable<FormatOnlyRangeStart> ranges, bool enableFormatting)
        {
            foreach (FormatOnlyRangeStart range in ranges)
            {
                range.ToggleFormatting(enableFormatting);
            }
        }
    }
}
