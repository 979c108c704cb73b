// Stand-in for Telerik UI for WPF: RadGridView and its columns as a plain WPF multi-selector with
// column objects that hold what the project puts in them.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Telerik.Windows.Controls.GridView;

namespace Telerik.Windows.Controls
{
    public class RadGridView : GridViewDataControl { }

    public class GridViewColumn : FrameworkContentElement { }

    public class GridViewBoundColumnBase : GridViewColumn { }

    public class GridViewDataColumn : GridViewBoundColumnBase { }

    public class GridViewComboBoxColumn : GridViewBoundColumnBase { }

    public struct GridViewLength { }
}

namespace Telerik.Windows.Controls.GridView
{
    public class GridViewDataControl : MultiSelector { }

    public class GridViewCell : ContentControl { }

    public class GridViewRow : Control { }

    public class GridViewGroupPanel : ItemsControl { }

    public class GridViewCellInfo { }

    public class GridViewCellEditEndedEventArgs : RoutedEventArgs { }

    public class GridViewCellValidatingEventArgs : RoutedEventArgs { }

    public class GridViewCellValidatedEventArgs : RoutedEventArgs { }

    public class GridViewCellClipboardEventArgs : EventArgs { }

    public class GridViewClipboardEventArgs : EventArgs { }

    public class GridViewGroupingEventArgs : EventArgs { }

    public class EditorCreatedEventArgs : EventArgs { }

    public class GridViewDocumentExportOptions { }

    public interface IColumnFilterDescriptor { }

    public interface IFilteringControl { }
}

namespace Telerik.Windows.Data
{
    public interface IFilterDescriptor { }

    public class FilterDescriptor : IFilterDescriptor { }

    public class CompositeFilterDescriptor : IFilterDescriptor { }

    public enum FilterOperator { }

    public interface IGroupDescriptor { }

    public class GroupDescriptor : IGroupDescriptor { }

    public class FilterSetting { }

    public class EnumMemberViewModel { }
}
