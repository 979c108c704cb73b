using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace SolreTro.Extensions;

/// <summary>
/// The StringExtensions class.
/// </summary>
public static class StringExtensions
{
    /// <summary>
    /// Gets every index at which <paramref name="value"/> appears in the specified <paramref name="str"/>.
    /// </summary>
    /// <param name="str">The text to search.</param>
    /// <param name="value">The string to find.</param>
    /// <returns>Indexes of all occurrences.</returns>
    /// <exception cref="ArgumentException">Thrown when <paramref name="value"/> is null or empty.</exception>
    public static IEnumerable<int> AllIndexesOf(this string str, string value)
    {
        // Rejected because an empty value is found at every index and the loop would never end.
        if (string.IsNullOrEmpty(value))
        {
            throw new ArgumentException("the string to find may not be empty", nameof(value));
        }

        var index = 0;
        while (true)
        {
            // This overload compares with the current culture, unlike CountStringOccurrences,
            // which compares ordinally.
            index = str.IndexOf(value, index);
            if (index == -1)
            {
                yield break;
            }

            yield return index;
            // Skipping the match length makes the results non-overlapping: "aaaa" with "aa" yields
            // 0 and 2, not 0, 1 and 2.
            index += value.Length;
        }
    }

    /// <summary>
    /// Counts the words in the specified <paramref name="text"/>, separated by spaces, periods or question marks.
    /// </summary>
    /// <param name="text">The text.</param>
    /// <returns>Number of words.</returns>
    public static int WordCount(this string text)
    {
        // Only space, period and question mark split words; empty pieces from repeated separators
        // are dropped, so "Hi.  you?" counts 2.
        return text.Split(new[] { ' ', '.', '?' }, StringSplitOptions.RemoveEmptyEntries).Length;
    }

    /// <summary>
    /// Gets the number of times the <paramref name="pattern"/> appears in the
    /// specified <paramref name="text"/>.
    /// </summary>
    /// <param name="text">The text.</param>
    /// <param name="pattern">The pattern.</param>
    /// <returns>Number of occurrences.</returns>
    public static int CountStringOccurrences(this string text, string pattern)
    {
        var count = 0;
        var i = 0;
        // Ordinal comparison, so case and culture never affect the count, and matches do not
        // overlap: "aaaa" with "aa" counts 2.
        while ((i = text.IndexOf(pattern, i, StringComparison.Ordinal)) != -1)
        {
            i += pattern.Length;
            count++;
        }
        return count;
    }

    /// <summary>
    /// <para>
    /// Returns a new string in which all occurrences of a specified pattern in the current
    /// instance are replaced with another specified pattern.</para>
    /// <para>
    /// Extends the <see cref="string.Replace(string,string)"/> and <see cref="string.Replace(string,string,System.StringComparison)"/>
    /// functionality.</para>
    /// </summary>
    /// <param name="original">The Original String.</param>
    /// <param name="pattern">The string to be replaced.</param>
    /// <param name="replacement">The string to insert in place of the <paramref name="pattern" />.</param>
    /// <param name="comparisonType">The case comparison type "StringComparison.Ordinal | Ordinal Ignore Case".</param>
    /// <returns>Original string with <paramref name="pattern" /> replaced with <paramref name="replacement" />.</returns>
    public static string Replace(this string original, string pattern, string replacement,
        StringComparison comparisonType)
    {
        return Replace(original, pattern, replacement, comparisonType, -1);
    }

