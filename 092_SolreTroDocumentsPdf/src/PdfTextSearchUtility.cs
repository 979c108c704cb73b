using System.Text;
using System.Text.RegularExpressions;
using System;
using System.Diagnostics.CodeAnalysis;

namespace SolreTro.Documents.Pdf;

/// <summary>
/// Per-page text-search helpers.
/// </summary>
public static class PdfTextSearchUtility
{
    /// <summary>
    /// Number of characters on each side of the match included in the snippet.
    /// </summary>
    private const int DefaultSnippetRadius = 40;

    /// <summary>Counts matching occurrences of <paramref name="searchTerm"/> on a single page.</summary>
    public static int CountMatches(string pageText, string searchTerm, bool caseSensitive, bool wholeWord)
    {
        // Blank text or a blank term counts as zero rather than throwing.
        if (string.IsNullOrWhiteSpace(pageText) || string.IsNullOrWhiteSpace(searchTerm))
        {
            return 0;
        }

        var count = 0;
        var index = 0;

        while (true)
        {
            if (!TryFindNextIndex(pageText, searchTerm, caseSensitive, wholeWord, index, out var nextIndex, out var nextLength))
            {
                break;
            }

            count++;
            // The search resumes after the whole match, so hits never overlap: "aaa" with "aa"
            // counts 1. Math.Max guarantees forward progress.
            index = nextIndex + Math.Max(nextLength, 1);
        }

        return count;
    }

    /// <summary>
    /// Builds a short human-readable snippet centered on the first match of
    /// <paramref name="searchTerm"/> in <paramref name="pageText"/>, with matching
    /// honoring the supplied case- and whole-word flags.
    /// </summary>
    public static string GetMatchSnippet(string pageText, string searchTerm, bool caseSensitive, bool wholeWord)
    {
        if (!TryFindNextIndex(pageText, searchTerm, caseSensitive, wholeWord, 0, out var matchIndex, out var matchLength))
        {
            return string.Empty;
        }

        // With a radius of 40, a 5-character match at index 100 yields text 60..145. Ellipses mark
        // cut ends.
        var snippetStart = Math.Max(0, matchIndex - DefaultSnippetRadius);
        var snippetEnd = Math.Min(pageText.Length, matchIndex + matchLength + DefaultSnippetRadius);
        var builder = new StringBuilder();

        if (snippetStart > 0)
        {
            builder.Append("...");
        }

        // The slice is trimmed after cutting, so a snippet is usually shorter than the two radii
        // plus the match.
        builder.Append(pageText.Substring(snippetStart, snippetEnd - snippetStart).Trim());

        if (snippetEnd < pageText.Length)
        {
            builder.Append("...");
        }

        return builder.ToString();
    }

    /// <summary>True when a page has any non-whitespace text worth searching.</summary>
    public static bool HasSearchableText(string pageText)
    {
        return !string.IsNullOrWhiteSpace(pageText);
    }

    /// <summary>
    /// Walks <paramref name="pageText"/> for the next match of
    /// <paramref name="searchTerm"/> starting at <paramref name="startIndex"/>
    /// and honoring the case- and whole-word flags.
    /// </summary>
    public static bool TryFindNextIndex(string pageText, string searchTerm, bool caseSensitive, bool wholeWord, int startIndex, out int matchIndex, out int matchLength)
    {
        matchIndex = -1;
        matchLength = 0;

        // A start index past the end means no match, so a caller can loop without its own bounds
        // check.
        if (string.IsNullOrEmpty(pageText) || string.IsNullOrWhiteSpace(searchTerm) || startIndex >= pageText.Length)
        {
            return false;
        }

        var comparison = caseSensitive
            ? StringComparison.Ordinal
            : StringComparison.OrdinalIgnoreCase;

        if (!wholeWord)
        {
            matchIndex = pageText.IndexOf(searchTerm, startIndex, comparison);
            if (matchIndex < 0)
            {
                return false;
            }

            matchLength = searchTerm.Length;
            return true;
        }

        // The term is escaped so its characters match literally inside the pattern.
        var escapedTerm = Regex.Escape(searchTerm);
        var regexOptions = RegexOptions.CultureInvariant;

        if (!caseSensitive)
        {
            regexOptions |= RegexOptions.IgnoreCase;
        }

        // \b needs a word character on one side, so a term that begins or ends with punctuation
        // only matches where a letter or digit sits next to that punctuation.
        var regex = new Regex($@"\b{escapedTerm}\b", regexOptions);
        var match = regex.Match(pageText, startIndex);

        if (!match.Success)
        {
            return false;
        }

        matchIndex = match.Index;
        matchLength = match.Length;
        return true;
    }
}
