/*
 * Tells its view model which chooser entries currently have generated containers, both on load and
 * after every scroll of the chooser list. The scroll handler is attached on Loaded and detached on
 * Unloaded. Each report is deferred through the dispatcher.
 */
using Obnonor.UIModule.ViewModels;
using SolreTro.Windows.Controls;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Obnonor.UIModule.Controls
{
    /// <summary>
    /// Interaction logic for ObjectChooserControl.xaml
    /// </summary>
    public partial class ObjectChooserControl : UserControl
    {
        public ObjectChooserControl()
        {
            InitializeComponent();
            Loaded += OnLoaded;
            Unloaded += OnUnloaded;
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Passing true for handledEventsToo makes the handler run even when the inner
            // ScrollViewer has already marked ScrollChanged as handled.
            ChooserItems.AddHandler(ScrollViewer.ScrollChangedEvent, new ScrollChangedEventHandler(OnChooserScrollChanged), true);
            ReportVisibleChooserItems();
        }

        private void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // A new delegate over the same method removes the earlier one, because delegate
            // equality compares the target and the method.
            ChooserItems.RemoveHandler(ScrollViewer.ScrollChangedEvent, new ScrollChangedEventHandler(OnChooserScrollChanged));
        }

        private void OnChooserScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            ReportVisibleChooserItems();
        }

        private void ReportVisibleChooserItems()
        {
            if (!(DataContext is ObjectChooserControlViewModel))
            {
                return;
            }

            // Deferred to Loaded priority so that containers produced by the current layout pass
            // exist before they are counted. The DataContext is checked again inside because it
            // can change before this runs.
            Dispatcher.BeginInvoke(DispatcherPriority.Loaded, new Action(() =>
            {
                var viewModel = DataContext as ObjectChooserControlViewModel;
                if (viewModel == null)
                {
                    return;
                }

                var visibleItems = new List<object>();
                var itemCollection = ChooserItems.Items;

                for (int i = 0; i < itemCollection.Count; i++)
                {
                    // A null container means the item has not been generated, for example a
                    // virtualized item scrolled out of view, so it is left out of the report.
                    var container = ChooserItems.ItemContainerGenerator.ContainerFromIndex(i);
                    if (container == null)
                    {
                        continue;
                    }

                    visibleItems.Add(itemCollection[i]);
                }

                viewModel.NotifyVisibleChooserItems(visibleItems);
            }));
        }
    }
}
