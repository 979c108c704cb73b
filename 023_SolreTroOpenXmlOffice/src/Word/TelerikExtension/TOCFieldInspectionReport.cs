/*
 * Holds the results of inspecting a document's table-of-contents field and turns them into a text
 * report. It stores the root TOC field, two flags and lists of fields with empty text or with
 * level problems, which code elsewhere in the assembly fills in through the internal setters.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Telerik.Windows.Documents.Model;

namespace SolreTro.OpenXml.Office.Word.TelerikExtension;

public class TOCFieldInspectionReport
{
    public TOCField? TOCField { get; internal set; }
    public bool HasTOC { get; internal set; }
    public bool HasIssues { get; internal set; }
    public List<TOCField> EmptyTOCFieldText { get; internal set; } = new();
    public List<TOCField> LevelIssueTOCFieldText { get; internal set; } = new();
    public string GetIssues()
    {
       return GetIssues(false);
    }
    /// <summary>
    /// The first line says "No Issues" or "Issues Identified" based only on HasIssues. Verbose
    /// output adds the field tree between dashed lines. The two issue lists are printed only when
    /// HasIssues is true, even if they hold entries.
    /// </summary>
    public string GetIssues(bool verbose)
    {
        var report = new StringBuilder(); 
        if (!HasIssues)
        {
            report.AppendLine("No Issues");
        }
        else
        {
            report.AppendLine("Issues Identified");
        }
        if (verbose)
        {
            report.AppendLine("Current TOC Fields:");
            report.AppendLine("-------------------");
            if (TOCField != null)
            {
                report.AppendLine(TOCField.ToString());
                // The root is printed unindented, and its descendants follow through
                // AddTOCChildren.
                report.AppendLine(AddTOCChildren(TOCField.ChildFields));
            }
            report.AppendLine("-------------------");
            report.AppendLine();
        }

        // if we have an issue then give the details
        if (HasIssues)
        {
            if (EmptyTOCFieldText.Any())
            {
                report.AppendLine("Empty Text TOC Item(s):");
                foreach (var toc in EmptyTOCFieldText)
                {
                    report.AppendLine(toc.ToString());
                }
            }
            
            if (LevelIssueTOCFieldText.Any())
            {
                report.AppendLine("Level Issue TOC Item(s):");
                foreach (var toc in LevelIssueTOCFieldText)
                {
                    report.AppendLine(toc.ToString());
                }
            }
        }

        return report.ToString();
    }

    /// <summary>
    /// Builds an indented listing of the child TOC fields and their descendants.
    /// </summary>
    /// <param name="childFields"></param>
    private string AddTOCChildren(List<TOCField> childFields)
    {
        // A null or empty list yields an empty string, which stops the recursion at leaf fields.
        if (childFields == null || !childFields.Any())
        {
            return string.Empty;
        }

        var sb = new StringBuilder();
        foreach (TOCField child in childFields)
        {
            // Indents by two spaces per level, so a level-2 child starts with four spaces. Each
            // nested call's result is also written with AppendLine, which adds an empty line after
            // a leaf.
            sb.AppendLine($"{new string(' ', child.Level * 2)}{child.ToString()}");
            sb.AppendLine(AddTOCChildren(child.ChildFields));
        }

        return sb.ToString();
    }
}
