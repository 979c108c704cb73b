using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using SolreTro.Windows.Documents.ViewModels;

namespace SolreTro.Windows.Documents.Controls;

public partial class DocumentDetailsUserControl : UserControl
{
    public DocumentDetailsUserControl()
    {
        // Loads the buttons and summary text box from the XAML markup.
        InitializeComponent();
        // A box's selection cannot be bound: the selected part goes to SelectedSummaryText, and a
        // rewrite of it, given back there, takes its place in the summary.
        SummaryText.SelectionChanged += (sender, e) => { if (DataContext is DocumentDetailsViewModel viewModel) viewModel.SelectedSummaryText = SummaryText.SelectedText; };
        // While the box has the keyboard focus, the viewer's key handler leaves Space to it.
        SummaryText.IsKeyboardFocusWithinChanged += (sender, e) => { if (DataContext is DocumentDetailsViewModel viewModel) viewModel.IsSummaryTextBoxFocused = (bool)e.NewValue; };
        DataContextChanged += (sender, e) =>
        {
            if (e.OldValue is DocumentDetailsViewModel oldViewModel) oldViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            if (e.NewValue is DocumentDetailsViewModel newViewModel) newViewModel.PropertyChanged += ViewModel_PropertyChanged;
        };
    }

    private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        // An emptied selection (another document shown) leaves the summary as it is.
        if (e.PropertyName == nameof(DocumentDetailsViewModel.SelectedSummaryText)
            && sender is DocumentDetailsViewModel viewModel
            && !string.IsNullOrEmpty(viewModel.SelectedSummaryText)
            && SummaryText.SelectedText != viewModel.SelectedSummaryText)
        {
            SummaryText.SelectedText = viewModel.SelectedSummaryText;
        }
    }
}
