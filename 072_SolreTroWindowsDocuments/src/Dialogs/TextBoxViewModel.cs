/*
 * Carries a block of text with its word, character and line counts and a page number for binding.
 * Setting Text does not recompute the counts, so whoever sets Text must set each count too, or
 * they describe older text.
 */
using SolreTro.DataTypes.ViewModel;

namespace SolreTro.Windows.Documents.Dialogs;

public class TextBoxViewModel: ViewModelBase
{
    private string text;
    private int    numberOfWords;
    private int    numberOfCharacters;
    private int    numberOfLines;
    private int    pageNumber;

    public string Text
    {
        get => text;
        set => ChangeProperty(ref text, value);
    }

    public int NumberOfWords
    {
        get => numberOfWords;
        set => ChangeProperty(ref numberOfWords, value);
    }

    public int NumberOfCharacters
    {
        get => numberOfCharacters;
        set => ChangeProperty(ref numberOfCharacters, value);
    }

    public int NumberOfLines
    {
        get => numberOfLines;
        set => ChangeProperty(ref numberOfLines, value);
    }

    public int PageNumber
    {
        get => pageNumber;
        set => ChangeProperty(ref pageNumber, value);
    }
}
