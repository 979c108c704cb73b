/*
 * Code-behind for a reports grid. Completed edits in the report-title column are committed through
 * the ReportsManagerViewModel in DataContext, with the edited row item and the previous title.
 */
using System.Windows;
using System.Windows.Controls;
using CitationEditor.ViewModels;
using SolreTro.Windows.Reporting.ViewModels;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using GridViewColumn = Telerik.Windows.Controls.GridViewColumn;

namespace CitationEditor.Views
{
    /// <summary>
    /// Interaction logic for ReportsManagerView.xaml
    /// </summary>
    public partial class ReportsManagerView : UserControl
    {
        private const string ReportTitleColumnTag = "ReportTitle";

        public ReportsManagerView()
        {
            InitializeComponent();
        }

        private void ReportsGrid_CellEditEnded(object sender, GridViewCellEditEndedEventArgs e)
        {
            // Returns on null arguments, non-cell targets, any other column and cancelled edits,
            // so only finished title edits reach the view model.
            if (e?.Cell is not GridViewCell cell || !IsReportTitleColumn(cell.Column) ||
                e.EditAction == GridViewEditAction.Cancel)
            {
                return;
            }

            // Prefers the row's bound item and falls back to the edit's new data when the cell has
            // no parent row.
            var item = cell.ParentRow?.Item as ReportListItemViewModel ?? e.NewData as ReportListItemViewModel;
            if (item == null)
            {
                return;
            }

            if (DataContext is ReportsManagerViewModel viewModel)
            {
                viewModel.CommitReportTitleEdit(item, e.OldData as string);
            }
        }

        private bool IsReportTitleColumn(GridViewColumn column)
        {
            // Columns are recognized by a string Tag equal to "ReportTitle"; a null column, a
            // missing tag or a non-string tag never matches, so no commit happens.
            return column?.Tag as string == ReportTitleColumnTag;
        }
    }
}
