/*
 * Settings holder with no behavior: a style given as a definition or by name, plus two optional
 * Span values named for the header row and the table data.
 */
using SolreTro.OpenXml.Office.Word.Mapping;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.Styles;

namespace SolreTro.OpenXml.Office.Word.TelerikExtension;

public class TableOptions
{
    public StyleDefinition? Style { get; set; }
    public string StyleName { get; set; }
    public Span? TableHeaderRow { get; set; }
    public Span? TableData { get; set; }
}