    /// <summary>
    /// <para>
    /// Returns a new string in which all occurrences of a specified pattern in the current
    /// instance are replaced with another specified pattern.</para>
    /// <para>
    /// Extends the <see cref="string.Replace(string,string)"/> and <see cref="string.Replace(string,string,System.StringComparison)"/>
    /// functionality.</para>
    /// </summary>
    /// <param name="original">The Original String.</param>
    /// <param name="pattern">The string to be replaced.</param>
    /// <param name="replacement">The string to insert in place of the <paramref name="pattern" />.</param>
    /// <param name="comparisonType">The case comparison type "StringComparison.Ordinal | Ordinal Ignore Case".</param>
    /// <param name="stringBuilderInitialSize">Size of the initial string builder.</param>
    /// <returns>Original string with <paramref name="pattern" /> replaced with <paramref name="replacement" />.</returns>
    public static string Replace(this string original,
        string pattern,
        string replacement,
        StringComparison comparisonType,
        int stringBuilderInitialSize)
    {
        // A null source gives null rather than throwing, so callers can chain this on optional
        // text.
        if (original == null)
        {
            return null;
        }

        // An empty pattern would match at every position and never advance, so the input is
        // returned unchanged.
        if (string.IsNullOrEmpty(pattern))
        {
            return original;
        }

        var startPosition = 0;
        var lenPattern = pattern.Length;

        var nextMatch = original.IndexOf(pattern, comparisonType);
        // A negative size means "pick one": the input length, capped at 4096, e.g. 10,000 chars
        // gives capacity 4096 and 12 chars gives 12.
        var result = new StringBuilder(
            stringBuilderInitialSize < 0
                ? Math.Min(4096, original.Length)
                : stringBuilderInitialSize
        );

        while (nextMatch >= 0)
        {
            result.Append(original, startPosition, nextMatch - startPosition);
            result.Append(replacement);
            // Searching resumes after the whole match, so matches never overlap: "aaa" with
            // pattern "aa" is replaced once, leaving the final "a".
            startPosition = nextMatch + lenPattern;
            nextMatch = original.IndexOf(pattern, startPosition, comparisonType);
        }

        // Copies the tail after the last match, or the whole string when nothing matched.
        result.Append(original, startPosition, original.Length - startPosition);
        return result.ToString();
    }

    /// <summary>Any values in the specified value.</summary>
    /// <param name="chkValue">The value.</param>
    /// <remarks>Used for password strength</remarks>
    public static bool AnyNumbers(this string chkValue)
    {
        return chkValue.Any(char.IsDigit);
    }

    /// <summary>
    /// <para>
    /// Converts the provided string to plural format based for the context.</para>
    /// <remark>
    /// <para>This is used for singular English nouns especially for pluralization.</para>
    /// <para>Incomplete support for nouns ending in -us -is, -ay, -uy, -ey, -o &#8722; See remarks for details.</para>
    /// </remark>
    /// </summary>
    /// <param name="stringValue">The value.</param>
    /// <returns>System.String.</returns>
    public static string ConvertToPlural(this string stringValue)
    {
        if (string.IsNullOrEmpty(stringValue))
        {
            return string.Empty;
        }

        // The last character decides the ending: "box" gives "boxes", "day" gives "days", "city"
        // gives "cities"; everything else just gets "s".
        switch (stringValue[^1..])
        {
            case "s":
            case "x":
            case "z":
                return stringValue + "es";
            case "y":
            {
                var stringValueLength = stringValue.Length;

                // Just add s if preceded by a vowel
                if (stringValueLength > 1
                    && "aeiou".IndexOf(stringValue[stringValueLength - 2], StringComparison.OrdinalIgnoreCase) != -1)
                {
                    return stringValue + "s";
                }

                // Otherwise, replace y with ies
                return stringValue[..^1] + "ies";
            }


            default:
                return stringValue + "s";
        }
    }

    /// <summary>
    /// Converts a string to another case determined by the properties of ChangeTextCaseTo enumerator.
    /// </summary>
    /// <param name="text">The text.</param>
    /// <param name="changeTextCaseTo">The change text case to.</param>
    /// <returns>System.String.</returns>
    public static string ChangeCase(this string text, ChangeTextCaseTo changeTextCaseTo)
    {
        return changeTextCaseTo switch
        {
            ChangeTextCaseTo.SentenceCase => FormatToSentenceCase(text),
            ChangeTextCaseTo.Uppercase => text.ToUpper(),
            ChangeTextCaseTo.Lowercase => text.ToLower(),
            ChangeTextCaseTo.CamelCase => ConvertToCamelCase(text),
            ChangeTextCaseTo.CapitalizeEachWord => FormatToCapitalizeTheFirstLetterOfEachWord(text),
            ChangeTextCaseTo.ToggleCase => FormatToggleCase(text),
            ChangeTextCaseTo.TitleCase => FormatToTitleCase(text),
            ChangeTextCaseTo.SnakeCase => FormatToSnakeCase(text),
            _ => text
        };
    }

