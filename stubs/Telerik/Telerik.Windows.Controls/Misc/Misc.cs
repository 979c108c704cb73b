// Stand-in for Telerik UI for WPF: the smaller controls and helpers (navigation view, property grid,
// wizard, file dialogs and pickers, localization, tree helpers) as plain WPF controls and classes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;
using Telerik.Windows.Controls.Data.PropertyGrid;
using Telerik.Windows.Controls.FileDialogs;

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
    public class RadNavigationView : Selector
    {
        /// <summary>The template is the theme style's (Themes/Generic.xaml).</summary>
        static RadNavigationView()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RadNavigationView), new FrameworkPropertyMetadata(typeof(RadNavigationView)));
        }

        public static readonly DependencyProperty PaneFooterProperty =
            DependencyProperty.Register(nameof(PaneFooter), typeof(object), typeof(RadNavigationView));

        public static readonly DependencyProperty ContentProperty =
            DependencyProperty.Register(nameof(Content), typeof(object), typeof(RadNavigationView));

        public object PaneFooter
        {
            get => GetValue(PaneFooterProperty);
            set => SetValue(PaneFooterProperty, value);
        }

        public object Content
        {
            get => GetValue(ContentProperty);
            set => SetValue(ContentProperty, value);
        }

        protected override bool IsItemItsOwnContainerOverride(object item) => item is RadNavigationViewItem;

        protected override DependencyObject GetContainerForItemOverride() => new RadNavigationViewItem();
    }

    public class RadNavigationViewItem : ListBoxItem
    {
        public static readonly DependencyProperty IconProperty =
            DependencyProperty.Register(nameof(Icon), typeof(object), typeof(RadNavigationViewItem));

        public static readonly DependencyProperty IconTemplateProperty =
            DependencyProperty.Register(nameof(IconTemplate), typeof(DataTemplate), typeof(RadNavigationViewItem));

        public static readonly RoutedEvent ClickEvent =
            EventManager.RegisterRoutedEvent(nameof(Click), RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(RadNavigationViewItem));

        public object Icon
        {
            get => GetValue(IconProperty);
            set => SetValue(IconProperty, value);
        }

        public DataTemplate IconTemplate
        {
            get => (DataTemplate)GetValue(IconTemplateProperty);
            set => SetValue(IconTemplateProperty, value);
        }

        public event RoutedEventHandler Click
        {
            add => AddHandler(ClickEvent, value);
            remove => RemoveHandler(ClickEvent, value);
        }

        protected override void OnMouseLeftButtonUp(System.Windows.Input.MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            RaiseEvent(new RoutedEventArgs(ClickEvent, this));
        }
    }

    /// <summary>
    /// Lists the browsable properties of its item, a field (label and editor) each, and raises
    /// FieldLoaded for each field it shows. A property definition with an editor template gives the
    /// editor of the property its binding names; other properties get a check box (bool), a list of
    /// values (enum), a text box (text and values convertible from text) or their text.
    /// </summary>
    public class RadPropertyGrid : ContentControl
    {
        public static readonly DependencyProperty ItemProperty =
            DependencyProperty.Register(nameof(Item), typeof(object), typeof(RadPropertyGrid), new PropertyMetadata(null, (d, e) => ((RadPropertyGrid)d).LoadFields()));

        public object Item
        {
            get => GetValue(ItemProperty);
            set => SetValue(ItemProperty, value);
        }

        public ObservableCollection<PropertyDefinition> PropertyDefinitions { get; } = new ObservableCollection<PropertyDefinition>();

        public event EventHandler<FieldEventArgs> FieldLoaded;

        private void LoadFields()
        {
            object item = Item;
            var panel = new StackPanel();
            Content = new ScrollViewer { Content = panel, VerticalScrollBarVisibility = ScrollBarVisibility.Auto };
            if (item == null)
            {
                return;
            }

            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(item))
            {
                if (!property.IsBrowsable)
                {
                    continue;
                }

                PropertyDefinition definition = PropertyDefinitions.FirstOrDefault(d => (d.Binding as Binding)?.Path?.Path == property.Name);
                var display = property.Attributes[typeof(System.ComponentModel.DataAnnotations.DisplayAttribute)] as System.ComponentModel.DataAnnotations.DisplayAttribute;
                var field = new Field { Content = CreateEditor(item, property, definition) };
                var row = new DockPanel { Margin = new Thickness(0, 0, 0, 4) };
                var label = new TextBlock { Text = definition?.DisplayName ?? display?.GetName() ?? property.DisplayName, Width = 160 };
                DockPanel.SetDock(label, Dock.Left);
                row.Children.Add(label);
                row.Children.Add(field);
                panel.Children.Add(row);
                FieldLoaded?.Invoke(this, new FieldEventArgs(field));
            }
        }

        private static FrameworkElement CreateEditor(object item, PropertyDescriptor property, PropertyDefinition definition)
        {
            if (definition?.EditorTemplate?.LoadContent() is FrameworkElement templated)
            {
                templated.DataContext = item;
                return templated;
            }

            var binding = new Binding(property.Name) { Source = item, Mode = property.IsReadOnly ? BindingMode.OneWay : BindingMode.TwoWay };
            Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            FrameworkElement editor;
            DependencyProperty target;
            if (type == typeof(bool))
            {
                editor = new CheckBox { IsEnabled = !property.IsReadOnly };
                target = ToggleButton.IsCheckedProperty;
            }
            else if (type.IsEnum)
            {
                editor = new ComboBox { ItemsSource = Enum.GetValues(type), IsEnabled = !property.IsReadOnly };
                target = Selector.SelectedItemProperty;
            }
            else if (type == typeof(string) || property.Converter.CanConvertFrom(typeof(string)))
            {
                editor = new TextBox { IsReadOnly = property.IsReadOnly };
                target = TextBox.TextProperty;
            }
            else
            {
                binding.Mode = BindingMode.OneWay;
                editor = new TextBlock();
                target = TextBlock.TextProperty;
            }

            editor.SetBinding(target, binding);
            return editor;
        }
    }

    /// <summary>How the property grid shows the property its binding names: label and editor template.</summary>
    public class PropertyDefinition
    {
        public BindingBase Binding { get; set; }

        public string DisplayName { get; set; }

        public DataTemplate EditorTemplate { get; set; }
    }

    public class RadWizard : Selector
    {
        public event EventHandler<SelectedPageChangedEventArgs> SelectionChanged;

        /// <summary>
        /// In this stub Finish and Cancel are declared but nothing raises them. Telerik's wizard
        /// raises them from its own Finish and Cancel buttons.
        /// </summary>
        public event EventHandler<NavigationButtonsEventArgs> Finish;

        public event EventHandler<NavigationButtonsEventArgs> Cancel;

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            SelectionChanged?.Invoke(this, new SelectedPageChangedEventArgs(
                e.RemovedItems.Count > 0 ? e.RemovedItems[0] as WizardPage : null,
                e.AddedItems.Count > 0 ? e.AddedItems[0] as WizardPage : null));
        }
    }

    public class WizardPage : ContentControl
    {
        public static readonly DependencyProperty AllowNextProperty =
            DependencyProperty.Register(nameof(AllowNext), typeof(bool), typeof(WizardPage), new PropertyMetadata(true));

        public static readonly DependencyProperty AllowFinishProperty =
            DependencyProperty.Register(nameof(AllowFinish), typeof(bool), typeof(WizardPage), new PropertyMetadata(false));

        public bool AllowNext
        {
            get => (bool)GetValue(AllowNextProperty);
            set => SetValue(AllowNextProperty, value);
        }

        public static readonly DependencyProperty AllowPreviousProperty =
            DependencyProperty.Register(nameof(AllowPrevious), typeof(bool), typeof(WizardPage), new PropertyMetadata(true));

        public static readonly DependencyProperty AllowCancelProperty =
            DependencyProperty.Register(nameof(AllowCancel), typeof(bool), typeof(WizardPage), new PropertyMetadata(true));

        public bool AllowFinish
        {
            get => (bool)GetValue(AllowFinishProperty);
            set => SetValue(AllowFinishProperty, value);
        }

        public bool AllowPrevious
        {
            get => (bool)GetValue(AllowPreviousProperty);
            set => SetValue(AllowPreviousProperty, value);
        }

        public bool AllowCancel
        {
            get => (bool)GetValue(AllowCancelProperty);
            set => SetValue(AllowCancelProperty, value);
        }
    }

    public class SelectedPageChangedEventArgs : RadRoutedEventArgs
    {
        public SelectedPageChangedEventArgs(WizardPage oldPage, WizardPage newPage)
        {
            OldPage = oldPage;
            NewPage = newPage;
        }

        public WizardPage OldPage { get; }

        public WizardPage NewPage { get; }
    }

    public class NavigationButtonsEventArgs : RadRoutedEventArgs
    {
        public NavigationButtonsEventArgs(WizardPage selectedPage) => SelectedPage = selectedPage;

        public WizardPage SelectedPage { get; }
    }

    /// <summary>The items added to and removed from a selection.</summary>
    public class SelectionChangeEventArgs : RadRoutedEventArgs
    {
        public SelectionChangeEventArgs(IList removedItems, IList addedItems)
        {
            RemovedItems = removedItems;
            AddedItems = addedItems;
        }

        public IList AddedItems { get; }

        public IList RemovedItems { get; }
    }

    /// <summary>Picks a file or folder path with the system dialogs.</summary>
    public class RadFilePathPicker : Control
    {
        public static readonly DependencyProperty FilePathProperty =
            DependencyProperty.Register(nameof(FilePath), typeof(string), typeof(RadFilePathPicker), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public static readonly DependencyProperty DialogTypeProperty =
            DependencyProperty.Register(nameof(DialogType), typeof(DialogType), typeof(RadFilePathPicker), new PropertyMetadata(DialogType.OpenFile));

        public string FilePath
        {
            get => (string)GetValue(FilePathProperty);
            set => SetValue(FilePathProperty, value);
        }

        public DialogType DialogType
        {
            get => (DialogType)GetValue(DialogTypeProperty);
            set => SetValue(DialogTypeProperty, value);
        }

        /// <summary>A double click opens the dialog (the picker's button in a full template).</summary>
        protected override void OnMouseDoubleClick(System.Windows.Input.MouseButtonEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            OnShowDialog();
        }

        /// <summary>Shows the system dialog for <see cref="DialogType"/>; a chosen path replaces FilePath.</summary>
        protected virtual void OnShowDialog()
        {
            if (DialogType == DialogType.OpenFolder)
            {
                var folderDialog = new Microsoft.Win32.OpenFolderDialog();
                if (folderDialog.ShowDialog() == true)
                {
                    FilePath = folderDialog.FolderName;
                }

                return;
            }

            Microsoft.Win32.FileDialog fileDialog = DialogType == DialogType.SaveFile
                ? new Microsoft.Win32.SaveFileDialog()
                : new Microsoft.Win32.OpenFileDialog();
            fileDialog.FileName = FilePath ?? string.Empty;
            if (fileDialog.ShowDialog() == true)
            {
                FilePath = fileDialog.FileName;
            }
        }
    }

    /// <summary>Asks for a file to save to, with the system dialog.</summary>
    public class RadSaveFileDialog
    {
        public ContentControl Owner { get; set; }

        /// <summary>
        /// This stub never reads DialogStartupLocation and shows the Win32 system dialog. Telerik's
        /// save dialog is its own window, placed by this property.
        /// </summary>
        public WindowStartupLocation DialogStartupLocation { get; set; }

        public string Filter { get; set; }

        public string FileName { get; set; }

        public bool? DialogResult { get; private set; }

        public bool? ShowDialog()
        {
            var dialog = new Microsoft.Win32.SaveFileDialog { Filter = Filter ?? string.Empty, FileName = FileName ?? string.Empty };
            DialogResult = dialog.ShowDialog(Owner as Window ?? (Owner == null ? null : Window.GetWindow(Owner)));
            if (DialogResult == true)
            {
                FileName = dialog.FileName;
            }

            return DialogResult;
        }

        /// <summary>Creates (or empties) the chosen file for writing.</summary>
        public Stream OpenFile() => new FileStream(FileName, FileMode.Create, FileAccess.Write);
    }

    /// <summary>Asks for a folder, with the system dialog.</summary>
    public class RadOpenFolderDialog
    {
        public ContentControl Owner { get; set; }

        /// <summary>
        /// As with the save dialog, this stub ignores DialogStartupLocation and shows the system
        /// folder dialog rather than Telerik's own dialog window.
        /// </summary>
        public WindowStartupLocation DialogStartupLocation { get; set; }

        public string FileName { get; set; }

        public bool? ShowDialog()
        {
            var dialog = new Microsoft.Win32.OpenFolderDialog { FolderName = FileName ?? string.Empty };
            bool? result = dialog.ShowDialog(Owner as Window ?? (Owner == null ? null : Window.GetWindow(Owner)));
            if (result == true)
            {
                FileName = dialog.FolderName;
            }

            return result;
        }
    }

    /// <summary>Gives the text of a localized message; a key with no text gives the key itself.</summary>
    public static class LocalizationManager
    {
        /// <summary>
        /// This stub always returns the key itself, whereas Telerik's manager looks the key up in
        /// its localization resources and returns the localized text.
        /// </summary>
        public static string GetString(string key) => key;
    }

    public class RadTreeViewItemPreparedEventArgs : RadRoutedEventArgs
    {
        public RadTreeViewItemPreparedEventArgs(RadTreeViewItem preparedItem) => PreparedItem = preparedItem;

        public RadTreeViewItem PreparedItem { get; }
    }

    public class RadTreeViewItemEditedEventArgs : RadRoutedEventArgs
    {
        public RadTreeViewItemEditedEventArgs(object oldValue, object newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object OldValue { get; }

        public object NewValue { get; }
    }

    public class LayoutControlGroup : ItemsControl { }

    public enum IconsSet { Modern, Light, Dark }

    /// <summary>Which icon set the controls show.</summary>
    public static class IconSources
    {
        public static IconsSet CurrentIconsSet { get; private set; } = IconsSet.Modern;

        /// <summary>
        /// This stub only stores the chosen set, so no control changes its icons. In Telerik, this
        /// call switches the icons the controls display.
        /// </summary>
        public static void ChangeIconsSet(IconsSet iconsSet) => CurrentIconsSet = iconsSet;
    }

    /// <summary>A label control.</summary>
    public class Label : System.Windows.Controls.Label { }

    /// <summary>Visible for true, collapsed otherwise.</summary>
    public class BooleanToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) =>
            value is true ? Visibility.Visible : Visibility.Collapsed;

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) =>
            value is Visibility visibility && visibility == Visibility.Visible;
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class TelerikToolboxCategoryAttribute : Attribute
    {
        public TelerikToolboxCategoryAttribute(string category) => Category = category;

        public string Category { get; }
    }

    public static class VisualParentExtensions
    {
        /// <summary>The nearest visual ancestor of the given type, or null.</summary>
        public static T GetVisualParent<T>(this DependencyObject element) where T : DependencyObject
        {
            DependencyObject current = element == null ? null : VisualTreeHelper.GetParent(element);
            while (current != null && current is not T)
            {
                current = VisualTreeHelper.GetParent(current);
            }

            return current as T;
        }

        /// <summary>The ancestors of the element, nearest first.</summary>
        public static IEnumerable<DependencyObject> GetParents(this DependencyObject element)
        {
            for (DependencyObject current = element == null ? null : ParentOfTypeExtensions.GetParent(element); current != null; current = ParentOfTypeExtensions.GetParent(current))
            {
                yield return current;
            }
        }

        /// <summary>The first visual descendant of the given type, or null.</summary>
        public static T FindChildByType<T>(this DependencyObject element) where T : DependencyObject
        {
            foreach (T child in element.ChildrenOfType<T>())
            {
                return child;
            }

            return null;
        }
    }
}

namespace Telerik.Windows.Controls.FileDialogs
{
    public enum DialogType { OpenFile, OpenFolder, SaveFile }
}

namespace Telerik.Windows.Controls.Data.PropertyGrid
{
    /// <summary>One field (label and editor) of a property grid.</summary>
    public class Field : ContentControl { }

    public class FieldEventArgs : EventArgs
    {
        public FieldEventArgs(Field field) => Field = field;

        public Field Field { get; }
    }
}

namespace Telerik.Windows.Controls.MaterialControls
{
    /// <summary>A control drawn in the material style.</summary>
    public class MaterialControl : ContentControl { }
}

namespace Telerik.Windows.Controls.MaskedInput
{
    /// <summary>The text box inside a masked input.</summary>
    public class PreviewInputTextBox : TextBox { }
}
