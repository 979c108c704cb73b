/*
 * Fixed catalogue of column value types for table extraction. Each setting has an id, a display
 * format, an optional validation pattern, a lookup length and a pattern order. The list is built
 * once on first access and every lookup reads from it; no other code can create instances because
 * the constructor is private. A setting is written into a tag string as TagText and recovered from
 * such a tag by GetFromTagText. ValidFormat checks a cell's text against the setting's pattern,
 * compiling the pattern on first use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace SolreTro.Documents.Pdf.PdfAnnotation
{
    public class TableColumnSetting
    {
        public static readonly string TextWithSpacesProgrammaticId = "TextWithSpaces";
        public static readonly string TextWithNoSpacesProgrammaticId = "TextWithNoSpaces";

        public static readonly string DateSlashMonthDayProgrammaticId = "DateMM/DD";
        public static readonly string DateDashMonthDayProgrammaticId = "DateMM-DD";
        public static readonly string DateSlashMonthDayYearProgrammaticId = "DateMM/DD/YY";
        public static readonly string DateDashMonthDayYearProgrammaticId = "DateMM-DD-YY";
        public static readonly string DateFullProgrammaticId = "MMMM DD, YYYY";


        public static readonly string CurrencyUSProgrammaticId = "Currency0.00";

        /// <summary>
        /// Stays null until TableColumnSettings is first read; after that the same list is returned
        /// on every read.
        /// </summary>
        private static List<TableColumnSetting> tableColumnSettings;

        public static IReadOnlyCollection<TableColumnSetting> TableColumnSettings
        {
            get
            {
                if (tableColumnSettings == null)
                {
                    tableColumnSettings = new List<TableColumnSetting>();
                    // The date patterns are not anchored, so the short month-day forms also match
                    // inside longer dates. RegexOrder places the forms with a year ahead of them.
                    tableColumnSettings.Add(new TableColumnSetting(
                        DateSlashMonthDayProgrammaticId,
                        false,
                        TableColumnType.Date,
                        "MM/DD",
                        @"\d\d/\d\d",
                        6,
                        regexOrder: 3
                        ));

                    tableColumnSettings.Add(new TableColumnSetting(
                        DateDashMonthDayProgrammaticId,
                        false,
                        TableColumnType.Date,
                        "MM-DD",
                        @"\d\d-\d\d",
                        6,
                        regexOrder: 4
                        ));

                    tableColumnSettings.Add(new TableColumnSetting(
                      DateDashMonthDayYearProgrammaticId,
                       false,
                       TableColumnType.Date,
                       "MM-DD-YY",
                       @"\d\d-\d\d-\d\d",
                       9,
                       regexOrder: 1
                       ));

                    tableColumnSettings.Add(new TableColumnSetting(
                      DateSlashMonthDayYearProgrammaticId,
                       false,
                       TableColumnType.Date,
                       "MM/DD/YY",
                       @"\d\d/\d\d/\d\d",
                       9,
                       regexOrder: 2
                       ));

                    tableColumnSettings.Add(new TableColumnSetting(
                       DateFullProgrammaticId,
                        false,
                        TableColumnType.Date,
                        "MMMM DD, YYYY",
                        PdfUtility.RegexFullDate,
                        19,
                        regexOrder: 5
                        ));

                    // This pattern is anchored at both ends. It accepts an optional sign, digits
                    // with or without thousands commas, and exactly two decimals if there are any:
                    // "1,234.56" and "1234" match, "12.5" does not.
                    tableColumnSettings.Add(new TableColumnSetting(
                        CurrencyUSProgrammaticId,
                        false,
                        TableColumnType.Currency,
                        "0.00",
                        @"^[+-]?[0-9]{1,3}(?:,?[0-9]{3})*(?:\.[0-9]{2})?$",
                        20,
                        regexOrder: 3
                        ));

                    // The two text settings have no pattern and order 0. They differ only in
                    // AllowSpaces and in their resource-supplied format text.
                    tableColumnSettings.Add(new TableColumnSetting(
                        TextWithSpacesProgrammaticId,
                        true,
                        TableColumnType.Text,
                        Properties.Resources.TextWithSpacesText,
                        string.Empty,
                        -1,
                        regexOrder: 0
                        ));

                    tableColumnSettings.Add(new TableColumnSetting(
                        TextWithNoSpacesProgrammaticId,
                        false,
                        TableColumnType.Text,
                        Properties.Resources.TextWithNoSpacesText,
                        string.Empty,
                        -1,
                        regexOrder: 0
                        ));
                }

                return tableColumnSettings;
            }
        }

        public static IReadOnlyCollection<TableColumnSetting> TableColumnSettingsRegex
        {
            get
            {
                // Drops the text settings, which have no pattern, and sorts the rest by
                // RegexOrder: MM-DD-YY, MM/DD/YY, MM/DD, Currency, MM-DD, full date. OrderBy is
                // stable, so MM/DD and Currency, both order 3, keep their list order. A new list
                // is built on each read.
                return TableColumnSettings.Where(o => !string.IsNullOrEmpty(o.RegexString)).OrderBy(o => o.RegexOrder).ToList();
            }
        }

        public static TableColumnSetting TableColumnSettingTextWithSpaces
        {
            get
            {
                // This returns null only if the catalogue lacks this id, and the list built above
                // contains it.
                return TableColumnSettings.FirstOrDefault(o => o.ProgrammaticId == TextWithSpacesProgrammaticId);
            }
        }

        /// <summary>
        /// Compiled lazily by ValidFormat and then reused by this instance.
        /// </summary>
        private Regex regex;

        private TableColumnSetting(string programmaticId, bool  allowSpaces, TableColumnType tableColumnType, string format, string regex, int maxLength, int regexOrder)
        {
            this.ProgrammaticId = programmaticId;
            this.AllowSpaces = allowSpaces;
            this.TableColumnType = tableColumnType;
            this.Format = format;
            this.RegexString = regex;
            this.MaxLookupLength = maxLength;
            this.RegexOrder = regexOrder;
        }

        public string ProgrammaticId { get; }

        public bool AllowSpaces { get; }

        public TableColumnType TableColumnType { get; }

        public string Format { get; }

        public string RegexString { get; }

        public int RegexOrder { get; }

        public int MaxLookupLength { get; }

        public string TagText
        {
            get
            {
                // For example, the currency setting yields ";TableColumnSetting|Currency0.00",
                // which GetFromTagText parses back.
                return ";TableColumnSetting|" + ProgrammaticId;
            }
        }

        public string Display
        {
            get
            {
                // For example, "Date - MM/DD" or "Currency - 0.00".
                return TableColumnType.ToString() + " - " + Format; 
            }
        }

        public static TableColumnSetting GetFromTagText(string tagText)
        {
            if (string.IsNullOrEmpty(tagText))
            {
                return null;
            }

            // A quick substring test rejects tags that carry no setting marker before any
            // splitting is done.
            if (!tagText.Contains("TableColumnSetting"))
            {
                return null;
            }

            var tagItems = tagText.Split(';');

            var tableColumnSettingId = string.Empty;

            // When several items carry the marker, the last one wins. From
            // "x;TableColumnSetting|DateMM-DD" the items are "x" and
            // "TableColumnSetting|DateMM-DD", which gives the id "DateMM-DD".
            foreach (var tagItem in tagItems)
            {
                if (tagItem.Contains("TableColumnSetting"))
                {
                    var separatorIndex = tagItem.IndexOf('|');
                    // Only the first '|' splits the item. An item without one is used whole, which
                    // matches no id and so ends in null.
                    tableColumnSettingId = separatorIndex >= 0 ? tagItem.Substring(separatorIndex + 1) : tagItem;
                }
            }

            return GetTableColumnSetting(tableColumnSettingId);
        }

        public static TableColumnSetting GetTableColumnSetting(string programmaticId)
        {
            if (string.IsNullOrEmpty(programmaticId))
            {
                return null;
            }

            // The comparison is exact and case-sensitive; an unknown id gives null.
            return TableColumnSettings.FirstOrDefault(o => o.ProgrammaticId == programmaticId);
        }


        public bool ValidFormat(string text)
        {
            // Text settings have no pattern and empty cells are not checked, so both always pass.
            if (string.IsNullOrEmpty(this.RegexString) || string.IsNullOrEmpty(text))
            {
                return true;
            }
            if (regex == null)
            {
                regex = new Regex(this.RegexString);
            }
            // IsMatch finds the pattern anywhere in the text: for MM/DD, "01/15" and "on 01/15"
            // pass while "1/15" fails.
            return regex.IsMatch(text);
        }
    }
}
