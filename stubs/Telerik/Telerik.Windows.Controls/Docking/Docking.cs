// Stand-in for Telerik UI for WPF: RadDocking with its split containers, pane groups and panes as plain
// WPF items controls, and a plain XML layout (save/load) that raises the layout events the project
// hooks to store its own pane properties; a pane's close and pin buttons raise PreviewClose, Pin and Unpin.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;
using Telerik.Windows.Controls.Docking;

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// Holds split containers, which hold pane groups, which hold panes. The layout is written as
    /// nested elements (RadSplitContainer / RadPaneGroup / RadPane) with each element's saved
    /// properties.
    /// </summary>
    public class RadDocking : ItemsControl
    {
        public static readonly DependencyProperty DocumentHostProperty =
            DependencyProperty.Register(nameof(DocumentHost), typeof(object), typeof(RadDocking));

        public static readonly DependencyProperty DockStateProperty =
            DependencyProperty.RegisterAttached("DockState", typeof(DockState), typeof(RadDocking), new PropertyMetadata(DockState.DockedLeft));

        public static readonly DependencyProperty SerializationTagProperty =
            DependencyProperty.RegisterAttached("SerializationTag", typeof(string), typeof(RadDocking));

        public static readonly RoutedEvent PaneStateChangeEvent =
            EventManager.RegisterRoutedEvent(nameof(PaneStateChange), RoutingStrategy.Bubble, typeof(EventHandler<RadRoutedEventArgs>), typeof(RadDocking));

        public object DocumentHost
        {
            get => GetValue(DocumentHostProperty);
            set => SetValue(DocumentHostProperty, value);
        }

        public static DockState GetDockState(DependencyObject element) => (DockState)element.GetValue(DockStateProperty);

        public static void SetDockState(DependencyObject element, DockState value) => element.SetValue(DockStateProperty, value);

        public static string GetSerializationTag(DependencyObject element) => (string)element.GetValue(SerializationTagProperty);

        public static void SetSerializationTag(DependencyObject element, string value) => element.SetValue(SerializationTagProperty, value);

        public DefaultGeneratedItemsFactory GeneratedItemsFactory { get; set; } = new DefaultGeneratedItemsFactory();

        public DockingPanesFactory DockingPanesFactory { get; set; }

        /// <summary>Every pane held by the split containers (and the document host).</summary>
        public IEnumerable<RadPane> Panes =>
            Items.OfType<object>().Append(DocumentHost).OfType<RadSplitContainer>().SelectMany(container => container.Panes).ToList();

        public event EventHandler<LayoutSerializationEventArgs> ElementLoaded;

        public event EventHandler<LayoutSerializationEventArgs> ElementLayoutSaving;

        public event EventHandler<LayoutSerializationEventArgs> ElementSaved;

        public event EventHandler LayoutChangeEnded;

        public event EventHandler<RadRoutedEventArgs> PaneStateChange;

        public event EventHandler<StateChangeEventArgs> Pin;

        public event EventHandler<StateChangeEventArgs> Unpin;

        public event EventHandler<StateChangeEventArgs> PreviewClose;

        /// <summary>
        /// No code here ever raises this event. Telerik raises it when the docking creates a new
        /// pane group, for example after a pane is dragged to a new spot.
        /// </summary>
        public event EventHandler<ElementCreatedEventArgs> PaneGroupCreated;

        /// <summary>Writes the split containers, pane groups and panes with their saved properties.</summary>
        public void SaveLayout(Stream destination, bool raiseEventsIfNoSerializationTag)
        {
            // The raiseEventsIfNoSerializationTag argument is ignored. ElementLayoutSaving and
            // ElementSaved are raised for every split container, group and pane, whether or not it
            // has a tag. In Telerik, a false flag skips those events for elements that have no
            // SerializationTag.
            var root = new XElement(nameof(RadDocking));
            foreach (RadSplitContainer container in Items.OfType<RadSplitContainer>())
            {
                root.Add(SaveContainer(container));
            }

            new XDocument(root).Save(destination);
            LayoutChangeEnded?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Replaces the split containers with the ones the layout describes.</summary>
        public void LoadLayout(Stream source, bool resetDocking)
        {
            XDocument document = XDocument.Load(source);
            var existingPanes = Panes.ToList();

            if (resetDocking)
            {
                foreach (RadSplitContainer container in Items.OfType<RadSplitContainer>().ToList())
                {
                    container.DetachPanes();
                }

                Items.Clear();
            }

            foreach (XElement containerElement in document.Root?.Elements(nameof(RadSplitContainer)) ?? Enumerable.Empty<XElement>())
            {
                Items.Add(LoadContainer(containerElement, existingPanes));
            }

            LayoutChangeEnded?.Invoke(this, EventArgs.Empty);
        }

        private XElement SaveContainer(RadSplitContainer container)
        {
            var element = new XElement(nameof(RadSplitContainer),
                new XAttribute(nameof(RadSplitContainer.Orientation), container.Orientation),
                new XAttribute(nameof(RadSplitContainer.InitialPosition), container.InitialPosition),
                new XAttribute(nameof(Name), container.Name ?? string.Empty));
            AddProperties(element, container);

            foreach (object item in container.Items)
            {
                if (item is RadPaneGroup group)
                {
                    var groupElement = new XElement(nameof(RadPaneGroup));
                    AddProperties(groupElement, group);
                    foreach (RadPane pane in group.Items.OfType<RadPane>())
                    {
                        var paneElement = new XElement(nameof(RadPane),
                            new XAttribute("SerializationTag", GetSerializationTag(pane) ?? pane.Name ?? string.Empty),
                            new XAttribute(nameof(RadPane.IsHidden), pane.IsHidden),
                            new XAttribute(nameof(RadPane.Header), pane.Header as string ?? string.Empty));
                        AddProperties(paneElement, pane);
                        groupElement.Add(paneElement);
                    }

                    element.Add(groupElement);
                }
                else if (item is RadSplitContainer inner)
                {
                    element.Add(SaveContainer(inner));
                }
            }

            return element;
        }

        private void AddProperties(XElement element, DependencyObject affected)
        {
            var args = new LayoutSerializationEventArgs(affected);
            ElementLayoutSaving?.Invoke(this, args);
            element.Add(args.ElementProperties.Select(pair => new XElement("Property", new XAttribute("Key", pair.Key), new XAttribute("Value", pair.Value ?? string.Empty))));
            ElementSaved?.Invoke(this, args);
        }

        private RadSplitContainer LoadContainer(XElement containerElement, IList<RadPane> existingPanes)
        {
            var container = GeneratedItemsFactory.CreateSplitContainer();
            container.Name = (string)containerElement.Attribute(nameof(Name)) ?? string.Empty;
            if (Enum.TryParse((string)containerElement.Attribute(nameof(RadSplitContainer.Orientation)), out Orientation orientation))
            {
                container.Orientation = orientation;
            }

            if (Enum.TryParse((string)containerElement.Attribute(nameof(RadSplitContainer.InitialPosition)), out DockState dockState))
            {
                container.InitialPosition = dockState;
                SetDockState(container, dockState);
            }

            RaiseLoaded(container, containerElement);

            foreach (XElement child in containerElement.Elements())
            {
                if (child.Name == nameof(RadSplitContainer))
                {
                    container.Items.Add(LoadContainer(child, existingPanes));
                }
                else if (child.Name == nameof(RadPaneGroup))
                {
                    var group = GeneratedItemsFactory.CreatePaneGroup();
                    foreach (XElement paneElement in child.Elements(nameof(RadPane)))
                    {
                        string tag = (string)paneElement.Attribute("SerializationTag");
                        RadPane pane = existingPanes.FirstOrDefault(p => !string.IsNullOrEmpty(tag) && (GetSerializationTag(p) ?? p.Name) == tag) ?? new RadPane();
                        (pane.Parent as ItemsControl)?.Items.Remove(pane);
                        if (!string.IsNullOrEmpty(tag))
                        {
                            SetSerializationTag(pane, tag);
                        }

                        pane.IsHidden = (bool?)paneElement.Attribute(nameof(RadPane.IsHidden)) ?? false;
                        string header = (string)paneElement.Attribute(nameof(RadPane.Header));
                        if (!string.IsNullOrEmpty(header))
                        {
                            pane.Header = header;
                        }

                        group.Items.Add(pane);
                        RaiseLoaded(pane, paneElement);
                    }

                    container.Items.Add(group);
                    RaiseLoaded(group, child);
                }
            }

            return container;
        }

        private void RaiseLoaded(DependencyObject affected, XElement element)
        {
            var args = new LayoutSerializationEventArgs(affected);
            foreach (XElement property in element.Elements("Property"))
            {
                args.ElementProperties[(string)property.Attribute("Key")] = (string)property.Attribute("Value");
            }

            ElementLoaded?.Invoke(this, args);
        }

        internal void OnPaneStateChange(RadPane pane) => PaneStateChange?.Invoke(this, new RadRoutedEventArgs(PaneStateChangeEvent, pane));

        /// <summary>Raises PreviewClose for a pane the user closes; false when a handler marked it handled.</summary>
        internal bool OnPreviewClose(RadPane pane)
        {
            // Only PreviewClose is raised before the pane is hidden. This stub has no Close event,
            // while Telerik follows an unhandled PreviewClose with a Close event.
            var args = new StateChangeEventArgs(new[] { pane });
            PreviewClose?.Invoke(this, args);
            return !args.Handled;
        }

        internal void OnPinChanged(RadPane pane, bool isPinned) => (isPinned ? Pin : Unpin)?.Invoke(this, new StateChangeEventArgs(new[] { pane }));
    }

    /// <summary>Makes the containers that a docking layout is built of.</summary>
    public class DefaultGeneratedItemsFactory
    {
        public virtual RadSplitContainer CreateSplitContainer() => new RadSplitContainer();

        public virtual RadPaneGroup CreatePaneGroup() => new RadPaneGroup();
    }

    /// <summary>Makes panes for the docking's bound pane sources.</summary>
    public class DockingPanesFactory
    {
        /// <summary>
        /// Nothing in this stub calls this method, because RadDocking here has no bound pane
        /// source. Telerik calls it for each item of the docking's PanesSource that is not already
        /// a pane.
        /// </summary>
        protected virtual RadPane CreatePaneForItem(object item) => item as RadPane ?? new RadPane { DataContext = item, Content = item };
    }

    /// <summary>
    /// A pane: its template (Themes/Generic.xaml) shows the header with a pin toggle and a close
    /// button. Closing raises the docking's PreviewClose and then hides the pane; pinning and
    /// unpinning raise Pin and Unpin (the stand-in keeps an unpinned pane in place).
    /// </summary>
    public class RadPane : HeaderedContentControl
    {
        public static readonly DependencyProperty IsPinnedProperty =
            DependencyProperty.Register(nameof(IsPinned), typeof(bool), typeof(RadPane), new PropertyMetadata(true, OnIsPinnedChanged));

        static RadPane()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RadPane), new FrameworkPropertyMetadata(typeof(RadPane)));
        }

        public bool IsPinned
        {
            get => (bool)GetValue(IsPinnedProperty);
            set => SetValue(IsPinnedProperty, value);
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            if (GetTemplateChild("PART_CloseButton") is System.Windows.Controls.Primitives.ButtonBase closeButton)
            {
                closeButton.Click += (sender, e) =>
                {
                    if (FindDocking()?.OnPreviewClose(this) != false)
                    {
                        IsHidden = true;
                    }
                };
            }
        }

        private static void OnIsPinnedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var pane = (RadPane)d;
            pane.FindDocking()?.OnPinChanged(pane, (bool)e.NewValue);
        }

        private RadDocking FindDocking()
        {
            DependencyObject current = this;
            while (current != null && current is not RadDocking)
            {
                current = LogicalTreeHelper.GetParent(current);
            }

            return current as RadDocking;
        }

        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register(nameof(Title), typeof(object), typeof(RadPane));

        public static readonly DependencyProperty TitleTemplateProperty =
            DependencyProperty.Register(nameof(TitleTemplate), typeof(DataTemplate), typeof(RadPane));

        public static readonly DependencyProperty IsHiddenProperty =
            DependencyProperty.Register(nameof(IsHidden), typeof(bool), typeof(RadPane), new PropertyMetadata(false, OnIsHiddenChanged));

        public static readonly DependencyProperty CanDockInDocumentHostProperty =
            DependencyProperty.Register(nameof(CanDockInDocumentHost), typeof(bool), typeof(RadPane), new PropertyMetadata(true));

        public static readonly DependencyProperty ContextMenuTemplateProperty =
            DependencyProperty.Register(nameof(ContextMenuTemplate), typeof(DataTemplate), typeof(RadPane));

        public object Title
        {
            get => GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public DataTemplate TitleTemplate
        {
            get => (DataTemplate)GetValue(TitleTemplateProperty);
            set => SetValue(TitleTemplateProperty, value);
        }

        public bool IsHidden
        {
            get => (bool)GetValue(IsHiddenProperty);
            set => SetValue(IsHiddenProperty, value);
        }

        public bool CanDockInDocumentHost
        {
            get => (bool)GetValue(CanDockInDocumentHostProperty);
            set => SetValue(CanDockInDocumentHostProperty, value);
        }

        public DataTemplate ContextMenuTemplate
        {
            get => (DataTemplate)GetValue(ContextMenuTemplateProperty);
            set => SetValue(ContextMenuTemplateProperty, value);
        }

        private static void OnIsHiddenChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var pane = (RadPane)d;
            pane.Visibility = (bool)e.NewValue ? Visibility.Collapsed : Visibility.Visible;
            pane.FindDocking()?.OnPaneStateChange(pane);
        }
    }

    public class RadDocumentPane : RadPane { }

    /// <summary>Lays out docking elements; holds the minimum sizes set on them.</summary>
    public class ProportionalStackPanel : StackPanel
    {
        /// <summary>
        /// These attached minimum sizes are only stored. This panel is a plain StackPanel and never
        /// reads them. Telerik's panel sizes its children in proportion and keeps each child at
        /// least this large.
        /// </summary>
        public static readonly DependencyProperty ElementMinHeightProperty =
            DependencyProperty.RegisterAttached("ElementMinHeight", typeof(double), typeof(ProportionalStackPanel), new PropertyMetadata(0d));

        public static readonly DependencyProperty ElementMinWidthProperty =
            DependencyProperty.RegisterAttached("ElementMinWidth", typeof(double), typeof(ProportionalStackPanel), new PropertyMetadata(0d));

        public static double GetElementMinHeight(DependencyObject element) => (double)element.GetValue(ElementMinHeightProperty);

        public static void SetElementMinHeight(DependencyObject element, double value) => element.SetValue(ElementMinHeightProperty, value);

        public static double GetElementMinWidth(DependencyObject element) => (double)element.GetValue(ElementMinWidthProperty);

        public static void SetElementMinWidth(DependencyObject element, double value) => element.SetValue(ElementMinWidthProperty, value);
    }

    public class RadPaneGroup : TabControl
    {
        /// <summary>The stand-in has no floating tool windows.</summary>
        public bool IsInToolWindow => false;
    }

    public class RadSplitContainer : ItemsControl
    {
        public static readonly DependencyProperty OrientationProperty =
            DependencyProperty.Register(nameof(Orientation), typeof(Orientation), typeof(RadSplitContainer), new PropertyMetadata(Orientation.Horizontal));

        public static readonly DependencyProperty InitialPositionProperty =
            DependencyProperty.Register(nameof(InitialPosition), typeof(DockState), typeof(RadSplitContainer), new PropertyMetadata(DockState.DockedLeft));

        public Orientation Orientation
        {
            get => (Orientation)GetValue(OrientationProperty);
            set => SetValue(OrientationProperty, value);
        }

        public DockState InitialPosition
        {
            get => (DockState)GetValue(InitialPositionProperty);
            set => SetValue(InitialPositionProperty, value);
        }

        internal IEnumerable<RadPane> Panes =>
            Items.OfType<object>().SelectMany(item => item switch
            {
                RadPaneGroup group => group.Items.OfType<RadPane>(),
                RadSplitContainer inner => inner.Panes,
                _ => Enumerable.Empty<RadPane>()
            });

        internal void DetachPanes()
        {
            foreach (object item in Items)
            {
                if (item is RadPaneGroup group)
                {
                    group.Items.Clear();
                }
                else if (item is RadSplitContainer inner)
                {
                    inner.DetachPanes();
                }
            }
        }
    }
}

