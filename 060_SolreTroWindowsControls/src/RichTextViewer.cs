/*
 * Shows content read-only in a RichTextBox, fed either as a FlowDocument through Document or as
 * plain text through DocumentText. Text is split into one paragraph per line and then stored in
 * Document. Document's change callback pushes the value into the base RichTextBox.Document, so
 * both paths end in the same place.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace SolreTro.Windows.Controls
{
    /// <summary>
    /// A RichTextBox that blocks editing keys. Only Ctrl+C and the arrow keys pass through, and the
    /// context menu is removed.
    /// </summary>
    public class RichTextViewer : RichTextBox
    {
        public static readonly DependencyProperty DocumentProperty =
            DependencyProperty.Register(
                nameof(Document),
                typeof(FlowDocument),
                typeof(RichTextViewer),
                new FrameworkPropertyMetadata(null, OnDocumentChanged));

        public static readonly DependencyProperty DocumentTextProperty =
            DependencyProperty.Register(
                nameof(DocumentText),
                typeof(string),
                typeof(RichTextViewer),
                new FrameworkPropertyMetadata(null, OnDocumentTextChanged));

        public RichTextViewer()
        {
            ContextMenu = null;
        }

        /// <summary>
        /// Hides the base Document so that bindings target DocumentProperty; the base property is
        /// set only from OnDocumentChanged.
        /// </summary>
        public new FlowDocument Document
        {
            get => (FlowDocument)GetValue(DocumentProperty);
            set => SetValue(DocumentProperty, value);
        }

        public string DocumentText
        {
            get => GetValue(DocumentTextProperty) as string;
            set => SetValue(DocumentTextProperty, value);
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);

            // Ctrl+C passes whatever other modifiers are held, and the arrow keys pass with any
            // modifiers; every other key is marked handled in the preview phase.
            if ((e.Key != Key.C || (Keyboard.Modifiers & ModifierKeys.Control) == 0)
                && e.Key != Key.Left
                && e.Key != Key.Up
                && e.Key != Key.Right
                && e.Key != Key.Down)
            {
                e.Handled = true;
            }
        }

        public static void OnDocumentChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            if (obj is RichTextBox richTextBox)
            {
                // The static type here is RichTextBox, so this sets the base property, not the
                // hiding one, and does not re-enter this callback; a null value becomes an empty
                // FlowDocument.
                richTextBox.Document = (FlowDocument)args.NewValue ?? new FlowDocument();
            }
        }

        public static void OnDocumentTextChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            if (obj is RichTextViewer richTextViewer)
            {
                // A null DocumentText leaves the current document in place.
                if (richTextViewer.DocumentText != null)
                {
                    var flowDocument = new FlowDocument();

                    // Empty entries are kept, so "a\n\nb" gives three paragraphs with an empty
                    // middle one, and a trailing newline adds an empty last paragraph.
                    var textLines = richTextViewer.DocumentText.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);

                    foreach (var textLine in textLines)
                    {
                        var paragraph = new Paragraph(new Run(textLine))
                        {
                            LineHeight = 0.0034
                        };

                        flowDocument.Blocks.Add(paragraph);
                    }

                    richTextViewer.Document = flowDocument;
                }
            }
        }
    }
}
