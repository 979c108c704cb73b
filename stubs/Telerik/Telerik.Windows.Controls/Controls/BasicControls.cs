// Stand-in for Telerik UI for WPF: the basic controls (buttons, text boxes, lists, tabs, trees …) as
// plain WPF controls carrying the properties and events the project sets.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Telerik.Windows.Controls
{
    public class RadButton : Button { }

    public class RadToggleButton : ToggleButton { }

    public class RadComboBox : ComboBox { }

    public class RadComboBoxItem : ComboBoxItem { }

    public class RadWatermarkTextBox : TextBox
    {
        public static readonly DependencyProperty WatermarkContentProperty =
            DependencyProperty.Register(nameof(WatermarkContent), typeof(object), typeof(RadWatermarkTextBox));

        public object WatermarkContent
        {
            get => GetValue(WatermarkContentProperty);
            set => SetValue(WatermarkContentProperty, value);
        }
    }

    public class RadTabControl : TabControl { }

    public class RadTabItem : TabItem { }

    public class RadListBox : ListBox { }

    public class RadListBoxItem : ListBoxItem { }

    public class RadExpander : Expander { }

    public class RadProgressBar : ProgressBar { }

    public class RadSlider : Slider { }

    public class RadMenuItem : MenuItem { }

    public class RadContextMenu : ContextMenu { }

    public class RadBusyIndicator : ContentControl
    {
        public static readonly DependencyProperty IsBusyProperty =
            DependencyProperty.Register(nameof(IsBusy), typeof(bool), typeof(RadBusyIndicator));

        public bool IsBusy
        {
            get => (bool)GetValue(IsBusyProperty);
            set => SetValue(IsBusyProperty, value);
        }
    }

    public class RadNumericUpDown : RangeBase { }

    public class RadTreeView : TreeView { }

    public class RadTreeViewItem : TreeViewItem { }

    public class RadBadge : ContentControl { }

    public class RadAutoCompleteBox : Control { }

    public class RadMaskedTextInput : TextBox { }

    public class RadPasswordBox : Control { }

    public class RadTextBox : TextBox { }

    public class RadAutoSuggestBox : TextBox { }
}
