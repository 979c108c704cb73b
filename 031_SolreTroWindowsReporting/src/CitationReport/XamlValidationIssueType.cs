/*
 * Lists six kinds of issue that XAML validation can report, from MalformedXml to InvalidStructure.
 */
namespace SolreTro.Windows.Reporting.CitationReport
{
    public enum XamlValidationIssueType
    {
        MalformedXml,
        OrphanedCitation,
        UnusedSource,
        InvalidCitationGuid,
        MissingXamlFile,
        InvalidStructure
    }
}
