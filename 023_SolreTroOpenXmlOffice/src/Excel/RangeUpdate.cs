using System.Collections.Generic;

namespace SolreTro.OpenXml.Office.Excel;

    /// <summary>
    /// Used to define the range to update and specify new values to insert into the worksheet.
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
    public class RangeUpdate
    {
        /// <summary>
        /// Null until assigned; callers that read Range through it must handle a missing range.
        /// </summary>
        public RangeXml? UpdateRange { get; set; }
        /// <summary>
        /// Get-only and pre-created, so values are added to this list rather than replacing it;
        /// object initialisers can still fill it with collection syntax.
        /// </summary>
        public ICollection<UpdateRangeValue> RangeValueList { get; } = new List<UpdateRangeValue>();
    }
