/*
 * Exposes the editor's document to UI Automation clients as text ranges, and turns editor events
 * into automation events raised through the owning peer. The constructor subscribes to the
 * editor's document, focus, content and selection events. The caret's PositionChanged event
 * belongs to the current document, so it is detached in DocumentChanging and attached to the
 * replacement in DocumentChanged. That pairing keeps only the current document's caret raising
 * selection events. The ITextProvider members build CustomRadTextRangeProvider objects over
 * DocumentPosition pairs for the whole document, the selection or the viewport.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using Telerik.Windows.Automation.Peers;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents;
using Telerik.Windows.Documents.Model;

namespace SolreTro.Windows.Word.Automation
{
    internal class In8RadTextProvider : ITextProvider
    {
        #region Fields

        private readonly In8RadRichTextBox customRichTextBox;
        private readonly In8RadRichTextBoxAutomationPeer customRichTextBoxAutomationPeer;

        #endregion

        #region Constructors

        /// <summary>
        /// The peer is kept so that every handler raises its event through it, and so that each
        /// range provider it creates is tied to the same peer.
        /// </summary>
        public In8RadTextProvider(In8RadRichTextBox customRichTextBox,
            In8RadRichTextBoxAutomationPeer customRichTextBoxAutomationPeer)
        {
            this.customRichTextBox = customRichTextBox;
            this.customRichTextBoxAutomationPeer = customRichTextBoxAutomationPeer;
            this.customRichTextBox.DocumentChanging += CustomRichTextBox_DocumentChanging;
            this.customRichTextBox.DocumentChanged += CustomRichTextBox_DocumentChanged;
            this.customRichTextBox.GotFocus += CustomRichTextBox_GotFocus;
            this.customRichTextBox.DocumentContentChanged += CustomRichTextBox_TextChanged;
            this.customRichTextBox.SelectionChanged += CustomRichTextBox_SelectionChanged;
            // With no document at construction time, no caret handler is attached here; the first
            // DocumentChanged attaches it.
            if (this.customRichTextBox.Document != null)
            {
                this.customRichTextBox.Document.CaretPosition.PositionChanged += CustomRichTextBox_PositionChanged;
            }
        }

        #endregion

        #region Event Handlers

        private void CustomRichTextBox_DocumentChanging(object sender, EventArgs e)
        {
            // The editor may have no document yet when a change begins; without detaching here the old
            // document would keep raising selection events.
            if (customRichTextBox.Document != null)
            {
                customRichTextBox.Document.CaretPosition.PositionChanged -= CustomRichTextBox_PositionChanged;
            }
        }

        private void CustomRichTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            // Tells automation clients that keyboard focus moved to this editor.
            customRichTextBoxAutomationPeer.RaiseAutomationEvent(AutomationEvents.AutomationFocusChanged);
        }

        private void CustomRichTextBox_DocumentChanged(object sender, EventArgs e)
        {
            // Attaches to the caret of the document now in place, after DocumentChanging detached
            // from the old one.
            if (customRichTextBox.Document != null)
            {
                customRichTextBox.Document.CaretPosition.PositionChanged += CustomRichTextBox_PositionChanged;
            }

            // Replacing the whole document is reported to clients as a text change.
            customRichTextBoxAutomationPeer.RaiseAutomationEvent(AutomationEvents.TextPatternOnTextChanged);
        }

        private void CustomRichTextBox_PositionChanged(object sender, EventArgs e)
        {
            // Caret moves are reported as selection changes, so clients that track the caret
            // through the selection get updated.
            customRichTextBoxAutomationPeer.RaiseAutomationEvent(AutomationEvents.TextPatternOnTextSelectionChanged);
        }

        private void CustomRichTextBox_SelectionChanged(object sender, EventArgs e)
        {
            customRichTextBoxAutomationPeer.RaiseAutomationEvent(AutomationEvents.TextPatternOnTextSelectionChanged);
        }

        private void CustomRichTextBox_TextChanged(object sender, EventArgs e)
        {
            customRichTextBoxAutomationPeer.RaiseAutomationEvent(AutomationEvents.TextPatternOnTextChanged);
        }

        #endregion

        #region ITextProvider interface

        /// <summary>
        /// Built fresh on each read: one position for the start and a second one moved to the
        /// document end, so the range spans the document as it is at the time of the call.
        /// </summary>
        ITextRangeProvider ITextProvider.DocumentRange
        {
            get
            {
                DocumentPosition documentStart = new DocumentPosition(customRichTextBox.Document);
                DocumentPosition documentEnd = new DocumentPosition(customRichTextBox.Document);
                documentEnd.MoveToDocumentEnd();

                return new CustomRadTextRangeProvider(customRichTextBox, customRichTextBoxAutomationPeer,
                    documentStart, documentEnd);
            }
        }

        /// <summary>
        /// Multiple matches GetSelection, which can return one range per selected region.
        /// </summary>
        public SupportedTextSelection SupportedTextSelection => SupportedTextSelection.Multiple;

        ITextRangeProvider[] ITextProvider.GetSelection()
        {
            // An empty selection gives an empty array, not a zero-length range at the caret.
            if (customRichTextBox.Document.Selection.IsEmpty)
            {
                return new CustomRadTextRangeProvider[0];
            }

            // Each selection range becomes its own provider over that range's start and end
            // positions. For example, two separate highlighted regions give an array of two.
            return customRichTextBox.Document.Selection.Ranges
                .Select(range => new CustomRadTextRangeProvider(customRichTextBox, customRichTextBoxAutomationPeer,
                    range.StartPosition, range.EndPosition)).ToArray();
        }

        /// <summary>
        /// Approximates the visible text as a single range between the positions nearest the
        /// control's top-left and bottom-right corners.
        /// </summary>
        public ITextRangeProvider[] GetVisibleRanges()
        {
            DocumentPosition viewportStart = new DocumentPosition(customRichTextBox.Document);
            DocumentPosition viewportEnd = new DocumentPosition(customRichTextBox.Document);
            viewportStart.SetPosition(new PointF(0, 0));
            // ActualWidth and ActualHeight are doubles, so they are converted for PointF. For
            // example, an 800 by 600 control maps the end to the point (800, 600).
            viewportEnd.SetPosition(new PointF(Convert.ToSingle(customRichTextBox.ActualWidth),
                Convert.ToSingle(customRichTextBox.ActualHeight)));

            return new[]
                { new CustomRadTextRangeProvider(customRichTextBox, customRichTextBoxAutomationPeer, viewportStart, viewportEnd) };
        }

        /// <summary>
        /// Callers asking for a child element's range get NotSupportedException.
        /// </summary>
        public ITextRangeProvider RangeFromChild(IRawElementProviderSimple childElement)
        {
            throw new NotSupportedException();
        }

        public ITextRangeProvider RangeFromPoint(Point screenLocation)
        {
            // Hit-testing a screen point is not supported either, so this always throws.
            throw new NotSupportedException();
        }

        #endregion
    }
}
