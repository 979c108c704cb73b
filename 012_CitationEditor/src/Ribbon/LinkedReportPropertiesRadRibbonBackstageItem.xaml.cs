/*
 * Backstage page for linked-report properties. It connects the shared scroll helper to its content
 * and forwards mouse-wheel input to it. Each time the page becomes selected, it asks the main
 * window view model to refresh its linked-report export options.
 */
using CitationEditor.ViewModels;
using System.Windows;
using System.Windows.Input;
using Telerik.Windows.Controls;

     namespace CitationEditor.Ribbon
{
    /// <summary>
    /// Interaction logic for LinkedReportPropertiesRadRibbonBackstageItem.xaml
    /// </summary>
    public partial class LinkedReportPropertiesRadRibbonBackstageItem : RadRibbonBackstageItem
    {
        public LinkedReportPropertiesRadRibbonBackstageItem()
        {
            InitializeComponent();
            // This runs after InitializeComponent because ContentRoot and ContentScrollViewer are
            // elements created by the markup.
            BackstageScrollHelper.Attach(ContentRoot, ContentScrollViewer);
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            // The refresh runs only when selection turns on and the data context is a
            // MainWindowViewModel. Deselection, or any other data context, does nothing.
            if (e.Property.Name == nameof(RadRibbonBackstageItem.IsSelected) &&
                e.NewValue is bool isSelected &&
                isSelected &&
                DataContext is MainWindowViewModel viewModel)
            {
                viewModel.RefreshLinkedReportExportOptionsForBackstage();
            }
        }

        /// <summary>
        /// Handler wired in markup; wheel handling is left entirely to the helper.
        /// </summary>
        private void ContentScrollArea_OnPreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            BackstageScrollHelper.HandlePreviewMouseWheel(ContentScrollViewer, e);
        }
    }

}
