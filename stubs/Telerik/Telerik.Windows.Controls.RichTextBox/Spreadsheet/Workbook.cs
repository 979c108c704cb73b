// Stand-in for Telerik UI for WPF's spreadsheet model: a workbook of named worksheets holding cell values, and the grid's export to it.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Data;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.Model;

namespace Telerik.Windows.Documents.Spreadsheet.Model
{
    public abstract class Sheet
    {
        public string Name { get; set; }
    }

    /// <summary>A sheet of cell values, row by row.</summary>
    public class Worksheet : Sheet
    {
        private readonly List<List<object>> rows = new List<List<object>>();

        internal IReadOnlyList<IReadOnlyList<object>> Rows
        {
            get { return this.rows; }
        }

        internal void SetValue(int rowIndex, int columnIndex, object value)
        {
            while (this.rows.Count <= rowIndex)
            {
                this.rows.Add(new List<object>());
            }

            List<object> row = this.rows[rowIndex];
            while (row.Count <= columnIndex)
            {
                row.Add(null);
            }

            row[columnIndex] = value;
        }

        /// <summary>Takes the other sheet's cells (not its name).</summary>
        public void CopyFrom(Worksheet worksheet)
        {
            this.rows.Clear();
            foreach (IReadOnlyList<object> row in worksheet.Rows)
            {
                this.rows.Add(row.ToList());
            }
        }
    }

    public class WorksheetCollection : Collection<Worksheet>
    {
        private readonly Workbook workbook;

        internal WorksheetCollection(Workbook workbook)
        {
            this.workbook = workbook;
        }

        /// <summary>Adds a sheet named SheetN after the others.</summary>
        public Worksheet Add()
        {
            int number = this.Count + 1;
            while (this.Any(sheet => sheet.Name == "Sheet" + number))
            {
                number++;
            }

            Worksheet worksheet = new Worksheet { Name = "Sheet" + number };
            this.Add(worksheet);
            return worksheet;
        }
    }

    public class Workbook
    {
        public Workbook()
        {
            this.Worksheets = new WorksheetCollection(this);
        }

        public WorksheetCollection Worksheets { get; }

        public IList<Sheet> Sheets
        {
            get { return this.Worksheets.Cast<Sheet>().ToList().AsReadOnly(); }
        }

        /// <summary>
        /// This is always the first worksheet and has no setter; Telerik's Workbook has a public,
        /// settable ActiveWorksheet, so its CSV export follows whichever sheet is active.
        /// </summary>
        internal Worksheet ActiveWorksheet
        {
            get { return this.Worksheets.FirstOrDefault(); }
        }
    }
}

namespace Telerik.Windows.Controls
{
    public static class GridViewWorkbookExportExtensions
    {
        /// <summary>
        /// One sheet: a header row of the visible columns (when asked for), then one row per item
        /// with each bound column's member value.
        /// </summary>
        public static Workbook ExportToWorkbook(this GridViewDataControl grid, GridViewDocumentExportOptions options)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            List<GridViewColumn> columns = grid.Columns.Where(column => column.IsVisible).OrderBy(column => column.DisplayIndex).ToList();
            int rowIndex = 0;
            if (options == null || options.ShowColumnHeaders)
            {
                for (int columnIndex = 0; columnIndex < columns.Count; columnIndex++)
                {
                    worksheet.SetValue(rowIndex, columnIndex, Convert.ToString(columns[columnIndex].Header ?? columns[columnIndex].UniqueName));
                }

                rowIndex++;
            }

            foreach (object item in options?.Items ?? grid.Items)
            {
                for (int columnIndex = 0; columnIndex < columns.Count; columnIndex++)
                {
                    worksheet.SetValue(rowIndex, columnIndex, GetMemberValue(columns[columnIndex], item));
                }

                rowIndex++;
            }

            return workbook;
        }

        private static object GetMemberValue(GridViewColumn column, object item)
        {
            // Only a plain dotted property path is followed, by reflection, and binding
            // converters, indexers and the column's DataFormatString are ignored here, while
            // Telerik's export gives the column's formatted cell value.
            string path = (column as GridViewBoundColumnBase)?.DataMemberBinding?.Path?.Path;
            if (item == null || string.IsNullOrEmpty(path))
            {
                return null;
            }

            object current = item;
            foreach (string part in path.Split('.'))
            {
                current = current?.GetType().GetProperty(part)?.GetValue(current);
            }

            return current;
        }
    }
}
