using System;
using System.Globalization;
using System.Text.RegularExpressions;
using SolreTro.OpenXml.Office.Excel.Result;
using SolreTro.OpenXml.Properties;
using DocXml = DocumentFormat.OpenXml.Spreadsheet;
using DocOpenXml = DocumentFormat.OpenXml;
using System.Collections;
using SolreTro.Extensions;

namespace SolreTro.OpenXml.Office.Excel;

/// <summary>
/// CellXml is a pointer to a cell within an excel worksheet.
/// </summary>
public class CellXml
{
    private int row;
    private string column;
    private int columnIndex;
    private string cellValue;


    public CellXml() { }

    /// <summary>
    /// Specifies the alphabetic column of the cell.
    /// </summary>
    public string Column
    {
        get => column;
        set 
        {
            column = value;
            // GetColumnIndex returns -1 for an invalid name, so the previous numeric index is kept
            // while the text column still changes.
            int ci = CellXml.GetColumnIndex(column);
            if (ci != -1)
                columnIndex = ci;
        }
    }

    /// <summary>
    /// Specifies the numeric index of the cell.
    /// </summary>
    public int ColumnIndex
    {
        get => columnIndex; 
        set 
        { 
            columnIndex = value;
            // Setting Column here also reruns GetColumnIndex; for indexes above 702 the name
            // becomes UnknownColumnNameText and the numeric index stays as assigned.
            Column = CellXml.ConvertColumnIndexToColumnName(columnIndex);
        }
    }

    /// <summary>
    /// Specifies the 1 relative index of the cell row.
    /// </summary>
    public int Row 
    { 
        get => row;
        set => row = value; 
    }

    /// <summary>
    /// Specifies the 0 relative index of the cell row.
    /// </summary>
    public int RowIndex
    {
        get => row - 1;
        set 
        {
            // Guards the +1 below, which would overflow int.MaxValue into a negative row.
            if (value == int.MaxValue)
                throw new ArgumentOutOfRangeException(nameof(value), Resources.OutOfRangeException);
            row = value + 1; 
        }
    }

    /// <summary>
    /// Specifies the typecode which is the type informatin for the cell. <see cref="TypeCode"/>
    /// </summary>
    public TypeCode TypeCode { get; set; }

    /// <summary>
    /// When false, every assigned Value is typed as String with no parsing.
    /// </summary>
    public bool DetermineValueTypeOnSet { get; set; } = true;

    public bool LockCell { get; set; }

    /// <summary>
    /// the text value of the text within the cell.
    /// </summary>
    public string Value 
    {
        get => cellValue;
        set
        {
            cellValue = value;

            if (DetermineValueTypeOnSet)
            {
                // A value that parses as a DateTimeOffset is marked String, but DateTime parsing
                // below usually accepts the same text and overrides it.
                if (DateTimeOffset.TryParse(cellValue, out DateTimeOffset stringValue))
                    TypeCode = TypeCode.String;

                // Numbers are tried before dates, so text that parses as both is typed Decimal.
                // Numbers are parsed with the invariant culture, dates with the current culture.
                if (decimal.TryParse(cellValue, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out decimal decimalValue))
                {
                    TypeCode = TypeCode.Decimal;
                    return;
                }

                if (DateTime.TryParse(cellValue, out DateTime dateTimeValue))
                {
                    TypeCode = TypeCode.DateTime;
                    return;
                }

                TypeCode = TypeCode.String;
            }
            else
                TypeCode = TypeCode.String;
        }
    }

    /// <summary>
    /// A reference designation to a cell within the worksheet, such as A1, B10 or AA30.
    /// When LockCell is set, the column and the row are prefixed with $, such as $A$1.
    /// </summary>
    public string CellLocation
    {
        // With LockCell, column AA and row 5 give "$AA$5".
        get => FormattableString.Invariant($"{(LockCell ? "$" : string.Empty)}{Column}{(LockCell ? "$" : string.Empty)}{Row}");
    }