    /// <summary>
    /// Converts the given text to title case. This is the otherwise known as capitalizing the first letter of every word
    /// </summary>
    /// <param name="text">The text you wish to convert to title case.</param>
    /// <returns>text</returns>
    /// <remarks>Obviously, this should not be used for titling books and etc. This is for readable UI friendly text.</remarks>
    /// <example>Hello world to Hello World</example>
    /// <example>hello_wOlrD to Hello_WOlrD</example>
    public static string FormatToTitleCase(this string text)
    {
        var myTi = CultureInfo.CurrentCulture.TextInfo;

        return myTi.ToTitleCase(text);
    }


    /// <summary>
    /// Converts a string to snake_case format. Namely all capitalized letter are lower case and separated by
    /// underscores.
    /// </summary>
    /// <param name="text">The text.</param>
    /// <returns>System.String.</returns>
    /// <example>HelloWorld to hello_world</example>
    public static string FormatToSnakeCase(this string text)
    {
        if (string.IsNullOrWhiteSpace(text))
        {
            return text;
        }

        var result = new StringBuilder();

        foreach (var c in text)
        {
            // Every capital starts a new segment except at the very start: "HelloWorld" gives
            // "hello_world" and "ABC" gives "a_b_c".
            if (char.IsUpper(c))
            {
                if (result.Length > 0)
                {
                    result.Append('_');
                }

                result.Append(char.ToLower(c));
            }
            else
            {
                result.Append(c);
            }
        }

        return result.ToString();
    }

    /// <summary>
    /// Formats string from CamelCase like string to "Sentence Case".
    /// </summary>
    /// <param name="text">Text to format.</param>
    /// <returns>Camel cased to "Sentence Case"</returns>
    public static string? FormatCamelCaseToSentenceCase(this string? text)
    {
        if (string.IsNullOrWhiteSpace(text))
        {
            return text;
        }

        // The lookbehind skips a capital in first position, so no leading space is added:
        // "HelloWorld" gives "Hello world".
        var resultText = Regex.Replace(text, "(?<!^)([A-Z])", " $1", RegexOptions.Compiled);
        return char.ToUpper(resultText[0]) + resultText[1..].ToLower();
    }

    /// <summary>
    /// Converts the string <paramref name="text" /> to camel case.
    /// </summary>
    /// <param name="text">String value to convert.</param>
    /// <returns>String camel case.</returns>
    /// <example>Hello World to helloWorld</example>
    public static string ConvertToCamelCase(this string text)
    {
        if (string.IsNullOrWhiteSpace(text))
        {
            return text;
        }

        // Every character other than an ASCII letter or digit becomes a space, then runs of spaces
        // collapse, so "hello-world  foo" becomes "hello world foo" before title casing produces
        // "helloWorldFoo".
        text = Regex.Replace(text, "[^a-zA-Z0-9]", " ", RegexOptions.Compiled);
        text = Regex.Replace(text, @"\s+", " ", RegexOptions.Compiled).Trim();
        if (text.Length == 0)
        {
            return text;
        }

        var myTi = CultureInfo.CurrentCulture.TextInfo;
        // TextInfo.ToTitleCase leaves all-uppercase words as they are, so "ABC def" gives
        // "aBCDef".
        text = myTi.ToTitleCase(text);
        return char.ToLower(text[0]) + text[1..].Replace(" ", "");
    }

