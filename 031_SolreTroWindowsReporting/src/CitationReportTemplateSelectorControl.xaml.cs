/*
 * Hosts a Telerik tree of report templates, giving folders and files their own icons and
 * optionally showing a multi-select checkbox on each node. The AllowMultipleTemplateSelection flag
 * reaches the ReportTemplateTreeItem data objects by two paths. One is a recursive walk over the
 * tree's ItemsSource, run on Loaded, on DataContextChanged and whenever the flag changes. The
 * other is a per-node update in ItemPrepared as each container is realized. A flag change also
 * resets ItemsSource, so containers are regenerated and pass through ItemPrepared again, and
 * Loaded installs the item container style before its first sync.
 */
using SolreTro.Reports.ViewModel;
using SolreTro.Windows.Reporting.CitationReport;
using Telerik.Windows.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Collections;
using SolreTro.Documents.ViewModel;
using SolreTro.Entities.ViewModel;

namespace SolreTro.Windows.Reporting
{

    public partial class CitationReportTemplateSelectorControl : UserControl
    {
        /// <summary>
        /// Both icon properties default to null and are read only in
        /// ReportTemplateTree_ItemPrepared, so a new value reaches only nodes prepared after it is
        /// set.
        /// </summary>
        public static readonly DependencyProperty FileImageSourceProperty =
            DependencyProperty.Register(nameof(FileImageSource), typeof(ImageSource), typeof(CitationReportTemplateSelectorControl));

        public static readonly DependencyProperty FolderImageSourceProperty =
            DependencyProperty.Register(nameof(FolderImageSource), typeof(ImageSource), typeof(CitationReportTemplateSelectorControl));

        /// <summary>
        /// Defaults to false, so checkboxes stay hidden unless enabled; each change runs
        /// OnAllowMultipleTemplateSelectionChanged.
        /// </summary>
        public static readonly DependencyProperty AllowMultipleTemplateSelectionProperty =
            DependencyProperty.Register(nameof(AllowMultipleTemplateSelection), typeof(bool), typeof(CitationReportTemplateSelectorControl),
                new PropertyMetadata(false, OnAllowMultipleTemplateSelectionChanged));

        public bool AllowMultipleTemplateSelection
        {
            get => (bool)GetValue(AllowMultipleTemplateSelectionProperty);
            set => SetValue(AllowMultipleTemplateSelectionProperty, value);
        }

        public ImageSource FolderImageSource
        {
            get => (ImageSource)GetValue(FolderImageSourceProperty);
            set => SetValue(FolderImageSourceProperty, value);
        }

        public ImageSource FileImageSource
        {
            get => (ImageSource)GetValue(FileImageSourceProperty);
            set => SetValue(FileImageSourceProperty, value);
        }

        public CitationReportTemplateSelectorControl()
        {
            InitializeComponent();
            Loaded += OnLoaded;
            DataContextChanged += OnDataContextChanged;
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            SyncMultiSelectCheckboxVisibility();
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            ApplyTreeViewItemContainerStyle();
            SyncMultiSelectCheckboxVisibility();
        }

        private static void OnAllowMultipleTemplateSelectionChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            if (dependencyObject is CitationReportTemplateSelectorControl control)
            {
                // Data items are updated first, then containers are regenerated so their visuals
                // pick up the new flag.
                control.SyncMultiSelectCheckboxVisibility();
                control.RefreshTreeViewItems();
            }
        }
        
        private void SyncMultiSelectCheckboxVisibility()
        {
            var showCheckboxes = AllowMultipleTemplateSelection;
            // Returns early when the tree is missing or its ItemsSource is unset.
            var rootItemsSource = ReportTemplateTree?.ItemsSource as IEnumerable;
            if (rootItemsSource == null)
            {
                return;
            }

            foreach (var rootItem in rootItemsSource)
            {
                // Root items of any other type are skipped along with their whole subtree.
                if (rootItem is ReportTemplateTreeItem reportTemplateTreeItem)
                {
                    SetShowMultiSelectCheckboxRecursive(reportTemplateTreeItem, showCheckboxes);
                }
            }
        }

        /// <summary>
        /// Depth-first: sets the flag, asks the node to refresh its check state, then recurses into
        /// ChildReportTemplateTreeItems when that collection exists.
        /// </summary>
        private void SetShowMultiSelectCheckboxRecursive(ReportTemplateTreeItem item, bool showCheckboxes)
        {
            if (item == null)
            {
                return;
            }

            item.ShowMultiSelectCheckbox = showCheckboxes;
            item.RefreshCheckState();
            if (item.ChildReportTemplateTreeItems == null)
            {
                return;
            }

            foreach (var child in item.ChildReportTemplateTreeItems)
            {
                SetShowMultiSelectCheckboxRecursive(child, showCheckboxes);
            }
        }

        private void RefreshTreeViewItems()
        {
            if (ReportTemplateTree == null)
            {
                return;
            }

            // Forces the containers to be regenerated so that the multi-select checkbox visibility is refreshed.
            var currentItemsSource = ReportTemplateTree.ItemsSource;
            // Assigning the same reference back would not count as a change, so clearing to null
            // first makes the tree drop and rebuild its containers.
            ReportTemplateTree.ItemsSource = null;
            ReportTemplateTree.ItemsSource = currentItemsSource;
        }

        private void ApplyTreeViewItemContainerStyle()
        {
            var style = new Style(typeof(RadTreeViewItem));
            // If the RadTreeViewItemStyle resource is not found, the style is applied with no base
            // and no setters.
            var basedOn = TryFindResource("RadTreeViewItemStyle") as Style;
            if (basedOn != null)
            {
                style.BasedOn = basedOn;
            }

            ReportTemplateTree.ItemContainerStyle = style;
        }
        
        private void ReportTemplateTree_ItemPrepared(object sender, RadTreeViewItemPreparedEventArgs e)
        {
            // A prepared node whose DataContext is not a ReportTemplateTreeItem is left untouched.
            var reportTemplateTreeItem = ((FrameworkElement)e.PreparedItem).DataContext as ReportTemplateTreeItem;
            if (reportTemplateTreeItem != null)
            {
                if (reportTemplateTreeItem.Folder)
                {
                    e.PreparedItem.DefaultImageSrc = FolderImageSource;
                }
                else
                {
                    e.PreparedItem.DefaultImageSrc = FileImageSource;
                }
                // Covers nodes whose containers are created after the last recursive walk.
                reportTemplateTreeItem.ShowMultiSelectCheckbox = AllowMultipleTemplateSelection;
                reportTemplateTreeItem.RefreshCheckState();
            }
        }
    }
}
