/*
 * Defines an attached BindableDocument property so a RadDocument can be bound onto a
 * RadRichTextBox. When the value changes, the handler copies a non-null document into the editor's
 * Document. It then queues a background read of XamlFormatProviderUtility.XamlFormatProvider and
 * throws the result away.
 */
using System;
using System.Windows;
using System.Windows.Threading;
using SolreTro.OpenXml.Office.Word.TelerikExtension;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Model;

namespace SolreTro.Windows.Word.Behaviors
{
    /// <summary>
    /// Bug Workaround for RichTextBox crash when setting a document outside the initialization.
    /// </summary>
    public static class RadRichTextBoxAttachedProperties
    {
        public static readonly DependencyProperty BindableDocumentProperty = DependencyProperty.RegisterAttached(
            "BindableDocument", typeof(RadDocument), typeof(RadRichTextBoxAttachedProperties),
            new PropertyMetadata(BindableDocumentChangedHandler));

        [AttachedPropertyBrowsableForType(typeof(RadRichTextBox))]
        public static RadDocument GetBindableDocument(DependencyObject obj)
        {
            return (RadDocument)obj.GetValue(BindableDocumentProperty);
        }

        [AttachedPropertyBrowsableForType(typeof(RadRichTextBox))]
        public static void SetBindableDocument(DependencyObject obj, RadDocument value)
        {
            obj.SetValue(BindableDocumentProperty, value);
        }

        private static void BindableDocumentChangedHandler(DependencyObject dependencyObject,
            DependencyPropertyChangedEventArgs e)
        {
            // Null values and owners that are not RadRichTextBox are ignored, so clearing the
            // binding leaves the current document in place.
            if (dependencyObject is RadRichTextBox richTextBox && e.NewValue != null)
            {
                RadDocument document = e.NewValue as RadDocument;
                richTextBox.Document = document;

                // The read runs at Background priority, after the document assignment, and only
                // when Application.Current and its Dispatcher exist.
                Application.Current?.Dispatcher?.BeginInvoke(new Action(() => _ = XamlFormatProviderUtility.XamlFormatProvider),
                    DispatcherPriority.Background);
            }
        }
    }
}