    /// <summary>
    /// Converts a string to sentence case.
    /// <note>
    /// <para>Note: This means the first letter of the string will be captilized and all remaining letters will be lowercase. </para>
    /// If a sentence is detected and identified as beginning with each "." or other sentence terminating
    /// punctuation, the next letter will be converted to upper case. </note>
    /// </summary>
    /// <param name="text">The text to format to "Sentence Case".</param>
    /// <returns>The text converted to "Sentence Case".</returns>
    /// <example>"Test. another test" Becomes "Test. Another test"</example>
    public static string FormatToSentenceCase(this string text)
    {
        if (string.IsNullOrWhiteSpace(text))
        {
            return text;
        }

        // Lowercasing first lets the pattern match only a-z, and it drops capitals that are not at
        // the start of a sentence.
        var lowerCase = text.ToLower();
        // A letter is raised only at the start of the text or after a period followed by
        // whitespace; "?" and "!" do not start a new sentence here.
        var r = new Regex(@"(^[a-z])|\.\s+(.)", RegexOptions.ExplicitCapture | RegexOptions.Compiled);
        return r.Replace(lowerCase, s => s.Value.ToUpper());
    }

    /// <summary>
    /// Convert string to have the first letter of every word capitalized.
    /// </summary>
    /// <param name="text">Text to convert to captialized values.</param>
    /// <returns>String with "Capitalize Every Word".</returns>
    public static string? FormatToCapitalizeTheFirstLetterOfEachWord(this string? text)
    {
        if (string.IsNullOrWhiteSpace(text))
        {
            return text;
        }

        // Only ASCII lowercase letters at a word boundary are raised; the rest of each word keeps
        // its case.
        return Regex.Replace(text, @"\b[a-z]", match => match.Value.ToUpper(), RegexOptions.Compiled);
    }

    /// <summary>
    /// Converts the string to the opposite of its current state. Upper case becomes lower and lower case becomes upper.
    /// If <paramref name="text"/> is null or although whitespace then <paramref name="text" /> will be returned as is.
    /// </summary>
    /// <param name="text">The text you wish to convert to "togglecase".</param>
    /// <returns>System.String.</returns>
    /// <example>hELLO to Hello</example>
    public static string? FormatToggleCase(this string? text)
    {
        if (string.IsNullOrWhiteSpace(text))
        {
            return text;
        }

        var chars = new StringBuilder(text);
        for (var count = 0; count < chars.Length; count++)
        {
            var ch = chars[count];
            // Characters that are neither upper nor lower case, such as digits and punctuation,
            // are left as they are.
            if (char.IsUpper(ch))
            {
                chars[count] = char.ToLower(ch);
            }
            else if (char.IsLower(ch))
            {
                chars[count] = char.ToUpper(ch);
            }
        }

        return chars.ToString();
    }

    /// <summary>
    /// Determines whether the specified <paramref name="stringToTest" /> can be considered <see cref="DateTime"/> type.
    /// </summary>
    /// <param name="stringToTest">The value.</param>
    /// <returns><c>true</c> if is date; otherwise, <c>false</c>.</returns>
    public static bool IsDate(this string stringToTest)
    {
        // Parsing uses the current culture, so "03/04/2024" is accepted in more than one order and
        // the result can vary by machine.
        return DateTime.TryParse(stringToTest, out _);
    }

    /// <summary>
    /// Determines whether the specified <paramref name="stringToTest" /> is a uri.
    /// </summary>
    /// <param name="stringToTest">The value.</param>
    /// <returns><c>true</c> if [is uri] [the specified value]; otherwise, <c>false</c>.</returns>
    public static bool IsURL(this string? stringToTest)
    {
        if (string.IsNullOrEmpty(stringToTest))
        {
            return false;
        }

        // Relative strings pass too, so plain words like "abc" count as well formed.
        return Uri.IsWellFormedUriString(stringToTest, UriKind.RelativeOrAbsolute);
    }

