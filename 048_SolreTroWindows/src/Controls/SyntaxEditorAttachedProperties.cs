/*
 * Lets a TextDocument be bound to a RadSyntaxEditor through an attached property; the change
 * callback copies each non-null new value into the editor's Document.
 */
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.SyntaxEditor.Core.Text;

namespace SolreTro.Windows.Controls
{
    /// <summary>
    /// ДОЛЖЕН БЫТЬ ПОДКЛЮЧЕН ПАКЕТ TELERIK.WPF.SYNTAXEDITOR!!!!!
    /// </summary>
    public class SyntaxEditorAttachedProperties
    {
        /// <summary>
        /// No default is given in the metadata, so the default is null, and the first non-null
        /// value triggers the callback.
        /// </summary>
        public static readonly DependencyProperty TextDocumentProperty = 
            DependencyProperty.RegisterAttached("TextDocument", typeof(TextDocument), typeof(SyntaxEditorAttachedProperties), new PropertyMetadata(OnDocumentChanged));


        public static TextDocument GetTextDocument(DependencyObject obj)
        {
            return (TextDocument)obj.GetValue(TextDocumentProperty);
        }

        public static void SetTextDocument(DependencyObject obj, TextDocument value)
        {
            obj.SetValue(TextDocumentProperty, value);
        }



        private static void OnDocumentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RadSyntaxEditor syntaxEditor = d as RadSyntaxEditor;

            // A null value leaves the editor's current document in place.
            if (e.NewValue != null)
            {
                TextDocument newDocument = e.NewValue as TextDocument;
                syntaxEditor.Document = newDocument;
            }
        }
    }
}
