/*
 * Static helpers for PDF text. They map page rotation to orientation, count word occurrences in
 * plain text, and join positioned fragments into a single string. WordIndexFromText scans the text
 * once with a small state machine. GetText orders fragments by row, then by left edge, and inserts
 * separators between them.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace SolreTro.Documents.Pdf;

using System.Collections.Generic;


public static class PdfUtility
{
    public static readonly string RegexFullDate = Properties.Resources.RegexFullDate;
    public static readonly string RegexDatemmddyy = Properties.Resources.RegexDatemmddyy;

    /// <summary>
    /// Try to detect page orientation based on PDF Page Rotation
    /// </summary>
    public static Orientation GetOrientationFromRotation(int pageRotation)
    {
        var or = Orientation.Portrait;

        // Only 90 and 270 give Landscape. 0, 180 and every other value, including -90, give
        // Portrait.
        switch (pageRotation)
        {
            case 90:
            case 270:
                or = Orientation.Landscape;
                break;
        }

        return or;
    }

    public static readonly int Dpi = 400;

    /// <summary>
    /// Produces a dictionary where the key is the word
    /// and the value is count of number of times the word
    /// appears in the text
    /// </summary>
    public static Dictionary<string, int> WordIndexFromText(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return new Dictionary<string, int>();
        }

        var wordStart = 0;
        var wordLength = 0;

        // A leading mark from this set is skipped when it starts a word, and a trailing run of
        // these marks is cut off. Only space, CR and LF are delimiters, so tabs stay inside words.
        char[] wrapperStart = { '{', '[', '"', '\'', ':', ';', '.', '?', ',', '!', '}', ']' };
        char[] delimiters = { ' ', '\r', '\n' };

        var wordInProgress = false;
        var wordComplete = false;
        // Holds the index of the first mark in a run of punctuation inside a word, so a whole
        // trailing run can be removed. For "end.. ", secondCheck becomes 3 and the word stored is
        // "end".
        var secondCheck = 0;
        var wordStore = new Dictionary<string, int>();

        for (var i = 0; i < text.Length; i++)
        {
            if (wordInProgress || ! delimiters.Contains(text[i]))
            {
                if (!wordInProgress && wrapperStart.Contains(text[i]))
                {
                    wordStart = i + 1;
                    wordInProgress = true;
                }
                else if (!wordInProgress)
                {
                    wordStart = i;
                    wordInProgress = true;
                }
                else if (wordInProgress && delimiters.Contains(text[i]))
                {
                    if (secondCheck == 0)
                    {
                        wordLength = i - wordStart;
                    }
                    else
                    {
                        wordLength = secondCheck - wordStart;
                        secondCheck = 0;
                    }

                    wordInProgress = false;
                    wordComplete = true;
                }
                else if (wordInProgress && wrapperStart.Contains(text[i]) && (i + 2 > text.Length || delimiters.Contains(text[i + 1])))
                {
                    if (secondCheck == 0)
                    {
                        wordLength = i - wordStart;
                    }
                    else
                    {
                        wordLength = secondCheck - wordStart;
                        secondCheck = 0;
                    }

                    wordInProgress = false;
                    wordComplete = true;
                    i += 1;
                }
                else if (wordInProgress && secondCheck == 0 && wrapperStart.Contains(text[i]))
                {
                    secondCheck = i;
                }
                else if (wordInProgress && secondCheck != 0 && !wrapperStart.Contains(text[i]))
                {
                    secondCheck = 0;
                }
            }

            // A word still open at the last character runs to the end of the text.
            if (wordInProgress && i == text.Length - 1)
            {
                wordLength = i + 1 - wordStart;
                wordComplete = wordLength > 0;
            }

            // A word is recorded only when a delimiter, closing punctuation or the end of the text
            // ends it.
            if (wordComplete)
            {
                // Keys are lower-cased, so "The cat the" yields {"the": 2, "cat": 1}.
                var word = text.Substring(wordStart, wordLength).ToLower();
                if (wordStore.ContainsKey(word))
                {
                    wordStore[word]++;
                }
                else

                {
                    wordStore.Add(word, 1);
                }

                wordComplete = false;
            }
        }

        return wordStore;
    }

    public static string GetText(ICollection<ITextLocationDetailRect> textLocationDetailRects, bool addLineBreaks)
    {
        var ret = string.Empty;
        var currentRow = 0;
        var lastText = string.Empty;

        // Ordering by Left and then by Row gives row-major, left-to-right order because the sort
        // is stable.
        foreach (var c in textLocationDetailRects.OrderBy(o => o.RectInches.Left).OrderBy(p => p.Row))
        {
            // 0 doubles as "no row yet", so leaving a row numbered 0 is joined like fragments
            // within one row. For rows 1 "Hello","world" and 2 "Next" with addLineBreaks false,
            // the result is "Hello world Next".
            if (currentRow != 0 && currentRow != c.Row)
            {
                if (addLineBreaks)
                {
                    ret += Environment.NewLine;
                }
                else

                {
                    ret += " "; // Try to preserve text lengths by adding spaces instead of rows
                }
            }
            else if (!string.IsNullOrEmpty(ret) && lastText != " " && c.TextDetail != " ")
            {
                ret += " ";
            }

            ret += c.TextDetail;
            currentRow = c.Row;
            lastText = c.TextDetail;
        }

        return ret;
    }
}
