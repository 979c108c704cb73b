/*
 * Value converters for views. They wrap a view model property for a property editor, number list
 * view rows, and turn dockable pane view models into items, building GridSplitter controls for
 * splitter entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Globalization;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Windows;
using SolreTro.Project.UI.ViewModel;
using System.Collections.ObjectModel;

namespace Obnonor.UIModule.Converters;

public class PropertyToReflectedPropertyViewModelConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // The converter parameter must be the property name; other inputs return
        // Binding.DoNothing, which leaves the target value unchanged.
        return value is ViewModelBase viewModel && parameter is string propertyName
            ? new ReflectedPropertyViewModel(viewModel, propertyName)
            : Binding.DoNothing;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return Binding.DoNothing;
    }
}

public class TabularDataControlIndexConverter: IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        // The value must be a ListViewItem inside a ListView. Its zero-based container index
        // becomes a one-based string, so the first row shows "1".
        var item = (ListViewItem)value;

        var listview = ItemsControl.ItemsControlFromItemContainer(item) as ListView;
        var index = listview.ItemContainerGenerator.IndexFromContainer(item) + 1;
        return index.ToString();
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}

public class UIDockablePanelToItemConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        // Anything other than a sequence of dockable pane view models returns UnsetValue.
        var panels = value as IEnumerable<DockablePaneBaseViewModel>;
        if (panels == null)
        {
            return DependencyProperty.UnsetValue;
        }
        var uiElements = new ObservableCollection<object>();
        // Panes are emitted in ascending Order; each conversion builds a new collection and new
        // splitter controls.
        foreach (var panel in panels.OrderBy(item=>item.Order))
        {
            if(panel is PanelSplitterViewModel splitter)
            {
                // Splitter view models become GridSplitter elements whose alignment, size and dock
                // position are bound to the view model; other panes pass through unchanged.
                var gridSplitter = new GridSplitter();
                gridSplitter.SetBinding(FrameworkElement.HorizontalAlignmentProperty,nameof(splitter.HorizontalAlignment), splitter);
                gridSplitter.SetBinding(FrameworkElement.VerticalAlignmentProperty, nameof(splitter.VerticalAlignment), splitter);
                gridSplitter.SetBinding(FrameworkElement.HeightProperty, nameof(splitter.Height), splitter);
                gridSplitter.SetBinding(FrameworkElement.WidthProperty, nameof(splitter.Width), splitter);
                gridSplitter.SetBinding(DockPanel.DockProperty, nameof(splitter.DockLocation), splitter);
                uiElements.Add(gridSplitter);
            }
            else
            {
                uiElements.Add(panel);
            }
       } 
        return uiElements;
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