    /// <summary>
    /// Gets the type of the cell.
    /// </summary>
    public Type CellType
    {
        get { return ToType(TypeCode); }
    }

    /// <summary>
    /// PreviousColumnChar - moves the column back one character when called.
    /// </summary>
    /// <param name="columnName"></param>
    /// <returns></returns>
    public static string PreviousColumnChar(string columnName) => CellXml.ColumnChar(columnName, MoveDirection.Previous);

    /// <summary>
    /// NextColumnChar - moves the column forward one character when called.
    /// </summary>
    /// <param name="columnName"></param>
    /// <returns></returns>
    public static string NextColumnChar(string columnName) => CellXml.ColumnChar(columnName, MoveDirection.Next);

    /// <summary>
    /// Character of the previous or next CellXml.
    /// </summary>
    /// <param name="columnName"></param>
    /// <param name="moveDirection"></param>
    /// <returns>A <see cref="string"/></returns>
    public static string ColumnChar(string columnName, MoveDirection moveDirection)
    {
        // Only one- and two-letter columns (A to ZZ) are handled; anything longer or empty yields
        // UnknownColumnNameText.
        if (string.IsNullOrEmpty(columnName) || (columnName.Length > 2))
            return Resources.UnknownColumnNameText;

        columnName = columnName.ToUpperInvariant();

        if (columnName.Length == 1)
        {
            if (columnName == "A" && moveDirection == MoveDirection.Previous)
                return Resources.UnknownColumnNameText;

            return CellXml.GetSingleColumnChar(columnName, moveDirection);
        }

        // Special case because GetSingleColumnChar("A", Previous) has no letter before A.
        if (columnName == "AA" && moveDirection == MoveDirection.Previous)
            return "Z";

        if (columnName == "ZZ" && moveDirection == MoveDirection.Next)
            return Resources.UnknownColumnNameText;

        string firstChar = columnName.Substring(0, 1);
        string secondChar = columnName.Substring(1, 1);

        // Carry into the first letter, so AZ becomes BA. First letter Z is excluded by the ZZ
        // check above.
        if (secondChar == "Z" && moveDirection == MoveDirection.Next)
            return CellXml.GetSingleColumnChar(firstChar, moveDirection) + "A";

        // Borrow from the first letter, so BA becomes AZ.
        if (secondChar == "A" && moveDirection == MoveDirection.Previous)
            return CellXml.GetSingleColumnChar(firstChar, moveDirection) + "Z";

        return firstChar + CellXml.GetSingleColumnChar(secondChar, moveDirection);
    }

    /// <summary>
    /// Converts the 0 relative index of the column to the corresponding column name.
    /// </summary>
    /// <param name="index">A <see cref="int"/></param>
    /// <returns>A <see cref="string"/> algabetic representation of the column.</returns>
    public static string ConvertColumnIndexToColumnName(int index)
    {
        // 0 to 25 map straight to A to Z by adding the code of 'A' (65). A negative index gives a
        // character below 'A', not a column name.
        if (index < 26)
        {
            index = index + 65;
            char c = Convert.ToChar(index);
            return $"{c.ToString()}";
        }
        if (index > 702)
            return Resources.UnknownColumnNameText;

        // Example: index 27 gives firstchar 1, so c1 is 'A' and c2 is 27 - 26 + 65 = 'B', which is
        // "AB". The largest two-letter index ZZ is 701.
        int firstchar = index / 26;
        char c1 = Convert.ToChar(firstchar + 65 - 1);
        char c2 = Convert.ToChar(index - firstchar * 26 + 65);
        return $"{c1.ToString()}{c2.ToString()}";
    }

    /// <summary>
    /// Returns a 0 relative index value of a specified Column Name
    /// </summary>
    /// <param name="columnName">A case invariant value of the Column Name</param>
    /// <returns>A 0 relative index value of the Column Name, or -1 if the name is not valid.</returns>
    public static int GetColumnIndex(string columnName)
    {
        if (string.IsNullOrWhiteSpace(columnName))
            return -1;
        
        // Lowercase input is accepted by upper-casing it before validation.
        columnName = columnName.ToUpper(CultureInfo.InvariantCulture);

        // no more than 2 chars
        if (!ValidColumnName(columnName))
            return -1;

        return ConvertToColumnIndex(columnName);
    }

