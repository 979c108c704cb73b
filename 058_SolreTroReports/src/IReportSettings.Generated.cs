#nullable disable
namespace SolreTro.Reports;
[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public interface IReportSettings : SolreTro.DataTypes.IKeyedObjectBase
{
    SolreTro.Documents.CitableItemBracketOption CitableItemBracketOption { get; set; }
    string CitableItemsListTitle { get; set; }
    string CiteSeparator { get; set; }
    string Footer { get; set; }
    string Header { get; set; }
    bool ShowCurrentDateInFooter { get; set; }
    bool ShowNumberofPagesInFooter { get; set; }
    bool ShowSupportingCitableItemsList { get; set; }
    bool TableOfContents { get; set; }
    bool TableOfFigures { get; set; }
}
