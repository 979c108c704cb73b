using System.Linq;
using SolreTro.OpenXml;
using SolreTro.OpenXml.Office.Word.TelerikExtension;
using SolreTro.Windows.Word;
using SolreTro.Windows.Word.ViewModels;
using Telerik.Windows.Documents.Model;
using Xunit;
using OpenXmlResources = SolreTro.OpenXml.Properties.Resources;

namespace Program.Tests;

// The editor's panes work on the report document through plain code that these tests drive. Citing
// (InsertCitationField) and validating/fixing citation formatting (ValidateCitationFormatting) compare
// System.Windows.Media.Color values, a WPF type that cannot load here, so those two jobs are checked by reading.
public class EditorPanesTests
{
    private static RadDocument Report(params (string Style, string Text)[] paragraphs)
    {
        var document = new RadDocument();
        var section = new Section();
        document.Sections.Add(section);
        foreach (var (style, text) in paragraphs)
        {
            var paragraph = new Paragraph { StyleName = style };
            paragraph.Inlines.Add(new Span(text));
            section.Blocks.Add(paragraph);
        }

        return document;
    }

    [Fact]
    public void DeletingACitation_TheSelectedCitationIsTakenOutOfTheReport_AndASelectionReachingPastItIsLeftToTheDefaultDelete()
    {
        var report = Report(("Normal", "Smith said so "));
        var editor = new RadDocumentEditor(report);
        report.CaretPosition.MoveToDocumentEnd();
        editor.InsertField(new CitationField { SourceName = "Smi01" }, FieldDisplayMode.Result);
        editor.Insert(" twice.");
        var field = report.EnumerateChildrenOfType<FieldRangeStart>().Single();

        // The text around the citation as well: not the citation's alone, so the editor's own delete runs.
        report.Selection.SelectAll();
        Assert.Empty(editor.GetReportCitationFieldsInSelection());

        // The citation's text selected, as the user does before pressing Delete.
        report.Selection.Clear();
        report.Selection.AddDocumentElementToSelection(field.NextSibling);
        var selected = editor.GetReportCitationFieldsInSelection();
        Assert.Same(field, Assert.Single(selected));
        Assert.Equal("Smi01", selected[0].GetTagNameForReportCitationField());

        editor.RemoveCitationField("Smi01", CitationType.AttachedFile, null, null);

        Assert.Empty(report.EnumerateChildrenOfType<FieldRangeStart>());
        var text = string.Concat(report.EnumerateChildrenOfType<Span>().Select(span => span.Text));
        Assert.DoesNotContain("Smi01", text);
        Assert.StartsWith("Smith said so", text);
        Assert.Contains("twice.", text);
    }

    [Fact]
    public void Navigation_ListsTheTwoHeadingsAsATree_AndChoosingOneMovesTheCaretToIt()
    {
        var heading = OpenXmlResources.TOCHeadingLookup;
        var report = Report((heading + "1", "Findings"), ("Normal", "Body text"), (heading + "2", "Details"));
        var navigation = new DocumentNavigationViewModel();
        navigation.Initialize(report);

        navigation.RefreshTOCFields();

        var root = Assert.Single(navigation.TOCFields);
        var findings = Assert.Single(root.ChildFields);
        Assert.Equal(("Findings", 1), (findings.Text, findings.Level));
        var details = Assert.Single(findings.ChildFields);
        Assert.Equal(("Details", 2), (details.Text, details.Level));

        navigation.TOCFieldSelected = details;

        Assert.Same(details.DocumentElement, report.CaretPosition.GetCurrentParagraph());
    }

    [Fact]
    public void SpellChecker_AWordAddedToTheDictionaryIsNoLongerWrong()
    {
        // The spell checker the editor box is given.
        var spellChecker = new TelerikSpellCheckerShim();
        Assert.False(spellChecker.CheckWordIsCorrect("Zorblaxian"));

        spellChecker.AddWord("Zorblaxian");

        Assert.True(spellChecker.CheckWordIsCorrect("Zorblaxian"));
        Assert.False(spellChecker.CheckWordIsCorrect("Qwertzyx"));
    }
}
