using System;
using System.Linq;
using SolreTro.Extensions;

namespace SolreTro.Documents.Pdf;

using System.Collections.Generic;


/// <summary>
/// Text for one page, loaded on first read, with line, word and character counts and a word index
/// that are each computed once and cached until ResetTextIndex.
/// </summary>
public class PdfPageText
{
    private int? characterCount;
    private int? wordCount;
    private int? lines;
    private Dictionary<string,int> pageIndex;

    // Deferred text: the provider is never re-invoked once the value has
    // been cached or assigned, so a caller that explicitly cleared the text
    // does not see it repopulated on the next access.
    // `textLoaded` is the sentinel that distinguishes "no provider
    // ever set" from "provider used and value cached/cleared".
    private string text;
    /// <summary>
    /// Starts true, so a page that never receives a provider reads Text as null without trying to
    /// load anything.
    /// </summary>
    private bool textLoaded = true;
    private Func<string> textProvider;

    public int PageNumber { get; set; }
    public int TotalPages { get; set; }

    public string Text
    {
        get
        {
            if (!textLoaded && textProvider != null)
            {
                // The flag is set before the provider runs. A provider that reads Text therefore
                // gets the cached null instead of recursing, and a provider that throws is not
                // retried.
                textLoaded = true;
                text = textProvider();
            }
            return text;
        }
        set
        {
            // An explicit assignment overrides any pending deferred provider
            // and marks the value loaded so it is never re-derived.
            text = value;
            textLoaded = true;
            textProvider = null;
        }
    }

    /// <summary>
    /// A null Text is reported as having no non-printable characters.
    /// </summary>
    public bool ContainsNonPrintableCharacters => Text?.ContainsNonPrintableAndAllowedControlCharacters() ?? false;

    public IEnumerable<char> GetNonPrintableCharacters => Text?.GetNonPrintableAndAllowedControlCharacters() ??
                                                          Enumerable.Empty<char>();

    public bool MultiPageProcessed { get; set; }
    public Dictionary<string, int> PageIndex
    {
        get
        {
            // Built on first read; assigning null through the setter makes the next read rebuild
            // it from Text.
            if (pageIndex == null)
            {
                BuildPageIndex();
            }
            return pageIndex;
        }
        set => pageIndex = value;
    }

    public bool HasText => !string.IsNullOrEmpty(Text);
    public bool HasIndex => PageIndex != null;

    public int CharacterCount
    {
        get
        {
            if (!characterCount.HasValue)
            {
                SetCharacterCount();
            }

            // The counts are derived from Text at first read only. Changing Text afterwards leaves
            // them stale until ResetTextIndex is called.
            return characterCount.Value;
        }
        set => characterCount = value;
    }

    public int WordCount
    {
        get
        {
            if (!wordCount.HasValue)
            {
                SetWordCount();
            }

            return wordCount.Value;
        }
        set => wordCount = value;
    }

    public int Lines
    {
        get
        {
            if (!lines.HasValue)
            {
                SetLineCount();
            }

            return lines.Value;
        }
        set => lines = value;
    }

    public string Summary
    {
        get
        {
            if (MultiPageProcessed)
            {
                return Properties.Resources.MultiPageProcessMessage;
            }

            return $"{Properties.Resources.LinesText}: {Lines} {Properties.Resources.WordsText}: {WordCount} {Properties.Resources.CharactersText}: {CharacterCount}";
        }
    }

    /// <summary>
    /// Defer extraction of <see cref="Text"/> until first access; the result
    /// is cached.
    /// </summary>
    /// <remarks>
    /// Once the value has been loaded, a subsequent read returns the cache and
    /// does not invoke the provider, so callers that explicitly clear
    /// <see cref="Text"/> see their cleanup stick across later reads.
    /// </remarks>
    public void SetDeferredText(Func<string> provider)
    {
        textProvider = provider;
        // A null provider marks the text as loaded and keeps the current value; a non-null one
        // discards it until the next read.
        textLoaded = provider == null;
        if (provider != null)
        {
            text = null;
        }
    }

    public void BuildPageIndex()
    {
        if (!string.IsNullOrEmpty(Text))
        {
            this.pageIndex = new Dictionary<string, int>();
        }

        this.pageIndex = PdfUtility.WordIndexFromText(Text);
    }

    /// <summary>
    /// Reset the text index dictionary and word counts
    /// </summary>
    public void ResetTextIndex()
    {
        // Only derived values are cleared here. Text itself and any pending provider are left as
        // they are.
        characterCount = null;
        lines = null;
        pageIndex = null;
        wordCount = null;
    }

    private void SetCharacterCount()
    {
        if (!string.IsNullOrEmpty(Text))
        {
            characterCount = Text.Length;
        }
        else

        {
            characterCount = 0;
        }
    }

    private void SetWordCount()
    {
        if (!string.IsNullOrEmpty(Text))
        {
            // Line breaks become spaces so that words on separate lines are counted separately.
            var start = Text.Trim().Replace(System.Environment.NewLine, " ");
            start = start.Trim().Replace("  ", " ");
            start = start.Trim().Replace("  ", " ");
            // The count is the number of space-separated pieces, so "a b c" gives 3.
            var words = start.Split(' ');

            wordCount = words.Length;
        }
        else

        {
            wordCount = 0;
        }
    }

    private void SetLineCount()
    {
        if (!string.IsNullOrEmpty(Text))
        {
            // A trailing newline adds one: "a\nb" gives 2 and "a\n" also gives 2.
            var textLines = Text.Split('\n');
            lines = textLines.Length;
        }
        else

        {
            lines = 0;
        }
    }
}
