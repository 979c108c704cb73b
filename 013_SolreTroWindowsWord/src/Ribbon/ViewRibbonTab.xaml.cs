/*
 * Code-behind for a ribbon tab whose content comes from XAML; it adds one ShowDocumentViews flag,
 * true by default.
 */
using Telerik.Windows.Controls;
using System.Windows;
using SolreTro.Extensions;

namespace SolreTro.Windows.Word.Ribbon
    {
    /// <summary>
    /// Interaction logic for ViewRibbonTab.xaml
    /// </summary>
    public partial class ViewRibbonTab : RadRibbonTab
        {
        /// <summary>
        /// Registered with no change callback, so this class itself does not react when the value
        /// changes.
        /// </summary>
        public static readonly DependencyProperty ShowDocumentViewsProperty =
            DependencyProperty.Register("ShowDocumentViews", typeof(bool), typeof(ViewRibbonTab), new PropertyMetadata(true));

        public bool ShowDocumentViews
            {
            get { return (bool)GetValue(ShowDocumentViewsProperty); }
            set { SetValue(ShowDocumentViewsProperty, value); }
            }

        public ViewRibbonTab()
            {
            InitializeComponent();
            }
        }
    }
