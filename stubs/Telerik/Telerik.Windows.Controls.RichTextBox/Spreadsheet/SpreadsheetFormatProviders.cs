// Stand-in for Telerik UI for WPF's spreadsheet format providers: .xlsx (handed to DocumentFormat.OpenXml), CSV and a plain-text PDF.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using Telerik.Windows.Documents.Spreadsheet.Model;
using S = DocumentFormat.OpenXml.Spreadsheet;

namespace Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx
{
    public class XlsxFormatProvider
    {
        /// <summary>One sheet per worksheet; numbers as numbers, everything else as inline text.</summary>
        public void Export(Workbook workbook, Stream output)
        {
            using (MemoryStream buffer = new MemoryStream())
            {
                using (SpreadsheetDocument document = SpreadsheetDocument.Create(buffer, SpreadsheetDocumentType.Workbook))
                {
                    WorkbookPart workbookPart = document.AddWorkbookPart();
                    workbookPart.Workbook = new S.Workbook();
                    S.Sheets sheets = workbookPart.Workbook.AppendChild(new S.Sheets());
                    uint sheetId = 1;
                    foreach (Worksheet worksheet in workbook.Worksheets)
                    {
                        WorksheetPart worksheetPart = workbookPart.AddNewPart<WorksheetPart>();
                        S.SheetData sheetData = new S.SheetData();
                        for (int rowIndex = 0; rowIndex < worksheet.Rows.Count; rowIndex++)
                        {
                            S.Row row = new S.Row { RowIndex = (uint)(rowIndex + 1) };
                            IReadOnlyList<object> values = worksheet.Rows[rowIndex];
                            for (int columnIndex = 0; columnIndex < values.Count; columnIndex++)
                            {
                                object value = values[columnIndex];
                                if (value == null)
                                {
                                    continue;
                                }

                                S.Cell cell = new S.Cell { CellReference = ColumnName(columnIndex) + (rowIndex + 1).ToString(CultureInfo.InvariantCulture) };
                                // Only the listed numeric types become number cells; a DateTime, a
                                // bool or any other value is written as culture-formatted inline
                                // text here, whereas Telerik's .xlsx export keeps dates, booleans
                                // and number formats as typed cell values.
                                if (value is IConvertible convertible && IsNumber(value))
                                {
                                    cell.DataType = S.CellValues.Number;
                                    cell.CellValue = new S.CellValue(convertible.ToString(CultureInfo.InvariantCulture));
                                }
                                else
                                {
                                    cell.DataType = S.CellValues.InlineString;
                                    cell.InlineString = new S.InlineString(new S.Text(Convert.ToString(value, CultureInfo.CurrentCulture)) { Space = SpaceProcessingModeValues.Preserve });
                                }

                                row.Append(cell);
                            }

                            sheetData.Append(row);
                        }

                        worksheetPart.Worksheet = new S.Worksheet(sheetData);
                        sheets.Append(new S.Sheet { Id = workbookPart.GetIdOfPart(worksheetPart), SheetId = sheetId++, Name = worksheet.Name });
                    }

                    workbookPart.Workbook.Save();
                }

                buffer.Position = 0;
                buffer.CopyTo(output);
            }
        }

        private static bool IsNumber(object value)
        {
            return value is int || value is long || value is short || value is double || value is float || value is decimal || value is uint || value is ulong || value is ushort || value is byte;
        }

        private static string ColumnName(int index)
        {
            string name = string.Empty;
            for (int number = index + 1; number > 0; number = (number - 1) / 26)
            {
                name = (char)('A' + (number - 1) % 26) + name;
            }

            return name;
        }
    }
}

namespace Telerik.Windows.Documents.Spreadsheet.FormatProviders.TextBased.Csv
{
    public class CsvFormatProvider
    {
        /// <summary>The first worksheet, one line a row, fields quoted when needed.</summary>
        public void Export(Workbook workbook, Stream output)
        {
            StreamWriter writer = new StreamWriter(output, new UTF8Encoding(true), 1024, true);
            Worksheet worksheet = workbook.ActiveWorksheet;
            if (worksheet != null)
            {
                foreach (IReadOnlyList<object> row in worksheet.Rows)
                {
                    writer.WriteLine(string.Join(",", row.Select(value => Quote(Convert.ToString(value, CultureInfo.CurrentCulture)))));
                }
            }

            writer.Flush();
        }

        private static string Quote(string text)
        {
            text = text ?? string.Empty;
            return text.IndexOfAny(new[] { ',', '"', '\n', '\r' }) >= 0 ? "\"" + text.Replace("\"", "\"\"") + "\"" : text;
        }
    }
}

namespace Telerik.Windows.Documents.Spreadsheet.FormatProviders.Pdf
{
    public class PdfFormatProvider
    {
        /// <summary>Each worksheet's name, then its rows with the values separated by tabs' worth of spaces.</summary>
        public void Export(Workbook workbook, Stream output)
        {
            List<string> lines = new List<string>();
            foreach (Worksheet worksheet in workbook.Worksheets)
            {
                if (lines.Count > 0)
                {
                    lines.Add(string.Empty);
                }

                lines.Add(worksheet.Name ?? string.Empty);
                foreach (IReadOnlyList<object> row in worksheet.Rows)
                {
                    lines.AddRange(Telerik.Windows.Documents.FormatProviders.Pdf.PlainPdfWriter.Wrap(string.Join("    ", row.Select(value => Convert.ToString(value, CultureInfo.CurrentCulture)))));
                }
            }

            Telerik.Windows.Documents.FormatProviders.Pdf.PlainPdfWriter.Write(lines, null, output);
        }
    }
}
