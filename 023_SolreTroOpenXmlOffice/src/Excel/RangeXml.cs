using System;

namespace SolreTro.OpenXml.Office.Excel;

    /// <summary>
    /// Represents the range of cells to apply the range update within.
    /// </summary>
    public class RangeXml
    {
        /// <summary>
        /// Specifies the specific sheet the range to update is within, if null and the Range is based on NamedRange it will find the range based on the range name.
        /// </summary>
        /// <remarks>
        /// <para>If null and the Range is based on NamedRange it will find the range based on the range name.</para>
        /// <para>If null and based on top left and bottom right cells the first sheet within the workbook will be used.</para>
        /// </remarks>
        public SheetXml? SheetXml { get; set; }

        /// <summary>
        /// Specifies the name of the range to update within the worksheet.
        /// <remarks>
        /// <para>Note If the NamedRange is supplied then the SheetXml is ignored and it's presumed the named range is higher level unique name not specific to a sheet e.g. "exRngOffPeakBeefRateUnit"</para>
        /// <para>If you know the name of the range use this, at any point call the Range method to get the current range i.e. the range if the sheet has been adjusted since the last call. However, this can only be done by modifying the worksheet since the named range may no longer exist if any other content added to the sheet that overlaps the named range definition.</para>
        /// <para>Note It is recommended to this method to identify the range/cells to update instead of the CellId since any change to the worksheet e.g. insert of a row before may impact the cells it points to.</para>
        /// </remarks>
        /// </summary>
        public string? NamedRange { get; set; }

        /// <summary>
        /// Specifies the top left cell of the range to update.
        /// </summary>
        public CellXml? TopLeftCell { get; set; }

        /// <summary>
        /// Specifies the bottom right cell of the range to update.
        /// </summary>
        public CellXml? BottomRightCell { get; set; }

        /// <summary>
        /// Represents the range to find within the worksheet.
        /// </summary>
        /// <remarks>
        /// <para>If the NamedRange is set then this is returned instead.</para>
        /// <para>If the top left cell or bottom right is not set then an empty string is returned.</para>
        /// <para>If the SheetXml is set then it is used in the range e.g. Sheet1!$D$12:$J$12</para>
        /// <para>Warning: If the SheetXml is null and the top left and bottom right are set then the first Sheet in the document will be presumed e.g. $13:$19</para>
        /// </remarks>
        public string Range
        {
            get
            {
                // A named range wins over the cell pair, so SheetXml and the corner cells are
                // ignored whenever a name is set.
                if (!string.IsNullOrEmpty(NamedRange)) return NamedRange;
                // Both corners are needed; with only one set the range is empty rather than a
                // single cell.
                if (TopLeftCell == null || BottomRightCell == null) return string.Empty;

                // Reached only with both corners set, so SpecificRange never formats a null corner
                // from here.
                return SpecificRange;
            }
        }

        /// <summary>
        /// Returns a specific range to find within the worksheet.
        /// </summary>
        /// <example>
        /// e.g.
        /// Sheet1!$D$12:$J$12
        /// </example>
        /// <example>
        /// If the SheetXml is null and the top left and bottom right are set then the first Sheet in the document will be presumed e.g.
        /// $13:$19
        /// </example>
        public string SpecificRange
        {
            get
            {
                // The sheet name is quoted so names with spaces or punctuation still form a valid
                // reference, e.g. 'Beef Rates'!D3:J3; the cell text comes from CellXml.ToString.
                if (SheetXml != null) return FormattableString.Invariant($"'{SheetXml.SheetName}'!{TopLeftCell}:{BottomRightCell}");

                // Without a sheet the reference has no sheet part, leaving it to the reader to
                // resolve against a default sheet.
                return FormattableString.Invariant($"{TopLeftCell}:{BottomRightCell}");
            }
        }

        /// <summary>
        /// Returns the Range.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Same text as Range, so a named range prints its name and an incomplete cell pair
            // prints an empty string.
            return Range;
        }

        /// <summary>
        /// Returns the count of the number of columns spanned by the TopLeftCell and BottomRightCell. -1 if insufficient details found.
        /// </summary>
        /// <returns></returns>
        public int NumberOfColumns()
        {
            // Returns -1 rather than throwing when either corner or its column letters are
            // missing.
            if (TopLeftCell == null || BottomRightCell == null ||
                string.IsNullOrEmpty(TopLeftCell.Column) ||
                string.IsNullOrEmpty(BottomRightCell.Column))
                return -1;

            // Adds one because both ends are inclusive, e.g. D to J gives 9 - 3 + 1 = 7 columns; a
            // reversed pair gives zero or a negative count.
            return (BottomRightCell.ColumnIndex - TopLeftCell.ColumnIndex) + 1; //inc top left
        }
    }
