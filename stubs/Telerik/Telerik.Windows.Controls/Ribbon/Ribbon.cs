// Stand-in for Telerik UI for WPF: the ribbon window, ribbon view, tabs, groups and backstage as plain
// WPF controls.
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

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

        public RadRibbonBackstage Backstage
        {
            get => (RadRibbonBackstage)GetValue(BackstageProperty);
            set => SetValue(BackstageProperty, value);
        }

        /// <summary>The contextual groups (tab sets shown only in a context, such as table tools) of the ribbon.</summary>
        public ObservableCollection<RadRibbonContextualGroup> ContextualGroups { get; } = new ObservableCollection<RadRibbonContextualGroup>();
    }

    public class RadRibbonTab : HeaderedItemsControl { }

    public class RadRibbonGroup : HeaderedItemsControl { }

    public class RadRibbonContextualGroup : ItemsControl { }

    public class RadRibbonBackstage : Selector { }

    public class RadRibbonBackstageItem : HeaderedContentControl
    {
        public static readonly DependencyProperty IsSelectedProperty =
            DependencyProperty.Register(nameof(IsSelected), typeof(bool), typeof(RadRibbonBackstageItem));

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
