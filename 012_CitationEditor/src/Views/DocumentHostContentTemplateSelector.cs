/*
 * Picks a data template by document file type. Word and Docx both get the report-writer template
 * and Pdf gets the PDF template. Any other enum value, and any item that is not a
 * CitationFileType, gets null, so this selector provides no template.
 */
using System.Windows;
using System.Windows.Controls;
using SolreTro.Windows.Word.Citation;

namespace CitationEditor.Views
{
    public class DocumentHostContentTemplateSelector : DataTemplateSelector
    {
        public DataTemplate ReportWriterTemplate { get; set; }

        public DataTemplate PdfReportTemplate { get; set; }

        public override DataTemplate SelectTemplate(
            object item,
            DependencyObject container)
        {
            if (item is not CitationFileType)
            {
                return null;
            }

            return (CitationFileType)item switch
            {
                CitationFileType.Word => ReportWriterTemplate,
                CitationFileType.Docx => ReportWriterTemplate,
                CitationFileType.Pdf => PdfReportTemplate,
                _ => null
            };
        }
    }
}
