using SolreTro.Windows.Word.BibliographicReferenceStyles;
using Telerik.Windows.Documents.Model.BibliographicReferences;
using Xunit;

namespace Program.Tests;

public class WindowsWordTests
{
    private static string Nbsp(string text) => text.Replace(" ", InvestigationReferenceStyle.NonBreakingSpace);

    [Fact]
    public void InvestigationStyle_FormatsBookCitationWithTagFirstAndNoBreakingSpaces()
    {
        var source = new BibliographicSource { TagName = "Smi01", Author = "Smith", Title = "Book", Year = "2001" };

        Assert.Equal(Nbsp("Smi01, Smith, Book, 2001"), new InvestigationReferenceStyle().GetCitation(source));
    }

    [Theory]
    [InlineData(true, null, "Ed", "T", "1999", "{0}", "Tag, Ed, 1999")]       // an editor's name drops the title
    [InlineData(true, null, null, null, null, "{0}", "Tag")]                  // tag alone, no separator
    [InlineData(false, null, null, null, null, "{0}", "Tag")]                 // tags off and nothing else: bare tag
    [InlineData(false, "Smith", null, "T", null, "[{0}]", "[Smith, T]")]      // tags off; pattern wraps the text
    public void InvestigationStyle_BookCitationRules(bool addTag, string author, string editor, string title, string year, string pattern, string expected)
    {
        var style = new InvestigationReferenceStyle { AddTagToCitation = addTag, CitationPattern = pattern };
        var source = new BibliographicSource { TagName = "Tag", Author = author, Editor = editor, Title = title, Year = year };

        Assert.Equal(Nbsp(expected), style.GetCitation(source));
    }

    [Fact]
    public void InvestigationStyle_MiscellaneousCitationIsEmptyWithoutABoundViewModel()
    {
        // Miscellaneous (and web site) citations read the bound view model only; unbound, neither tag nor pattern is added.
        var style = new InvestigationReferenceStyle { CitationPattern = "[{0}]" };
        var source = new BibliographicSource { TagName = "Tag", Author = "Smith", SourceType = BibliographicSourceType.Miscellaneous };

        Assert.Equal(string.Empty, style.GetCitation(source));
    }

    [Fact]
    public void WordTexts_ShowTheirWords_WithThePlaceholdersTheirCallersFill()
    {
        // BiblioReferencePropertyDefinitions formats each field's sample into the example text; StyleDefinitionManager names the style.
        var author = new InvestigationReferenceStyle().RequiredFields[BibliographicSourceType.Book][0];

        Assert.Equal("Author", author.DisplayName);
        Assert.Contains("Kramer, James D; Chen, Jacky", author.Example);
        Assert.Contains("Heading 1", string.Format(SolreTro.Windows.Word.Properties.Resources.DoYouWantToCreate_ANewStyleOrEditTheGivenStyle, "Heading 1"));
    }
}