namespace Telerik.Windows.Controls.Docking
{
    /// <summary>Names the panes whose state changes (closing, pinning).</summary>
    public class StateChangeEventArgs : RadRoutedEventArgs
    {
        public StateChangeEventArgs(IEnumerable<RadPane> panes) => Panes = panes;

        public IEnumerable<RadPane> Panes { get; }
    }

    /// <summary>The element being saved or loaded, and its saved properties.</summary>
    public class LayoutSerializationEventArgs : EventArgs
    {
        public LayoutSerializationEventArgs(DependencyObject affectedElement) => AffectedElement = affectedElement;

        public DependencyObject AffectedElement { get; }

        public Dictionary<string, string> ElementProperties { get; } = new Dictionary<string, string>();
    }

    public class ElementCreatedEventArgs : EventArgs
    {
        public ElementCreatedEventArgs(DependencyObject sourceElement, DependencyObject createdElement)
        {
            SourceElement = sourceElement;
            CreatedElement = createdElement;
        }

        public DependencyObject SourceElement { get; }

        public DependencyObject CreatedElement { get; }
    }

    /// <summary>A floating window that holds pane groups.</summary>
    public class ToolWindow : WindowBase { }

    public static class DockingLogicalTreeHelper
    {
        /// <summary>The floating window holding the element; the stand-in never floats panes, so none.</summary>
        public static ToolWindow GetParentToolWindow(DependencyObject element) => element.ParentOfType<ToolWindow>();
    }

    public enum DockState { DockedLeft, DockedRight, DockedTop, DockedBottom, FloatingDockable, FloatingOnly }
}
