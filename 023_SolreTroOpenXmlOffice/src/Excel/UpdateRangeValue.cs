namespace SolreTro.OpenXml.Office.Excel;

/// <summary>
/// Example of how to insert values into a range on an Excel worksheet.
/// </summary>
/// <example>
/// var english = new CultureInfo("en-US");
/// var irish = new CultureInfo("en-IE");
/// 
/// var update = new RangeUpdate()
///     {
///         UpdateRange = new RangeXml()
///             {
///                 SheetXml = new SheetXml()
///                     {
///                         SheetName = Sheets.Beef.ToDescriptionString()
///                     },
///                 TopLeftCell = new CellXml()
///                     {
///                         Row = 3,
///                         Column = "D"
///                         //Note Row="3" Column="D" is the same as ColumnIndex="3". The ColumnIndex is zero based though.
///                     },
///                 BottomRightCell = new CellXml()
///                     {
///                         Row = 3,
///                         Column = "J"
///                     }
///             },
///         RangeValueList = new List&lt;UpdateRangeValue&gt;()
///             {
///                 new UpdateRangeValue()
///                     {
///                         RangeId = 0,
///                         NewValue = ebs.Peak[0].Rate_Unit.ToString("F", english)
///                     },
///                 new UpdateRangeValue()
///                     {
///                         RangeId = 1,
///                         NewValue = ebs.OffPeak[0].Rate_Unit.ToString("F", english)
///                     },
///                 new UpdateRangeValue()
///                     {
///                         RangeId = 2,
///                         NewValue = ebs.NightSaver[0].Rate_Unit.ToString("F", english)
///                     },
///                 new UpdateRangeValue()
///                     {
///                         RangeId = 3,
///                         NewValue = ebs.NightSaverWinter[0].Rate_Unit.ToString("F", english)
///                     },
///                 new UpdateRangeValue()
///                     {
///                         RangeId = 4,
///                         NewValue = (ebs.ElectricityGroupDiscount[0].Value/100).ToString("P2", irish) //e.g. ".15 / 100" = ".15%" but ".75 / 100" = "75.00%"
///                     },
///                 new UpdateRangeValue()
///                     {
///                         RangeId = 5,
///                         NewValue = ebs.Additional_Loss_Percentage.Value.ToString("F", english)
///                     }
///             }
///     };
/// </example>
public class UpdateRangeValue
{
        /// <summary>
        /// The identity of the specific cell within to range to write the new value.
        /// </summary>
        public int RangeId { get; set; }

        /// <summary>
        /// The new string value to insert into the spreadsheet.
        /// </summary>
        public string? NewValue { get; set; }
        /// <summary>
        /// the range/cell to find the value to insert into the RangeId cell
        /// </summary>
        public RangeXml? RangeXml { get; set; }
        /// <summary>
        /// the range/cell to find the value to insert into the RangeId cell
        /// </summary>
        public RangeXml? CopyFromRangeXml { get; set; }
        /// <summary>
        /// the range/cell to paste to
        /// </summary>
        public RangeXml? PasteTo { get; set; }
}
