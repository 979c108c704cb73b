// Stand-in for Telerik UI for WPF: the ribbon window, ribbon view, tabs, groups and backstage as plain
// WPF controls.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Telerik.Windows.Controls
{
    public class RadRibbonWindow : Window { }

    public class RadRibbonView : Selector { }

    public class RadRibbonTab : HeaderedItemsControl { }

    public class RadRibbonGroup : HeaderedItemsControl { }

    public class RadRibbonContextualGroup : ItemsControl { }

    public class RadRibbonBackstage : Selector { }

    public class RadRibbonBackstageItem : HeaderedContentControl { }

    public class QuickAccessToolBar : ItemsControl { }

    public class RadGalleryItem : ContentControl { }
}
