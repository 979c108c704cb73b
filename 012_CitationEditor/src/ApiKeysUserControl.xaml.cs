/*
 * Forces the API key grid to redraw whenever keys are removed from or cleared out of the ApiKeys
 * collection of the current settings view model. The control remembers the view model it
 * subscribed to, so that a DataContext change detaches the handler from the old collection before
 * attaching one to the new collection. Each qualifying change queues a refresh on the dispatcher,
 * which re-assigns the grid's existing ItemsSource.
 */
namespace CitationEditor
{
    using System.Collections.Specialized;
    using System.Windows;
    using System.Windows.Controls;

    using CitationEditor.ViewModels;

    /// <summary>
    /// Interaction logic for ApiKeysUserControl.xaml
    /// </summary>
    public partial class ApiKeysUserControl : UserControl
    {
        private CiteReportEnvironmentSettingsViewModel? subscribedViewModel;

        public ApiKeysUserControl()
        {
            this.InitializeComponent();
            this.DataContextChanged += this.OnDataContextChanged;
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Detaching first keeps an earlier view model's collection from calling into this
            // control after the DataContext changes.
            this.UnsubscribeFromApiKeys();
            // A DataContext of any other type yields null here, so no collection is subscribed.
            this.subscribedViewModel = e.NewValue as CiteReportEnvironmentSettingsViewModel;

            if (this.subscribedViewModel?.ApiKeys != null)
            {
                this.subscribedViewModel.ApiKeys.CollectionChanged += this.OnApiKeysCollectionChanged;
            }
        }

        private void UnsubscribeFromApiKeys()
        {
            if (this.subscribedViewModel?.ApiKeys != null)
            {
                this.subscribedViewModel.ApiKeys.CollectionChanged -= this.OnApiKeysCollectionChanged;
            }

            this.subscribedViewModel = null;
        }

        private void OnApiKeysCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
            // Adds, replaces and moves are ignored; only removals and resets trigger a refresh.
            if (e.Action != NotifyCollectionChangedAction.Remove && e.Action != NotifyCollectionChangedAction.Reset)
            {
                return;
            }

            // Queuing the refresh lets the collection change notification finish before the grid
            // is touched.
            _ = this.Dispatcher.BeginInvoke(this.RefreshGridItemsSource);
        }

        private void RefreshGridItemsSource()
        {
            if (this.RadGridView1 == null || this.DataContext == null)
            {
                return;
            }

            var itemsSource = this.RadGridView1.ItemsSource;
            // Clearing ItemsSource and assigning the same instance again makes the grid rebuild
            // its rows from that source.
            this.RadGridView1.ItemsSource = null;
            this.RadGridView1.ItemsSource = itemsSource;
        }
    }
}
