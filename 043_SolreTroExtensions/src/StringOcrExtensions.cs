using System.Globalization;

namespace SolreTro.Extensions;

/// <summary>
/// The StringOcrExtensions class.
/// </summary>
public static class StringOcrExtensions
{
    private static ICollection<string>? currencySymbols;

    /// <summary>
    /// Month and day separated by a slash.
    /// </summary>
    public const string MonthDaySlashFormat = "MM/DD";

    /// <summary>
    /// Month and day separated by a dash.
    /// </summary>
    public const string MonthDayDashFormat = "MM-DD";

    /// <summary>
    /// Month, day and year separated by slashes.
    /// </summary>
    public const string MonthDayYearSlashFormat = "MM/DD/YY";

    /// <summary>
    /// Month, day and year separated by dashes.
    /// </summary>
    public const string MonthDayYearDashFormat = "MM-DD-YY";

    /// <summary>
    /// Month name, day and year separated by a space and a comma.
    /// </summary>
    public const string MonthDayYearSpaceAndCommaFormat = "MMMM DD, YYYY";

    /// <summary>
    /// Text with all spaces removed.
    /// </summary>
    public const string NoSpacesFormat = "No Spaces";

    /// <summary>
    /// Gets the currency symbols.
    /// </summary>
    /// <value>The currency symbols.</value>
    public static ICollection<string> CurrencySymbols
    {
        get
        {
            if (currencySymbols == null)
            {
                // Built on first read from every culture's currency symbol, duplicates removed,
                // then reused for later calls.
                currencySymbols = CultureInfo.GetCultures(CultureTypes.AllCultures)
                    .Select(culture => culture.NumberFormat.CurrencySymbol)
                    .Distinct()
                    .ToList();
            }

            return currencySymbols;
        }
    }

    /// <summary>
    /// Determines whether this string contains any non printable and allowed control characters.
    /// </summary>
    /// <param name="text">String to test for non printable and allowed control characters.</param>
    /// <returns>True if text contains characters; otherwise, false.</returns>
    /// <remarks>A control character produces an escape sequence when printed depending on the output device; it is not
    /// itself displayed as a visual character.</remarks>
    public static bool ContainsNonPrintableAndAllowedControlCharacters(this string text)
    {
        return text.Any(NonPrintableAndAllowedControlCharacters);
    }

    /// <summary>
    /// Extracts the control characters from text.
    /// </summary>
    /// <param name="text">Text to parse control characters from.</param>
    /// <returns>Collection of control characters found in text.</returns>
    public static IEnumerable<char> GetNonPrintableAndAllowedControlCharacters(this string text)
    {
        return text.Where(NonPrintableAndAllowedControlCharacters).ToList();
    }

    /// <summary>
    /// Formats the text.
    /// </summary>
    /// <param name="text">The text.</param>
    /// <param name="format">The format.</param>
    /// <param name="allowSpaces">if set to <c>true</c> [allow spaces].</param>
    /// <returns>string.</returns>
    public static string FormatText(this string text, string? format, bool allowSpaces)
    {
        if (string.IsNullOrEmpty(text))
        {
            return string.Empty;
        }

        // NoSpacesFormat strips spaces even when allowSpaces is true.
        if (format == NoSpacesFormat || !allowSpaces)
        {
            text = text.Replace(" ", string.Empty).Trim();
            if (format == NoSpacesFormat)
            {
                return text;
            }
        }

        return text.Trim();
    }

    /// <summary>
    /// Converts to numbers.
    /// </summary>
    /// <param name="text">The text.</param>
    /// <param name="allowSpaces">if set to <c>true</c> [allow spaces].</param>
    /// <returns>string.</returns>
    public static string ConvertToNumbers(this string text, bool allowSpaces)
    {
        if (string.IsNullOrEmpty(text))
        {
            return string.Empty;
        }

        if (!allowSpaces)
        {
            text = text.Replace(" ", string.Empty).Trim();
        }

        var result = string.Empty;

        for (var i = 0; i < text.Length; i++)
        {
            var c = text[i];
            int characterInt;
            // Digits are kept; any other character is swapped for a look-alike digit where one is
            // mapped, so "lO5" gives "105".
            if (int.TryParse(c.ToString(), out characterInt))
            {
                result += c;
            }
            else
            {
                result += TextToNumberLogical(c);
            }
        }

        return result.Trim();
    }

