/*
 * Turns a table view model into a spreadsheet file. CreateWorksheet adds a sheet named after the
 * table, writes a header row from columns that have header text, sorted by ColumnOrder, and then
 * one row per data object read by reflection. A FuzzyDateTimeOffset column takes two cells, a
 * readable date and a numeric value for sorting. FileGenerator then packages the sheet, and the
 * file extension comes from the module resources.
 */
using Obnonor.UIModule.Properties;
using Obnonor.UIModule.ViewModels;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.OpenXml.Office.Excel;
using SolreTro.OpenXml.Office;
using System;
using System.Linq;

namespace Obnonor.UIModule.Export
{
    public static partial class UIDataConverter
    {
        public static ExportFile GenerateExport(TableViewModel tableViewModel)
        {
            var spreadSheetXML = new SpreadsheetXml();
            CreateWorksheet(spreadSheetXML, tableViewModel);
            ExportFile exportFile = ExportFile.ConvertXMLExportFile(FileGenerator.GenerateExport(spreadSheetXML));
            exportFile.FileExtension = UIModuleResources.TableExportFileExtension;
            return exportFile;
        }

        private static SheetXml CreateWorksheet(SpreadsheetXml spreadSheetXML, TableViewModel tableViewModel)
        {
            if (spreadSheetXML == null)
            {
                return null;
            }

            // The sheet is added before the checks below, so a table without columns or data still
            // exports as an empty named sheet.
            SheetXml sheetXML = spreadSheetXML.AddSheetXml(tableViewModel.Name);
            if (tableViewModel.Columns == null || tableViewModel.Data == null || tableViewModel.Data.Count == 0)
            {
                return null;
            }

            CellXml cellXml = null;

            // Columns without header text are left out of both the header and the data rows.
            var columns = tableViewModel.Columns.Where(item=> !string.IsNullOrEmpty(item.HeaderText)).OrderBy(m => m.ColumnOrder);
            
            int count = 0;
            foreach (var column in columns)
            {
                cellXml = sheetXML.GetNextCell(false);
                cellXml.Value = column.HeaderText;
                sheetXML.CellsXml.Add(cellXml);

                // Columns are matched by type name only, and each match gets a second header cell
                // for its sort value.
                if (column.PropertyInfo != null && column.PropertyInfo.PropertyType.Name == "FuzzyDateTimeOffset")
                {
                    cellXml = sheetXML.GetNextCell(false);
                    cellXml.Value = column.HeaderText + "("+UIModuleResources.SortText+")";
                    sheetXML.CellsXml.Add(cellXml);
                    count++;
                }
            }

            // Index of the last header cell; for example 3 columns, one of them a fuzzy date, give
            // 4 cells and an index of 3.
            int LastColumnIndex = columns.Count() + count - 1;
            foreach(IKeyedObjectBase obj in tableViewModel.Data)
            {
                foreach (var column in columns)
                {
                    // A new row starts when the previous cell sat at the last column index. The
                    // first data cell therefore follows the last header cell on row two.
                    cellXml = sheetXML.GetNextCell(newRow:cellXml.ColumnIndex == LastColumnIndex ? true : false);

                    if (column.PropertyInfo != null)
                    {
                        // The property is looked up by name on the object's runtime type; a
                        // missing property yields a null cell value.
                        var property = obj.GetType().GetProperty(column.PropertyInfo.Name);
                        if (property?.PropertyType?.Name == "FuzzyDateTimeOffset")
                        {
                            var fuzzyVal = property?.GetValue(obj) as FuzzyDateTimeOffset;

                            // A null fuzzy date leaves both cells empty but still steps past the
                            // sort cell, so the rest of that row stays under its headers.
                            if (fuzzyVal != null)
                            {
                                cellXml.Value = fuzzyVal.ToString("wL");//wL-long date with day of week
                                sheetXML.CellsXml.Add(cellXml);
                                cellXml = sheetXML.GetNextCell(false);
                                // The OLE Automation date number is formatted with the current
                                // culture.
                                cellXml.Value = fuzzyVal.DateTimeOffset.LocalDateTime.ToOADate().ToString();//converting to number for sorting purpose
                                sheetXML.CellsXml.Add(cellXml);
                            }
                            else
                            {
                                cellXml = sheetXML.GetNextCell(false);
                            }
                        }
                        else
                        {
                            cellXml.Value = property?.GetValue(obj)?.ToString();
                            sheetXML.CellsXml.Add(cellXml);
                        }
                    }
                    else
                    {
                        // Columns without PropertyInfo show ModelTypeMetadata.DisplayName when the
                        // object has that property. If its value is null, the cell is taken but
                        // left empty; otherwise the object's ToString is used.
                        var metadataProperty = obj.GetType().GetProperty("ModelTypeMetadata");
                        if (metadataProperty != null)
                        {
                            var displayName = metadataProperty.GetValue(obj) as ModelTypeMetadata;
                            if (displayName != null)
                            {
                                cellXml.Value = displayName.DisplayName;
                                sheetXML.CellsXml.Add(cellXml);
                            }
                        }
                        else
                        {
                            cellXml.Value = obj.ToString();
                            sheetXML.CellsXml.Add(cellXml);
                        }
                    }
                }
            }

            return sheetXML;
        }
    }
}
