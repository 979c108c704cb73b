using Obnonor.UIModule.ViewModels;
using System.Threading.Tasks;

namespace Obnonor.UIModule.Export;

/// <summary>
/// Provides utility methods for exporting data from various view models in the UI module.
/// </summary>
public interface IExportUtility
{
    /// <summary>
    /// Exports a generated report asynchronously using the specified export request parameters.
    /// </summary>
    /// <param name="exportReportRequest">The export report request containing the parameters for the report to be generated and exported.</param>
    /// <returns>A task that represents the asynchronous operation.</returns>
    Task ExportGenerateReportAsync(ReportExport exportReportRequest);

    /// <summary>
    /// Exports table view model data.
    /// </summary>
    /// <param name="viewModel">The view model containing the table data to export.</param>
    void ExportTableViewModel(TableViewModel viewModel);

    /// <summary>
    /// Exports the UI table pane data.
    /// </summary>
    /// <param name="pane">The table pane view model to export.</param>
    void ExportUITablePane(TabularDataControlViewModel pane);
}