    /// <summary>
    /// Formats the date.
    /// </summary>
    /// <param name="dateValue">The date value.</param>
    /// <param name="format">The format.</param>
    /// <param name="allowSpaces">if set to <c>true</c> [allow spaces].</param>
    /// <returns>string.</returns>
    public static string FormatDate(this string dateValue, string? format, bool allowSpaces)
    {
        if (string.IsNullOrEmpty(dateValue))
        {
            return string.Empty;
        }

        if (!allowSpaces)
        {
            dateValue = dateValue.Replace(" ", string.Empty);
        }

        // Only the "MMMM DD, YYYY" format reaches the cleanup below, and only when the direct
        // parse fails; other formats return from here.
        switch (format)
        {
            case MonthDaySlashFormat:
            case MonthDayDashFormat:
                return FormatMonthDay(dateValue, format);
            case MonthDayYearSlashFormat:
            case MonthDayYearDashFormat:
                return FormatMonthDayYear(ref dateValue, format);
            case MonthDayYearSpaceAndCommaFormat:
                DateTime d;
                if (DateTime.TryParse(dateValue, out d))
                {
                    return d.ToString("MMMM dd, yyyy", CultureInfo.InvariantCulture);
                }

                break;
            default:
                return dateValue.Trim();
        }

        do
        {
            dateValue = dateValue.Replace("  ", " ").Trim();
        }
        while (dateValue.Contains("  "));

        // Periods are treated as commas so that the last comma can be taken as the start of the
        // year.
        dateValue = dateValue.Replace(".", ",");

        var indexOfComma = dateValue.LastIndexOf(',');
        if (indexOfComma != -1)
        {
            var year = dateValue.Substring(indexOfComma, dateValue.Length - indexOfComma);
            dateValue = dateValue.Substring(0, indexOfComma) + " " + year.Replace(" ", string.Empty);
        }

        DateTime finalDate;
        if (DateTime.TryParse(dateValue, out finalDate))
        {
            return finalDate.ToString("MMMM dd, yyyy", CultureInfo.InvariantCulture);
        }

        return dateValue.Trim();
    }

    /// <summary>
    /// Formats the currency.
    /// </summary>
    /// <param name="currencyText">The currency text.</param>
    /// <param name="format">The format.</param>
    /// <returns>string.</returns>
    public static string FormatCurrency(this string currencyText, string format)
    {
        if (string.IsNullOrEmpty(currencyText))
        {
            return string.Empty;
        }

        // Spaces are removed before mapping, so separated groups join into one number.
        currencyText = currencyText.Replace(" ", string.Empty);

        // A currency symbol of two or more characters in front of the digits is removed before the
        // look-alike mapping, the longest match first, so the letters of a symbol such as "Rs" are
        // not read as digits. A single letter such as "S" stays, as it may be a misread digit.
        var leadingSymbol = CurrencySymbols.Where(symbol => symbol.Length > 1 && currencyText.StartsWith(symbol, StringComparison.Ordinal))
            .OrderByDescending(symbol => symbol.Length)
            .FirstOrDefault();
        if (leadingSymbol != null)
        {
            currencyText = currencyText.Substring(leadingSymbol.Length);
        }

        var result = string.Empty;

        for (var i = 0; i < currencyText.Length; i++)
        {
            var c = currencyText[i];
            int characterInt;
            if (int.TryParse(c.ToString(), out characterInt))
            {
                result += c;
            }
            else
            {
                result += TextToNumberLogical(c);
            }
        }

        result = result.Replace("`", string.Empty);
        result = result.Replace("'", string.Empty);
        result = result.Replace('"', ' ');
        result = result.Replace(" ", string.Empty);

        if (format == "0.00")
        {
            var decimalCount = result.Count(x => x == '.');
            // With no decimal point, the last two digits become cents: "1234" gives "12.34".
            if (decimalCount == 0 && result.Length > 2)
            {
                var first = result[..^2];
                var second = result.Substring(result.Length - 2, 2);
                result = first + "." + second;
            }
            else if (decimalCount > 1)
            {
                result = result.Replace(".", ",");
                var indexOfLastComma = result.LastIndexOf(',');
                result = result.Remove(indexOfLastComma, 1);
                result = result.Insert(indexOfLastComma, ".");
            }
        }

        // Problems with double decimel
        result = result.Replace(",.", ".");

        // Any other currency symbols are stripped after the look-alike mapping and decimal
        // handling have run.
        foreach (var symbol in CurrencySymbols)
        {
            result = result.Replace(symbol, string.Empty);
        }

        // A separator left in front after a symbol is removed is dropped, so "$.50" ends up as
        // "50".
        result = result.TrimStart(',');
        result = result.TrimStart('.');

        return result;
    }