    /// <summary>
    /// Determines if the file path provided poinst to a PDF file.
    /// </summary>
    /// <param name="filePath">file path</param>
    /// <returns>True if file is located at provided <paramref name="filePath"/> is a PDF.</returns>
    public static bool IsPDFFile(this string filePath)
    {
        // Returns false when no file exists at the path; only the extension is checked, never the
        // content.
        if (!File.Exists(filePath))
        {
            return false;
        }

        var extension = Path.GetExtension(filePath);
        // The comparison ignores case, so ".PDF" matches.
        if (extension.ToLower() == ".pdf")
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Determines if the file path provided points to a DOCX file.
    /// </summary>
    /// <param name="filePath">file path</param>
    /// <returns>True if file is located at provided <paramref name="filePath"/> is a DOCX.</returns>
    public static bool IsDocxFile(this string filePath)
    {
        if (!File.Exists(filePath))
        {
            return false;
        }

        var extension = Path.GetExtension(filePath);
        if (extension.ToLower() == ".docx")
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Determines if the string provided is indeed Numeric.
    /// </summary>
    /// <param name="text">Text to test.</param>
    /// <returns>True if numeric otherwise, false.</returns>
    public static bool IsNumeric(this string? text)
    {
        // Only whole numbers within the int range count: "1.5", "12345678901" and null all give
        // false.
        return int.TryParse(text, out _);
    }

    /// <summary>
    /// Removes line break and tab characters.
    /// </summary>
    /// <param name="text">The text.</param>
    /// <returns>System.String.</returns>
    public static string RemoveLineBreaksAndTabs(this string text)
    {
        return Regex.Replace(text, @"\t|\n|\r", "", RegexOptions.Compiled);
    }

    /// <summary>
    /// REemoves line breaks.
    /// </summary>
    /// <param name="text">The text.</param>
    /// <returns>System.String.</returns>
    public static string ReplaceLineBreaks(this string text)
    {
        return ReplaceLineBreaks(text, string.Empty);
    }

    /// <summary>
    /// Replaces the carriage return and new line when it occurs in a string.
    /// </summary>
    /// <param name="text">The text.</param>
    /// <param name="replaceWith">The replace with.</param>
    /// <returns>System.String.</returns>
    public static string ReplaceLineBreaks(this string text, string replaceWith)
    {
        // The result is also trimmed, so leading or trailing spaces are removed along with the
        // line breaks.
        return Regex.Replace(text, @"\n|\r", replaceWith, RegexOptions.Compiled).Trim();
    }

    /// <summary>
    /// Determines whether the specified string is uppercase.
    /// </summary>
    /// <param name="text">The text.</param>
    /// <returns>bool.</returns>
    public static bool IsAllUpper(this string text)
    {
        // Text with no letters, or an empty string, counts as upper case.
        return !text.Any(char.IsLower);
    }

    /// <summary>
    /// Spaces the on capital letters.
    /// </summary>
    /// <param name="inputString">The input string.</param>
    /// <returns>System.String.</returns>
    public static string SpaceOnCapitalLetters(this string inputString)
    {
        // A space goes before each capital except the first character: "HelloWorld" gives "Hello
        // World".
        return inputString.Aggregate(string.Empty,
            (result, next) => result + (char.IsUpper(next) && result.Length > 0 ? " " : string.Empty) + next);
    }

    /// <summary>
    /// Converts the JSON formatted string to string with escaped characters.
    /// </summary>
    /// <param name="inputString">The input string.</param>
    /// <returns>System.String.</returns>
    public static string ConvertJsonString(this string inputString)
    {
        var characterToReplace = '"'.ToString();
        var stringReplacement = '\\' + characterToReplace;
        // Only double quotes are escaped, as \"; backslashes already present are left as they are.
        return inputString.Replace(characterToReplace, stringReplacement);
    }

    /// <summary>
    /// Truncates the string to a length matching <paramref name="maximumLength" />.
    /// <para>
    /// If <paramref name="maximumLength" /> is greater than the length of the string then the full value is
    /// returned.
    /// </para>
    /// </summary>
    /// <param name="instance">The string to truncate.</param>
    /// <param name="maximumLength">Maximum number of characters to return from the left.</param>
    /// <returns>System.String</returns>
    public static string Truncate(this string instance, int maximumLength)
    {
        // The result is never longer than maximumLength: "abcdef" with 3 gives "abc".
        return instance.Length <= maximumLength ? instance : instance[..maximumLength];
    }

    /// <summary>
    /// Make a value as one in SQL so that it doesn't violate SQL event to prevent SQL injection
    /// </summary>
    /// <param name="theValue">value to correct</param>
    /// <param name="theLevel">the security level to use: at every level, 0 included, single quotes are doubled; 1 for little security moderate filters applied, 2 for moderate restrictions, and 3 for a high level of restrictions</param>
    /// <returns>fix value</returns>
    public static string? SafeSqlLiteral(string? theValue, int theLevel)
    {
        var textToWorkWith = theValue;
        var level = theLevel;

        if (textToWorkWith is not null)
        {
            textToWorkWith = textToWorkWith.Replace("'", "''");
            if (level > 0)
            {
                textToWorkWith = textToWorkWith.Replace("--", "");
                textToWorkWith = textToWorkWith.Replace("[", "[[]");
                textToWorkWith = textToWorkWith.Replace("%", "[%]");
                textToWorkWith = textToWorkWith.Replace(" OR ", "");
                textToWorkWith = textToWorkWith.Replace(" AND ", "");
            }

            if (level > 1)
            {
                var removeWords = new[]
                {
                    "xp_ ", "update ", "insert ", "select ", "drop ", "alter ", "create ", "rename ", "delete ",
                    "replace "
                };
                for (var i = 0; i < (removeWords.Length); i++)
                {
                    var myRegex = new Regex(removeWords[i],
                        RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    var results = myRegex.Matches(textToWorkWith);
                    var foundCount = 0;
                    foreach (var length in results.Select(itemFound => itemFound.Groups[0].Index +
                                                                       removeWords[i].Length + foundCount))
                    {
                        textToWorkWith = textToWorkWith[..(length - 1)] + "&nbsp;"
                                                                        + textToWorkWith[^(textToWorkWith.Length -
                                                                            length)..];
                        foundCount += 5;
                    }
                }
            }

            return textToWorkWith;
        }

        return textToWorkWith;
    }

    /// <summary>
    /// Appends the string only if the string is not empty.
    /// </summary>
    /// <param name="originalString">The original string.</param>
    /// <param name="prefixString">The prefix string.</param>
    /// <param name="suffixString">The suffix string.</param>
    /// <returns></returns>
    public static string? AppendIfNotEmpty(this string? originalString, string? prefixString = null,
        string? suffixString = null)
    {
        if (string.IsNullOrEmpty(originalString))
        {
            // Empty or null input returns null, and neither prefix nor suffix is added.
            return default;
        }

        return $"{prefixString}{originalString}{suffixString}";
    }

    /// <summary>
    /// Appends the string <paramref name="lineToAppend" /> to the string <paramref name="originalString" />.
    /// </summary>
    /// <param name="originalString">The original string.</param>
    /// <param name="lineToAppend">The line to append.</param>
    /// <returns>updated string</returns>
    public static string AppendLine(this string originalString, string lineToAppend)
    {
        // No leading line break is added when the original is empty.
        return !string.IsNullOrEmpty(originalString)
            ? string.Concat(originalString, Environment.NewLine, lineToAppend)
            : lineToAppend;
    }

    /// <summary>
    /// Appends the string <paramref name="originalString" /> using <see cref="Environment.NewLine" /> to the
    /// string <paramref name="lines" />.
    /// </summary>
    /// <param name="originalString">The original string.</param>
    /// <param name="lines">Enumerable collection of lines to append.</param>
    /// <returns>updated string</returns>
    public static string AppendLines(this string originalString, IEnumerable<string> lines)
    {
        var linesString = string.Join(Environment.NewLine, lines);

        originalString = string.IsNullOrEmpty(originalString)
            ? linesString
            : originalString + Environment.NewLine + linesString;

        return originalString;
    }

    /// <summary>
    /// Removes the first character from a string.
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    public static string RemoveFirstCharacter(this string input)
    {
        // Blank text or a single character gives an empty string, not null.
        return string.IsNullOrWhiteSpace(input) == false && input.Length >= 2 ? input[1..] : string.Empty;
    }
}
