/*
 * One-way WPF converter that loads a citation report file's data entry into a Telerik syntax
 * editor TextDocument for display.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Data;
using SolreTro.Windows.Reporting.CitationReport;
using Telerik.Windows.SyntaxEditor.Core.Text;

namespace SolreTro.Windows.Reporting.Converters
{
    public class JsonSyntaxConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any other value, or a report file with no data stream, gives Binding.DoNothing,
            // which leaves the binding target unchanged. The reader and stream are disposed as
            // soon as the TextDocument is built, so its text comes only from what it reads during
            // construction.
            if (value is CitationReportFile citationReportFile)
            {
                using (Stream entry = citationReportFile.GetCitationReportDataFile())
                {
                    if (entry != null)
                    {
                        using (StreamReader reader = new StreamReader(entry))
                        {
                            return new TextDocument(reader);
                        }
                    }
                }
            }

            return Binding.DoNothing;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Edits in the view are never written back.
            throw new NotSupportedException();
        }
    }
}