    /// <summary>
    /// Matches C0 control characters except tab, LF, VT, FF and CR, and also DEL (127).
    /// </summary>
    private static readonly Func<char, bool> NonPrintableAndAllowedControlCharacters = c =>
        c < 32 && c != '\t' && c != '\n' && c != '\v' && c != '\f' && c != '\r'
        || c == 127
        ;

    /// <summary>
    /// Maps letters and brackets that look like digits to those digits; characters with no mapping
    /// are returned unchanged.
    /// </summary>
    private static string TextToNumberLogical(char c) =>
        c switch
        {
            'i' or 't' or 'j' or 'l' or 'I' or '[' or ']' => "1",
            'z' or 'Z' => "2",
            'H' => "4",
            's' or 'S' or 'b' => "5",
            'T' => "7",
            'a' or 'A' or 'B' or 'E' or 'P' => "8",
            'g' or 'e' => "9",
            'u' or 'o' or 'O' or 'D' or 'U' or 'c' or 'Q' => "0",
            _ => c.ToString(),
        };

    private static string FormatMonthDayYear(ref string text, string format)
    {
        if (string.IsNullOrEmpty(text))
        {
            return string.Empty;
        }

        var separator = " ";
        switch (format)
        {
            case MonthDayYearSlashFormat:
                separator = "/";
                break;
            case MonthDayYearDashFormat:
                separator = "-";
                break;
        }

        var result = string.Empty;
        // Input is cut to 8 characters, which is the length of "MM/DD/YY".
        if (text.Length > 8)
        {
            text = text[..8];
        }

        // Six bare characters get separators added: "010224" gives "01/02/24".
        if (text.Length == 6 && !text.Contains(separator))
        {
            text = text[..2] + separator + text.Substring(2, 2) + separator + text.Substring(4, 2);
        }

        var length = text.Length;
        for (var i = 0; i < length; i++)
        {
            switch (i)
            {
                // Positions 2 and 5 always become the separator, whatever character stood there.
                case 2:
                    result += separator;
                    continue;
                case 5:
                    result += separator;
                    continue;
            }

            var c = text[i];
            int characterInt;
            if (int.TryParse(c.ToString(), out characterInt))
            {
                result += c;
            }
            else
            {
                result += TextToNumberLogical(c);
            }
        }

        return result;
    }

    private static string FormatMonthDay(string text, string format)
    {
        if (string.IsNullOrEmpty(text))
        {
            return string.Empty;
        }

        var separator = " ";
        switch (format)
        {
            case MonthDaySlashFormat:
                separator = "/";
                break;
            case MonthDayDashFormat:
                separator = "-";
                break;
        }

        var result = string.Empty;
        // Input is cut to 5 characters, which is the length of "MM/DD"; four bare characters such
        // as "0102" become "01/02".
        if (text.Length > 5)
        {
            text = text[..5];
        }

        if (text.Length == 4 && !text.Contains(separator))
        {
            text = text[..2] + separator + text.Substring(2, 2);
        }

        var length = text.Length;
        for (var i = 0; i < length; i++)
        {
            if (i == 2)
            {
                result += separator;
                continue;
            }

            var c = text[i];
            int dateCharacter;
            if (int.TryParse(c.ToString(), out dateCharacter))
            {
                result += c;
            }
            else
            {
                result += TextToNumberLogical(c);
            }
        }

        return result;
    }
}
