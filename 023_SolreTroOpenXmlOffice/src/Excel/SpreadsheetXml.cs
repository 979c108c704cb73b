using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SolreTro.OpenXml.Office.Excel;

    /// <summary>
    /// Represents a spreadsheet and the ranges to update.
    /// </summary>
    public class SpreadsheetXml
    {
        /// <summary>
        /// The range to update within the sheet.
        /// </summary>
        public ICollection<RangeXml> RangesXml { get; } = new Collection<RangeXml>();

        /// <summary>
        /// Specifies the sheets within the spreadsheet.
        /// </summary>
        public ICollection<SheetXml> SheetsXml { get; } = new Collection<SheetXml>();

        /// <summary>
        /// Location of the spreadsheet on the local drive.
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Used to set the index of the newly created SheetXml.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public SheetXml AddSheetXml(string name)
        {
            // Index is one-based and follows insertion order, e.g. the third sheet added gets 3;
            // sheets added to SheetsXml directly skip this numbering.
            var sheetXml = new SheetXml
                                {
                                    Index = SheetsXml.Count + 1,
                                    SheetName = name
                                };
            SheetsXml.Add(sheetXml);

            return sheetXml;
        }
    }
