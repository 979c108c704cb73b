using Obnonor.UIModule.Properties;
using Obnonor.UIModule.ViewModels;
using SolreTro.DataTypes;
using SolreTro.OpenXml.Office.Excel;
using SolreTro.OpenXml.Office;
using System.Collections.Generic;
using System.Linq;

namespace Obnonor.UIModule.Export
{
    public static partial class UIDataConverter
    {
        /// <summary>
        /// Exports every table of the pane: the pane's items are grouped by their type, and each
        /// type becomes one sheet, named by the type's plural display name, with a column for each
        /// property that is not hidden by default, in column order.
        /// </summary>
        public static ExportFile GenerateExport(TabularDataControlViewModel tabularDataControlViewModel)
        {
            var spreadSheetXML = new SpreadsheetXml();
            foreach (var tableViewModel in CreateTables(tabularDataControlViewModel.Items))
            {
                CreateWorksheet(spreadSheetXML, tableViewModel);
            }

            ExportFile exportFile = ExportFile.ConvertXMLExportFile(FileGenerator.GenerateExport(spreadSheetXML));
            exportFile.FileExtension = UIModuleResources.TableExportFileExtension;
            return exportFile;
        }

        private static IEnumerable<TableViewModel> CreateTables(IEnumerable<IKeyedObjectBase> items)
        {
            // Null items and null entries are skipped. With no items, the file has no sheets.
            foreach (var itemsOfType in (items ?? Enumerable.Empty<IKeyedObjectBase>())
                         .Where(item => item != null)
                         .GroupBy(item => item.GetType()))
            {
                // Every item in a group has the same runtime type, so the first item's metadata
                // describes the whole sheet.
                var modelTypeMetadata = ModelTypeMetadata.FromKeyedObject(itemsOfType.First());
                var columnOrder = 0;
                // An explicit ColumnOrder wins. The counter only advances for properties without
                // one, so orders null, 0, null become 0, 0, 1. ToList runs the counter once, in
                // metadata order.
                var columns = modelTypeMetadata.ModelPropertyMetadatas
                    .Where(property => !property.ColumnHiddenByDefault)
                    .Select(property => new ColumnDescriptor
                    {
                        HeaderText = string.IsNullOrEmpty(property.ColumnLabel) ? property.PropertyLabel : property.ColumnLabel,
                        ColumnOrder = property.ColumnOrder ?? columnOrder++,
                        PropertyInfo = property.ModelPropertyInfo
                    })
                    .ToList();

                var tableViewModel = DependencyContainerBootstrapper.DependencyContainer.Resolve<TableViewModel>();
                // The sheet falls back to the type name when there is no plural display name.
                tableViewModel.Name = string.IsNullOrEmpty(modelTypeMetadata.DisplayPluralName) ? modelTypeMetadata.Name : modelTypeMetadata.DisplayPluralName;
                tableViewModel.Columns = columns;
                tableViewModel.Data = itemsOfType.ToList();
                yield return tableViewModel;
            }
        }
    }
}
