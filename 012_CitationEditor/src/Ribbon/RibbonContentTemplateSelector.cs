/*
 * Selects the ribbon template from a CitationFileType value: None shares the report writer
 * template, PdfReport gets its own, and any other value or item type yields null.
 */
using SolreTro.Windows.Word.Citation;
using System.Windows;
using System.Windows.Controls;


namespace CitationEditor.Ribbon
{
    public class RibbonContentTemplateSelector : DataTemplateSelector
    {
        public DataTemplate ReportWriterRibbonTemplate { get; set; }
        public DataTemplate PdfReportRibbonTemplate { get; set; }

		/// <summary>Selects the ribbon <see cref="DataTemplate"/> for the given content.</summary>
		public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
			if (item is CitationFileType)
			{
				var citationFileType = (CitationFileType)item;
				switch (citationFileType)
				{
					case CitationFileType.None:
					case CitationFileType.ReportWriter:
						return ReportWriterRibbonTemplate;
					case CitationFileType.PdfReport:
						return PdfReportRibbonTemplate;
				}
			}

			return null;
		}
    }
}
