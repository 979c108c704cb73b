// Stand-in for Telerik UI for WPF: the ribbon window, ribbon view, tabs, groups and backstage as plain
// WPF controls. Their templates (Themes/Generic.xaml) show a File button that opens the backstage, a
// strip of tab headers and the selected tab's groups; the backstage shows its items' headers and the
// selected item's content.
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace Telerik.Windows.Controls
{
    public class RadRibbonWindow : Window
    {
        /// <summary>Whether ribbon windows take the operating system's window look.</summary>
        public static bool IsWindowsThemeEnabled { get; set; } = true;
    }

    public class RadRibbonView : Selector
    {
        public static readonly DependencyProperty BackstageProperty =
            DependencyProperty.Register(nameof(Backstage), typeof(RadRibbonBackstage), typeof(RadRibbonView));

        public static readonly DependencyProperty IsBackstageOpenProperty =
            DependencyProperty.Register(nameof(IsBackstageOpen), typeof(bool), typeof(RadRibbonView),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        private Panel tabStrip;

        static RadRibbonView()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RadRibbonView), new FrameworkPropertyMetadata(typeof(RadRibbonView)));
        }

        public RadRibbonView()
        {
            ContextualGroups.CollectionChanged += (sender, e) => RebuildTabStrip();
        }

        public RadRibbonBackstage Backstage
        {
            get => (RadRibbonBackstage)GetValue(BackstageProperty);
            set => SetValue(BackstageProperty, value);
        }

        /// <summary>Whether the backstage is shown in place of the selected tab.</summary>
        public bool IsBackstageOpen
        {
            get => (bool)GetValue(IsBackstageOpenProperty);
            set => SetValue(IsBackstageOpenProperty, value);
        }

        /// <summary>The contextual groups (tab sets shown only in a context, such as table tools) of the ribbon.</summary>
        public ObservableCollection<RadRibbonContextualGroup> ContextualGroups { get; } = new ObservableCollection<RadRibbonContextualGroup>();

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            tabStrip = GetTemplateChild("PART_TabStrip") as Panel;
            RebuildTabStrip();
        }

        /// <summary>The first tab is selected once there is one, as a tab control does.</summary>
        protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnItemsChanged(e);
            if (SelectedIndex < 0 && HasItems)
            {
                SelectedIndex = 0;
            }

            RebuildTabStrip();
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            RebuildTabStrip();
        }

        /// <summary>
        /// One toggle button a tab, checked for the selected one; a click selects its tab and closes
        /// the backstage. A tab of a contextual group shows the group's header before its own.
        /// </summary>
        private void RebuildTabStrip()
        {
            if (tabStrip == null)
            {
                return;
            }

            tabStrip.Children.Clear();
            foreach (object item in Items)
            {
                var header = new TextBlock();
                if (item is RadRibbonTab tab && !string.IsNullOrEmpty(tab.ContextualGroupName))
                {
                    RadRibbonContextualGroup group = ContextualGroups.FirstOrDefault(g => g.Name == tab.ContextualGroupName);
                    header.Inlines.Add(new System.Windows.Documents.Run((group?.Header ?? tab.ContextualGroupName) + ": ") { FontStyle = FontStyles.Italic });
                }

                var title = new System.Windows.Documents.Run();
                title.SetBinding(System.Windows.Documents.Run.TextProperty, new Binding(nameof(HeaderedItemsControl.Header)) { Source = item, Mode = BindingMode.OneWay });
                header.Inlines.Add(title);
                var button = new ToggleButton { Content = header, IsChecked = item == SelectedItem, Padding = new Thickness(8, 2, 8, 2) };
                if (item is UIElement element)
                {
                    button.SetBinding(VisibilityProperty, new Binding(nameof(Visibility)) { Source = element });
                }

                object selected = item;
                button.Click += (sender, e) =>
                {
                    SelectedItem = selected;
                    IsBackstageOpen = false;
                    // A new selection has built the strip again; a click on the selected tab keeps it checked.
                    button.IsChecked = true;
                };
                tabStrip.Children.Add(button);
            }
        }
    }

    public class RadRibbonTab : HeaderedItemsControl
    {
        public static readonly DependencyProperty ContextualGroupNameProperty =
            DependencyProperty.Register(nameof(ContextualGroupName), typeof(string), typeof(RadRibbonTab));

        static RadRibbonTab()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RadRibbonTab), new FrameworkPropertyMetadata(typeof(RadRibbonTab)));
        }

        /// <summary>The name of the ribbon's contextual group this tab belongs to.</summary>
        public string ContextualGroupName
        {
            get => (string)GetValue(ContextualGroupNameProperty);
            set => SetValue(ContextualGroupNameProperty, value);
        }
    }

    public class RadRibbonGroup : HeaderedItemsControl
    {
        static RadRibbonGroup()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RadRibbonGroup), new FrameworkPropertyMetadata(typeof(RadRibbonGroup)));
        }
    }

    /// <summary>A named set of tabs that belong to one context; the tabs name it in ContextualGroupName.</summary>
    public class RadRibbonContextualGroup : ItemsControl
    {
        public static readonly DependencyProperty HeaderProperty =
            DependencyProperty.Register(nameof(Header), typeof(string), typeof(RadRibbonContextualGroup));

        public string Header
        {
            get => (string)GetValue(HeaderProperty);
            set => SetValue(HeaderProperty, value);
        }
    }

    /// <summary>
    /// The backstage: its items' headers down the side, the selected item's content beside them. A
    /// backstage item is selectable; any other element among the items (a button, a link) is shown as
    /// it is.
    /// </summary>
    public class RadRibbonBackstage : Selector
    {
        private Panel itemStrip;

        static RadRibbonBackstage()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RadRibbonBackstage), new FrameworkPropertyMetadata(typeof(RadRibbonBackstage)));
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            itemStrip = GetTemplateChild("PART_ItemStrip") as Panel;
            RebuildItemStrip();
        }

        protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnItemsChanged(e);
            RebuildItemStrip();
        }

        /// <summary>Keeps each backstage item's IsSelected in step with the selection.</summary>
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            foreach (RadRibbonBackstageItem item in e.RemovedItems.OfType<RadRibbonBackstageItem>())
            {
                item.IsSelected = false;
            }

            foreach (RadRibbonBackstageItem item in e.AddedItems.OfType<RadRibbonBackstageItem>())
            {
                item.IsSelected = true;
            }

            RebuildItemStrip();
        }

        private void RebuildItemStrip()
        {
            if (itemStrip == null)
            {
                return;
            }

            // The first shown item is selected when none is; selecting it builds the strip again.
            RadRibbonBackstageItem first = Items.OfType<RadRibbonBackstageItem>().FirstOrDefault(item => item.Visibility == Visibility.Visible);
            if (!(SelectedItem is RadRibbonBackstageItem) && first != null)
            {
                SelectedItem = first;
                return;
            }

            foreach (ContentPresenter presenter in itemStrip.Children.OfType<ContentPresenter>())
            {
                // Releases the element, so that the new presenter below can show it.
                presenter.Content = null;
            }

            itemStrip.Children.Clear();
            foreach (object item in Items)
            {
                if (item is RadRibbonBackstageItem backstageItem)
                {
                    var button = new ToggleButton { IsChecked = item == SelectedItem, HorizontalContentAlignment = HorizontalAlignment.Left, Padding = new Thickness(8, 4, 8, 4) };
                    button.SetBinding(ContentControl.ContentProperty, new Binding(nameof(HeaderedContentControl.Header)) { Source = backstageItem });
                    button.SetBinding(VisibilityProperty, new Binding(nameof(Visibility)) { Source = backstageItem });
                    button.Click += (sender, e) =>
                    {
                        SelectedItem = backstageItem;
                        button.IsChecked = true;
                    };
                    itemStrip.Children.Add(button);
                }
                else
                {
                    // A presenter shows the element without taking it from the backstage's logical children.
                    itemStrip.Children.Add(new ContentPresenter { Content = item });
                }
            }
        }
    }

    public class RadRibbonBackstageItem : HeaderedContentControl
    {
        public static readonly DependencyProperty IsSelectedProperty =
            DependencyProperty.Register(nameof(IsSelected), typeof(bool), typeof(RadRibbonBackstageItem));

        static RadRibbonBackstageItem()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RadRibbonBackstageItem), new FrameworkPropertyMetadata(typeof(RadRibbonBackstageItem)));
        }

        public bool IsSelected
        {
            get => (bool)GetValue(IsSelectedProperty);
            set => SetValue(IsSelectedProperty, value);
        }
    }

    public class QuickAccessToolBar : ItemsControl { }

    public class RadGallery : ListBox { }

    public class RadGalleryItem : ListBoxItem { }

    /// <summary>The key tips (access letters) of ribbon elements.</summary>
    public static class KeyTipService
    {
        public static readonly DependencyProperty AccessTextProperty =
            DependencyProperty.RegisterAttached("AccessText", typeof(string), typeof(KeyTipService));

        public static string GetAccessText(DependencyObject element) => (string)element.GetValue(AccessTextProperty);

        public static void SetAccessText(DependencyObject element, string value) => element.SetValue(AccessTextProperty, value);
    }
}
