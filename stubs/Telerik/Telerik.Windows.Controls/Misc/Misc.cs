// Stand-in for Telerik UI for WPF: the smaller controls and helpers (navigation view, property grid,
// splash screen, wizard, syntax editor, file dialogs, persistence, licensing).
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Telerik.Windows
{
    public class RadRoutedEventArgs : RoutedEventArgs
    {
        public RadRoutedEventArgs() { }

        public RadRoutedEventArgs(RoutedEvent routedEvent) : base(routedEvent) { }

        public RadRoutedEventArgs(RoutedEvent routedEvent, object source) : base(routedEvent, source) { }
    }
}

namespace Telerik.Windows.Controls
{
    public class RadNavigationView : Selector { }

    public class RadNavigationViewItem : ListBoxItem { }

    public class RadPropertyGrid : Control { }

    public class RadMultiColumnComboBox : Control { }

    public class RadWizard : Control { }

    public class WizardPage : ContentControl { }

    public class RadFilePathPicker : Control { }

    public class RadSaveFileDialog : RadWindow { }

    public class RadOpenFolderDialog : RadWindow { }

    public static class RadSplashScreenManager { }

    public static class LocalizationManager { }

    public class SelectionChangeEventArgs : RadRoutedEventArgs { }

    public class SelectedPageChangedEventArgs : RadRoutedEventArgs { }

    public class RadTreeViewItemPreparedEventArgs : RadRoutedEventArgs { }

    public class RadTreeViewItemEditedEventArgs : RadRoutedEventArgs { }

    public enum DropPosition { Before, Inside, After }

    public class LayoutControlGroup : ItemsControl { }

    public class BooleanToVisibilityConverter { }

    public class TelerikToolboxCategoryAttribute : Attribute { }
}

namespace Telerik.Windows.Controls.Data.PropertyGrid
{
    public class FieldEventArgs : EventArgs { }
}

namespace Telerik.Windows.Controls.SplashScreen
{
    public class SplashScreenDataContext { }
}

namespace Telerik.Windows.Controls.Navigation
{
}

namespace Telerik.Windows.Persistence
{
    public class PersistenceManager { }
}

namespace Telerik.Windows.Persistence.Services
{
    public interface ICustomPropertyProvider { }

    public class CustomPropertyInfo { }
}

namespace Telerik.Licensing
{
}
