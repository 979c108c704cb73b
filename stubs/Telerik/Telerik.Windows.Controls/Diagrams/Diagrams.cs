// Stand-in for Telerik UI for WPF: RadDiagram with its shapes and connections as plain WPF controls,
// and the diagram core services (dragging, selection) that the project derives from.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Diagrams.Core;

namespace Telerik.Windows.Controls
{
    public class RadDiagram : ItemsControl, IGraphInternal { }

    public class RadDiagramItem : ContentControl, IDiagramItem { }

    public class RadDiagramShape : RadDiagramItem, IShape { }

    public class RadDiagramConnection : RadDiagramItem, IConnection { }
}

namespace Telerik.Windows.Controls.Diagrams
{
    public class DragRoutedEventArgs : RoutedEventArgs { }

    public class PositionChangedRoutedEventArgs : RoutedEventArgs { }
}

namespace Telerik.Windows.Diagrams.Core
{
    public interface IDiagramItem { }

    public interface IShape : IDiagramItem { }

    public interface IConnection : IDiagramItem { }

    public interface IGraphInternal { }

    public interface ILink { }

    public interface IObservableGraphSource { }

    public interface IDragDropAware { }

    public interface IUIDispatcherObject { }

    public class DragItemsEventArgs : EventArgs { }

    public class DraggingService
    {
        public DraggingService(IGraphInternal graph) { }
    }

    public class SelectionService { }

    public enum MouseTool { PointerTool, PanTool }
}