    /// <summary>
    /// Returns a value indicating whether the column name is valid.
    /// For the name to be valid, it has to contain only alpha characters and be 2 or less characters long
    /// </summary>
    /// <param name="columnName"></param>
    /// <returns>Returns a value indicating whether the column name is valid.</returns>
    public static bool ValidColumnName(string columnName)
    {
        // Check 2 chars or less
        if (string.IsNullOrEmpty(columnName) || columnName.Length > 2)
        {
            return false;
        }

        // check for letters a-z
        if (!Regex.IsMatch(columnName, "^[A-Z]+$"))
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// return the column letter that is in front or behind the current letter found in the parameter.
    /// </summary>
    /// <param name="columnName"></param>
    /// <param name="moveDirection"></param>
    /// <returns></returns>
    public static string GetSingleColumnChar(string columnName, MoveDirection moveDirection)
    {
        if (string.IsNullOrEmpty(columnName))
        {
            return Resources.UnknownColumnNameText;
        }

        if (CellXml.ValidColumnName(columnName) == true && columnName.Length == 1)
        {
            // Z moving forward rolls over to the two-letter "AA" and is not a single character.
            if (columnName == "Z" && moveDirection == MoveDirection.Next)
                return "AA";

            // Adds -1, 0 or +1 to the character code, so "A" with Previous gives "@"; ColumnChar
            // catches that case first.
            return $"{(char)(Convert.ToChar(columnName, CultureInfo.InvariantCulture) + CellXml.ConvertMoveDirection(moveDirection))}";
        }
        else
        {
            return Resources.UnknownColumnNameText;
        }
    }

    /// <summary>
    /// Returns the first cell pointing to cell A1
    /// </summary>
    /// <returns></returns>
    public static CellXml FirstCell()
    {
        return new CellXml()
        {
            ColumnIndex = 0,
            RowIndex = 0
        };
    }

    private static int GetAsciiNumFromString(string info)
    {
        return Convert.ToInt32(Convert.ToChar(info, CultureInfo.InvariantCulture));
    }

    private static int ConvertToColumnIndex(string info)
    {
        int asciiDiff = 65;

        if (info.Length == 1)
        {
            int result = CellXml.GetAsciiNumFromString(info) - asciiDiff;
            if (result != -1)
                return result;
            else
                return -1;
        }
        else
        {
            // The first letter counts from 1 (A = 1), so "AA" is 1 * 26 + 0 = 26 and "BC" is 2 *
            // 26 + 2 = 54.
            int firstLetterValue = ConvertToColumnIndex(info.Substring(0, 1)) + 1;
            int secondLetterValue = ConvertToColumnIndex(info.Substring(1, 1));

            return (firstLetterValue * 26) + secondLetterValue;
        }
    }

    /// <summary>
    /// converts the moveDirection enumeration into a numeric value.
    /// </summary>
    /// <param name="dir"></param>
    /// <returns></returns>
    private static int ConvertMoveDirection(MoveDirection dir)
    {
        switch (dir)
        {
            case MoveDirection.Current:
                return 0;
            case MoveDirection.Next:
                return 1;
            case MoveDirection.Previous:
                return -1;
            default:
                return 0;
        }
    }

    /// <summary>
    /// Return the range covering the entire column.
    /// </summary>
    /// <example>A:A</example>
    /// <returns></returns>
    public string EntireColumn()
    {
        return $"{Column}:{Column}";
    }

    public CellXml NextRow()
    {
        // ColumnIndex is derived from the Column setter, and Value, TypeCode and LockCell are not
        // copied.
        return new CellXml() { Column = this.Column, Row = this.Row + 1 };
    }

    public CellXml NextColumn() { return new CellXml() { Column = CellXml.NextColumnChar(this.Column), Row = this.Row }; }

    public CellXml PreviousRow()
    {
        // At the top row the same instance is returned, not a copy, so changes to it affect the
        // caller's cell.
        if (this.RowIndex == 0)
            return this;
        else
            return new CellXml() { Column = this.Column, ColumnIndex = this.ColumnIndex, Row = this.Row - 1 };
    }

    public CellXml PreviousColumn()
    {
        // At the first column the same instance is returned, not a copy.
        if (this.ColumnIndex == 0)
            return this;
        else
            return new CellXml() { Column = CellXml.PreviousColumnChar(this.Column), Row = this.Row };
    }

    public CellXml NextRowFirstColumn()
    {
        return new CellXml() { ColumnIndex = 0, Row = this.Row + 1 };
    }

    public DocXml.Cell ConvertToCell(DocXml.SharedStringTable sharedStringTable, Hashtable sharedStringHashtable)
    {
        switch (TypeCode)
        {
            case TypeCode.DateTime:
                DocXml.Cell dateCell = new DocXml.Cell();
                string valueDate = null;
                // A value that fails to parse leaves valueDate null. Dates are written as
                // short-date text in the current culture through the shared string table, not as
                // numeric serial dates.
                if (DateTime.TryParse(Value, out DateTime result))
                    valueDate = result.ToShortDateString();

                // Returns the shared string index for the text; the table and hashtable are shared
                // across cells.
                int siTextDateIndex = SpreadsheetUtility.ResolveSharedStringIndex(sharedStringTable, sharedStringHashtable, valueDate);
                dateCell.CellReference = CellLocation;
                dateCell.CellValue = new DocXml.CellValue(Convert.ToString(siTextDateIndex, CultureInfo.InvariantCulture));
                dateCell.DataType = DocXml.CellValues.SharedString;
                return dateCell;
            case TypeCode.Decimal:
            case TypeCode.Int32:
                DocXml.Cell numberCell = new DocXml.Cell();
                numberCell.CellReference = CellLocation;
                // The raw Value text is written unchanged as the number, so it must already be in
                // a form the spreadsheet reads as a number.
                numberCell.CellValue = new DocXml.CellValue(Value);
                numberCell.DataType = DocXml.CellValues.Number;
                return numberCell;
            default:
                // Every type not listed above, including String, is stored as a shared string.
                int siTextIndex = SpreadsheetUtility.ResolveSharedStringIndex(sharedStringTable, sharedStringHashtable, cellValue);
                DocXml.Cell stringCell = new DocXml.Cell();
                stringCell.CellReference = CellLocation;
                stringCell.CellValue = new DocXml.CellValue(Convert.ToString(siTextIndex, CultureInfo.InvariantCulture));
                stringCell.DataType = DocXml.CellValues.SharedString;
                return stringCell;
        }
    }

    public static Type ToType(TypeCode code)
    {
        switch (code)
        {
            case TypeCode.Boolean:
                return typeof(bool);
            case TypeCode.Byte:
                return typeof(byte);
            case TypeCode.Char:
                return typeof(char);
            case TypeCode.DateTime:
                return typeof(DateTime);
            case TypeCode.DBNull:
                return typeof(DBNull);
            case TypeCode.Decimal:
                return typeof(decimal);
            case TypeCode.Double:
                return typeof(double);
            case TypeCode.Empty:
                // Empty has no runtime type, so null is returned, as for unknown codes.
                return null;
            case TypeCode.Int16:
                return typeof(Int16);
            case TypeCode.Int32:
                return typeof(Int32);
            case TypeCode.Int64:
                return typeof(Int64);
            case TypeCode.Object:
                return typeof(object);
            case TypeCode.SByte:
                return typeof(sbyte);
            case TypeCode.Single:
                return typeof(float);
            case TypeCode.String:
                return typeof(string);
            case TypeCode.UInt16:
                return typeof(UInt16);
            case TypeCode.UInt32:
                return typeof(UInt32);
            case TypeCode.UInt64:
                return typeof(UInt64);
            default:
                return null;
        }
    }

    public override string ToString() => CellLocation;
}
