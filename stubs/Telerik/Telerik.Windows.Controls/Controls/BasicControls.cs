// Stand-in for Telerik UI for WPF: the basic controls (buttons, text boxes, lists, tabs, trees …) as
// plain WPF controls carrying the properties and events the project sets.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace Telerik.Windows.Controls
{
    public class RadButton : Button { }

    public class RadToggleButton : ToggleButton { }

    /// <summary>
    /// CanAutocompleteSelectItems is a plain property that nothing here reads, so typed text picks
    /// items only as WPF's ComboBox does. In Telerik's RadComboBox, this property turns on or off
    /// the selection of the matching item by typing.
    /// </summary>
    public class RadComboBox : ComboBox
    {
        /// <summary>Whether typed text may pick the matching item by itself.</summary>
        public bool CanAutocompleteSelectItems { get; set; } = true;
    }

    public class RadComboBoxItem : ComboBoxItem { }

    public enum SelectionOnFocus { Unchanged, SelectAll, CaretToBeginning, CaretToEnd }

    public class RadWatermarkTextBox : TextBox
    {
        public static readonly DependencyProperty SelectionOnFocusProperty =
            DependencyProperty.Register(nameof(SelectionOnFocus), typeof(SelectionOnFocus), typeof(RadWatermarkTextBox), new PropertyMetadata(SelectionOnFocus.Unchanged));

        /// <summary>Where the caret goes (or what is selected) when the box gets the keyboard focus.</summary>
        public SelectionOnFocus SelectionOnFocus
        {
            get => (SelectionOnFocus)GetValue(SelectionOnFocusProperty);
            set => SetValue(SelectionOnFocusProperty, value);
        }

        protected override void OnGotKeyboardFocus(System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            base.OnGotKeyboardFocus(e);
            switch (SelectionOnFocus)
            {
                case SelectionOnFocus.SelectAll:
                    SelectAll();
                    break;
                case SelectionOnFocus.CaretToBeginning:
                    CaretIndex = 0;
                    break;
                case SelectionOnFocus.CaretToEnd:
                    CaretIndex = Text?.Length ?? 0;
                    break;
            }
        }

        public static readonly DependencyProperty WatermarkContentProperty =
            DependencyProperty.Register(nameof(WatermarkContent), typeof(object), typeof(RadWatermarkTextBox));

        public static readonly DependencyProperty LabelProperty =
            DependencyProperty.Register(nameof(Label), typeof(string), typeof(RadWatermarkTextBox), new PropertyMetadata(string.Empty));

        public object WatermarkContent
        {
            get => GetValue(WatermarkContentProperty);
            set => SetValue(WatermarkContentProperty, value);
        }

        /// <summary>A caption shown with the box.</summary>
        public string Label
        {
            get => (string)GetValue(LabelProperty);
            set => SetValue(LabelProperty, value);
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

    /// <summary>A control holding a number that may be empty.</summary>
    public class RadRangeBase : Control
    {
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register(nameof(Value), typeof(double?), typeof(RadRangeBase), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public double? Value
        {
            get => (double?)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }
    }

    public class RadNumericUpDown : RadRangeBase { }

    public class RadTreeView : TreeView
    {
        public static readonly RoutedEvent ItemPreparedEvent =
            EventManager.RegisterRoutedEvent(nameof(ItemPrepared), RoutingStrategy.Bubble, typeof(EventHandler<RadTreeViewItemPreparedEventArgs>), typeof(RadTreeView));

        public static readonly RoutedEvent EditedEvent =
            EventManager.RegisterRoutedEvent(nameof(Edited), RoutingStrategy.Bubble, typeof(EventHandler<RadTreeViewItemEditedEventArgs>), typeof(RadTreeView));

        /// <summary>
        /// Setting this property from code or a binding only stores the value, since no callback
        /// selects a tree item. Only the user's selection flows back, through
        /// OnSelectedItemChanged. In Telerik's RadTreeView, setting SelectedItem selects that item.
        /// </summary>
        public static readonly new DependencyProperty SelectedItemProperty =
            DependencyProperty.Register(nameof(SelectedItem), typeof(object), typeof(RadTreeView), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        /// <summary>The selected item, which (unlike the plain tree's) may be bound; it follows the user's selection.</summary>
        public new object SelectedItem
        {
            get => GetValue(SelectedItemProperty);
            set => SetValue(SelectedItemProperty, value);
        }

        protected override void OnSelectedItemChanged(RoutedPropertyChangedEventArgs<object> e)
        {
            base.OnSelectedItemChanged(e);
            SetCurrentValue(SelectedItemProperty, e.NewValue);
        }

        public event EventHandler<RadTreeViewItemPreparedEventArgs> ItemPrepared
        {
            add => AddHandler(ItemPreparedEvent, value);
            remove => RemoveHandler(ItemPreparedEvent, value);
        }

        public event EventHandler<RadTreeViewItemEditedEventArgs> Edited
        {
            add => AddHandler(EditedEvent, value);
            remove => RemoveHandler(EditedEvent, value);
        }

        /// <summary>Opens every item of the tree.</summary>
        public void ExpandAll()
        {
            foreach (object item in Items)
            {
                (ItemContainerGenerator.ContainerFromItem(item) as TreeViewItem)?.ExpandSubtree();
            }
        }

        protected override bool IsItemItsOwnContainerOverride(object item) => item is RadTreeViewItem;

        protected override DependencyObject GetContainerForItemOverride() => new RadTreeViewItem();

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            if (element is RadTreeViewItem container)
            {
                container.RaiseEvent(new RadTreeViewItemPreparedEventArgs(container) { RoutedEvent = ItemPreparedEvent });
            }
        }
    }

    /// <summary>A tree item; in edit mode its header shows a text box whose text is committed on Enter or focus loss.</summary>
    public class RadTreeViewItem : TreeViewItem
    {
        public static readonly DependencyProperty IsInEditModeProperty =
            DependencyProperty.Register(nameof(IsInEditMode), typeof(bool), typeof(RadTreeViewItem), new PropertyMetadata(false, OnIsInEditModeChanged));

        public static readonly DependencyProperty DefaultImageSrcProperty =
            DependencyProperty.Register(nameof(DefaultImageSrc), typeof(object), typeof(RadTreeViewItem));

        private object headerBeforeEdit;

        public bool IsInEditMode
        {
            get => (bool)GetValue(IsInEditModeProperty);
            set => SetValue(IsInEditModeProperty, value);
        }

        public object DefaultImageSrc
        {
            get => GetValue(DefaultImageSrcProperty);
            set => SetValue(DefaultImageSrcProperty, value);
        }

        protected override bool IsItemItsOwnContainerOverride(object item) => item is RadTreeViewItem;

        protected override DependencyObject GetContainerForItemOverride() => new RadTreeViewItem();

        private static void OnIsInEditModeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var item = (RadTreeViewItem)d;
            if ((bool)e.NewValue)
            {
                item.headerBeforeEdit = item.Header;
                var editor = new TextBox { Text = Convert.ToString(item.Header is FrameworkElement ? item.DataContext : item.Header) };
                // Only Enter ends the edit here, and Escape is not handled, so every end of an
                // edit keeps the typed text and raises Edited. In Telerik's tree, Escape cancels
                // an edit.
                editor.KeyDown += (_, args) =>
                {
                    if (args.Key == System.Windows.Input.Key.Enter)
                    {
                        item.IsInEditMode = false;
                    }
                };
                editor.LostKeyboardFocus += (_, _) => item.IsInEditMode = false;
                item.Header = editor;
                editor.Loaded += (_, _) => { editor.Focus(); editor.SelectAll(); };
            }
            else if (item.Header is TextBox editor)
            {
                item.Header = item.headerBeforeEdit;
                item.RaiseEvent(new RadTreeViewItemEditedEventArgs(item.headerBeforeEdit, editor.Text) { RoutedEvent = RadTreeView.EditedEvent });
            }
        }
    }

    public class RadBadge : ContentControl { }

    /// <summary>A text box that suggests items of its source; the chosen items are kept in SelectedItems.</summary>
    public class RadAutoCompleteBox : Control
    {
        public static readonly DependencyProperty SearchTextProperty =
            DependencyProperty.Register(nameof(SearchText), typeof(string), typeof(RadAutoCompleteBox), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register(nameof(ItemsSource), typeof(System.Collections.IEnumerable), typeof(RadAutoCompleteBox));

        public static readonly DependencyProperty SelectedItemProperty =
            DependencyProperty.Register(nameof(SelectedItem), typeof(object), typeof(RadAutoCompleteBox), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public string SearchText
        {
            get => (string)GetValue(SearchTextProperty);
            set => SetValue(SearchTextProperty, value);
        }

        public System.Collections.IEnumerable ItemsSource
        {
            get => (System.Collections.IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public object SelectedItem
        {
            get => GetValue(SelectedItemProperty);
            set => SetValue(SelectedItemProperty, value);
        }

        /// <summary>
        /// Nothing here keeps SelectedItems and SelectedItem in step, and nothing filters
        /// ItemsSource by SearchText. Telerik's RadAutoCompleteBox does both as the user types and
        /// picks suggestions.
        /// </summary>
        public System.Collections.IList SelectedItems { get; } = new System.Collections.ObjectModel.ObservableCollection<object>();
    }

    /// <summary>
    /// No Mask or value handling is declared here, so any text is accepted, as in a plain TextBox.
    /// Telerik's RadMaskedTextInput restricts input to its mask.
    /// </summary>
    public class RadMaskedTextInput : TextBox { }

    /// <summary>A text box that shows bullets for what is typed and keeps the typed text in Password.</summary>
    public class RadPasswordBox : Control
    {
        public static readonly RoutedEvent PasswordChangedEvent =
            EventManager.RegisterRoutedEvent(nameof(PasswordChanged), RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(RadPasswordBox));

        private readonly PasswordBox passwordBox = new PasswordBox();

        public RadPasswordBox()
        {
            passwordBox.PasswordChanged += (_, _) => RaiseEvent(new RoutedEventArgs(PasswordChangedEvent, this));
            AddVisualChild(passwordBox);
        }

        public event RoutedEventHandler PasswordChanged
        {
            add => AddHandler(PasswordChangedEvent, value);
            remove => RemoveHandler(PasswordChangedEvent, value);
        }

        public string Password
        {
            get => passwordBox.Password;
            set => passwordBox.Password = value ?? string.Empty;
        }

        protected override int VisualChildrenCount => 1;

        protected override Visual GetVisualChild(int index) => passwordBox;

        protected override Size MeasureOverride(Size constraint)
        {
            passwordBox.Measure(constraint);
            return passwordBox.DesiredSize;
        }

        protected override Size ArrangeOverride(Size arrangeBounds)
        {
            passwordBox.Arrange(new Rect(arrangeBounds));
            return arrangeBounds;
        }
    }

    public class RadTextBox : TextBox { }

    public class RadAutoSuggestBox : TextBox { }
}

namespace Telerik.Windows.Controls.Primitives
{
    public enum AutoCompleteSelectionMode { None, Append }
}

namespace Telerik.Windows.Controls
{
    /// <summary>A combo box whose drop-down shows its items in columns, with several items selectable.</summary>
    public class RadMultiColumnComboBox : Control
    {
        public static readonly DependencyProperty SelectedItemProperty =
            DependencyProperty.Register(nameof(SelectedItem), typeof(object), typeof(RadMultiColumnComboBox), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public static readonly DependencyProperty ItemsSourceProviderProperty =
            DependencyProperty.Register(nameof(ItemsSourceProvider), typeof(ItemsSourceProviderBase), typeof(RadMultiColumnComboBox));

        public RadMultiColumnComboBox()
        {
            var selectedItems = new System.Collections.ObjectModel.ObservableCollection<object>();
            selectedItems.CollectionChanged += (_, e) => SelectionChanged?.Invoke(this, new SelectionChangeEventArgs(
                (System.Collections.IList)e.OldItems ?? new object[0], (System.Collections.IList)e.NewItems ?? new object[0]));
            SelectedItems = selectedItems;
        }

        public object SelectedItem
        {
            get => GetValue(SelectedItemProperty);
            set => SetValue(SelectedItemProperty, value);
        }

        public System.Collections.ObjectModel.ObservableCollection<object> SelectedItems { get; }

        public ItemsSourceProviderBase ItemsSourceProvider
        {
            get => (ItemsSourceProviderBase)GetValue(ItemsSourceProviderProperty);
            set => SetValue(ItemsSourceProviderProperty, value);
        }

        public event EventHandler<SelectionChangeEventArgs> SelectionChanged;
    }

    /// <summary>Gives the items a multi-column combo box shows.</summary>
    public abstract class ItemsSourceProviderBase : DependencyObject
    {
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register(nameof(ItemsSource), typeof(object), typeof(ItemsSourceProviderBase));

        public object ItemsSource
        {
            get => GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }
    }

    public class GridViewItemsSourceProvider : ItemsSourceProviderBase { }

    public enum ClearButtonDisplayMode { Never, Hover, Always }

    /// <summary>How validation messages of a text box are shown.</summary>
    public class TextBoxDialogNotificationConfiguration
    {
        public double BubbleHorizontalOffset { get; set; }

        public double BubbleVerticalOffset { get; set; }

        public Dock PropertyNotificationPlacement { get; set; }

        public bool ShowPropertyOutlineOnValidationError { get; set; }
    }

    /// <summary>Text box behaviours set through attached properties.</summary>
    public static class TextBoxBehaviors
    {
        public static readonly DependencyProperty AutoSelectOnFocusProperty =
            DependencyProperty.RegisterAttached("AutoSelectOnFocus", typeof(bool), typeof(TextBoxBehaviors), new PropertyMetadata(false, OnAutoSelectOnFocusChanged));

        public static readonly DependencyProperty ClearButtonDisplayModeProperty =
            DependencyProperty.RegisterAttached("ClearButtonDisplayMode", typeof(ClearButtonDisplayMode), typeof(TextBoxBehaviors), new PropertyMetadata(ClearButtonDisplayMode.Never));

        public static readonly DependencyProperty DefaultWatermarkContentProperty =
            DependencyProperty.RegisterAttached("DefaultWatermarkContent", typeof(object), typeof(TextBoxBehaviors), new PropertyMetadata(null, OnDefaultWatermarkContentChanged));

        public static readonly DependencyProperty HasClearButtonProperty =
            DependencyProperty.RegisterAttached("HasClearButton", typeof(bool), typeof(TextBoxBehaviors));

        public static readonly DependencyProperty RespectValidationErrorTemplateProperty =
            DependencyProperty.RegisterAttached("RespectValidationErrorTemplate", typeof(bool), typeof(TextBoxBehaviors));

        public static readonly DependencyProperty NotificationConfigurationProperty =
            DependencyProperty.RegisterAttached("NotificationConfiguration", typeof(TextBoxDialogNotificationConfiguration), typeof(TextBoxBehaviors));

        public static bool GetAutoSelectOnFocus(DependencyObject element) => (bool)element.GetValue(AutoSelectOnFocusProperty);

        public static void SetAutoSelectOnFocus(DependencyObject element, bool value) => element.SetValue(AutoSelectOnFocusProperty, value);

        public static ClearButtonDisplayMode GetClearButtonDisplayMode(DependencyObject element) => (ClearButtonDisplayMode)element.GetValue(ClearButtonDisplayModeProperty);

        public static void SetClearButtonDisplayMode(DependencyObject element, ClearButtonDisplayMode value) => element.SetValue(ClearButtonDisplayModeProperty, value);

        public static object GetDefaultWatermarkContent(DependencyObject element) => element.GetValue(DefaultWatermarkContentProperty);

        public static void SetDefaultWatermarkContent(DependencyObject element, object value) => element.SetValue(DefaultWatermarkContentProperty, value);

        public static bool GetHasClearButton(DependencyObject element) => (bool)element.GetValue(HasClearButtonProperty);

        public static void SetHasClearButton(DependencyObject element, bool value) => element.SetValue(HasClearButtonProperty, value);

        public static bool GetRespectValidationErrorTemplate(DependencyObject element) => (bool)element.GetValue(RespectValidationErrorTemplateProperty);

        public static void SetRespectValidationErrorTemplate(DependencyObject element, bool value) => element.SetValue(RespectValidationErrorTemplateProperty, value);

        public static TextBoxDialogNotificationConfiguration GetNotificationConfiguration(DependencyObject element) => (TextBoxDialogNotificationConfiguration)element.GetValue(NotificationConfigurationProperty);

        public static void SetNotificationConfiguration(DependencyObject element, TextBoxDialogNotificationConfiguration value) => element.SetValue(NotificationConfigurationProperty, value);

        private static void OnAutoSelectOnFocusChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is TextBox textBox)
            {
                textBox.GotKeyboardFocus -= SelectAllOnFocus;
                if ((bool)e.NewValue)
                {
                    textBox.GotKeyboardFocus += SelectAllOnFocus;
                }
            }
        }

        private static void SelectAllOnFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e) => ((TextBox)sender).SelectAll();

        private static void OnDefaultWatermarkContentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is RadWatermarkTextBox textBox && textBox.WatermarkContent == null)
            {
                textBox.WatermarkContent = e.NewValue;
            }
        }
    }
}

namespace Telerik.Windows.Controls.MultiColumnComboBox
{
    /// <summary>Holds the text typed into a search box.</summary>
    public class SuggestProvider
    {
        public string SearchText { get; set; }
    }

    /// <summary>The search box of a multi-column combo box; chosen items show as chips.</summary>
    public class SearchAutoCompleteBox : RadAutoCompleteBox
    {
        public SuggestProvider AutoCompleteProvider { get; set; } = new SuggestProvider();
    }
}

namespace Telerik.Windows.Controls.MaskedInput.Tokens
{
    public enum TokenTypes { AlphaNumeric, Numeric, Letter, Modifier }

    /// <summary>Which characters a mask token accepts.</summary>
    public interface ITokenValidationRule
    {
        char Token { get; }

        TokenTypes Type { get; }

        bool IsRequired { get; }

        string ValidChars { get; }

        bool IsValid(char character);
    }

    /// <summary>The mask tokens known to masked inputs, by token character.</summary>
    public static class TokenLocator
    {
        /// <summary>
        /// Only '#' is registered here, and other token characters are present only after
        /// AddCustomValidationRule adds them. Telerik's TokenLocator comes with the library's full
        /// set of mask tokens.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<char, ITokenValidationRule> Rules =
            new System.Collections.Generic.Dictionary<char, ITokenValidationRule>
            {
                ['#'] = new Numeric.NumericNotRequiredTokenValidationRule()
            };

        public static void AddCustomValidationRule(ITokenValidationRule rule) => Rules[rule.Token] = rule;
    }
}

namespace Telerik.Windows.Controls.MaskedInput.Tokens.Numeric
{
    public interface INumericTokenValidationRule : ITokenValidationRule
    {
        bool AllowsPrecision { get; }
    }

    /// <summary>An optional digit ('#'); a space stands for no digit.</summary>
    public class NumericNotRequiredTokenValidationRule : INumericTokenValidationRule
    {
        public bool AllowsPrecision => true;

        public char Token => '#';

        public TokenTypes Type => TokenTypes.Numeric;

        public bool IsRequired => false;

        public string ValidChars => "0123456789 ";

        public bool IsValid(char character) => ValidChars.IndexOf(character) >= 0;
    }
}
