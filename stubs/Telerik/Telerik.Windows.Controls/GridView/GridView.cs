// Stand-in for Telerik UI for WPF: RadGridView as a plain WPF multi-selector grid (template in
// Themes/Generic.xaml): a header row of the visible columns, a row of cells per item (the column's
// cell template, else its member's text), a click selects a row (Ctrl toggles it), double-click or F2
// edits a cell of an editable column (Enter or leaving the cell commits, Escape cancels) and the new
// row adds an item through the items' IEditableCollectionView. It keeps its columns, the current cell,
// pending commands and the filter/group/sort descriptors the project puts on it (none of them filters,
// groups or sorts), deletes its selected rows (Delete key or command) between its Deleting and Deleted
// events, and writes its rows as CSV on Export.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;

namespace Telerik.Windows.Controls
{
    public class RadGridView : GridViewDataControl
    {
        public static readonly DependencyProperty ShowGroupPanelProperty =
            DependencyProperty.Register(nameof(ShowGroupPanel), typeof(bool), typeof(RadGridView), new PropertyMetadata(true));

        public bool ShowGroupPanel
        {
            get => (bool)GetValue(ShowGroupPanelProperty);
            set => SetValue(ShowGroupPanelProperty, value);
        }

        public bool EnableMouseWheelScaling { get; set; }

        public int DefaultDistinctValuesCount { get; set; } = 1000;

        public ObservableCollection<object> ControlPanelItems { get; } = new ObservableCollection<object>();

        /// <summary>Commands run (in order) by the next <see cref="ExecutePendingCommand"/>.</summary>
        public List<ICommand> PendingCommands { get; } = new List<ICommand>();

        /// <summary>
        /// This stub never raises ColumnReordered, ColumnReordering, ColumnWidthChanged,
        /// FrozenColumnsChanged, Grouped, Grouping, Sorted, Filtered or FieldFilterEditorCreated,
        /// whereas Telerik raises them when columns are reordered, resized or frozen, and when the
        /// grid is grouped, sorted or filtered.
        /// </summary>
        public event EventHandler<GridViewColumnEventArgs> ColumnReordered;

        public event EventHandler<GridViewColumnEventArgs> ColumnReordering;

        public event EventHandler<ColumnWidthChangedEventArgs> ColumnWidthChanged;

        public event EventHandler<EventArgs> FrozenColumnsChanged;

        public event EventHandler<GridViewGroupedEventArgs> Grouped;

        public event EventHandler<GridViewGroupingEventArgs> Grouping;

        public event EventHandler<GridViewSortedEventArgs> Sorted;

        public event EventHandler<GridViewFilteredEventArgs> Filtered;

        public event EventHandler<EditorCreatedEventArgs> FieldFilterEditorCreated;

        /// <summary>Runs each pending command that can run on this grid, then forgets them all.</summary>
        public bool ExecutePendingCommand()
        {
            List<ICommand> commands = PendingCommands.ToList();
            PendingCommands.Clear();
            bool executed = false;
            foreach (ICommand command in commands)
            {
                if (command is RoutedCommand routed)
                {
                    if (routed.CanExecute(null, this))
                    {
                        routed.Execute(null, this);
                        executed = true;
                    }
                }
                else if (command.CanExecute(null))
                {
                    command.Execute(null);
                    executed = true;
                }
            }

            return executed;
        }

        /// <summary>Reads the items again from the source.</summary>
        public void Rebind() => Items.Refresh();

        /// <summary>Writes the items as delimited text: one line a row, one field a visible column.</summary>
        public void Export(Stream stream, GridViewExportOptions options)
        {
            // Only delimited text is written here, with a comma for Csv and a tab for any other
            // format, whereas Telerik's Export also writes formats such as Html and ExcelML.
            string separator = options.Format == ExportFormat.Csv ? "," : "\t";
            List<GridViewColumn> columns = Columns.Where(column => column.IsVisible).OrderBy(column => column.DisplayIndex).ToList();
            var writer = new StreamWriter(stream, options.Encoding ?? Encoding.UTF8, 1024, leaveOpen: true);
            if (options.ShowColumnHeaders)
            {
                writer.WriteLine(string.Join(separator, columns.Select(column => Quote(Convert.ToString(column.Header ?? column.UniqueName), separator))));
            }

            foreach (object item in options.Items ?? Items)
            {
                writer.WriteLine(string.Join(separator, columns.Select(column => Quote(Convert.ToString(column.GetExportValue(item)), separator))));
            }

            writer.Flush();
        }

        private static string Quote(string text, string separator)
        {
            text ??= string.Empty;
            return text.Contains(separator) || text.Contains('"') || text.Contains('\n') ? "\"" + text.Replace("\"", "\"\"") + "\"" : text;
        }

        protected virtual void OnGroupPanelChanged(GridViewGroupPanel oldPanel, GridViewGroupPanel newPanel) { }






    }

    /// <summary>The routed commands a grid runs on itself.</summary>
    public static class RadGridViewCommands
    {
        public static RoutedUICommand BeginEdit { get; } = new RoutedUICommand(nameof(BeginEdit), nameof(BeginEdit), typeof(RadGridViewCommands));

        public static RoutedUICommand CommitEdit { get; } = new RoutedUICommand(nameof(CommitEdit), nameof(CommitEdit), typeof(RadGridViewCommands));

        public static RoutedUICommand CancelCellEdit { get; } = new RoutedUICommand(nameof(CancelCellEdit), nameof(CancelCellEdit), typeof(RadGridViewCommands));

        public static RoutedUICommand MoveDown { get; } = new RoutedUICommand(nameof(MoveDown), nameof(MoveDown), typeof(RadGridViewCommands));

        public static RoutedUICommand MoveUp { get; } = new RoutedUICommand(nameof(MoveUp), nameof(MoveUp), typeof(RadGridViewCommands));

        public static RoutedUICommand MoveLeft { get; } = new RoutedUICommand(nameof(MoveLeft), nameof(MoveLeft), typeof(RadGridViewCommands));

        public static RoutedUICommand MoveRight { get; } = new RoutedUICommand(nameof(MoveRight), nameof(MoveRight), typeof(RadGridViewCommands));

        public static RoutedUICommand SelectCurrentUnit { get; } = new RoutedUICommand(nameof(SelectCurrentUnit), nameof(SelectCurrentUnit), typeof(RadGridViewCommands));

        /// <summary>Deletes the grid's selected rows.</summary>
        public static RoutedUICommand Delete { get; } = new RoutedUICommand(nameof(Delete), nameof(Delete), typeof(RadGridViewCommands));
    }

    /// <summary>A column: its name, header, place, width, visibility and the cells it makes.</summary>
    public class GridViewColumn : FrameworkContentElement, INotifyPropertyChanged
    {
        public static readonly DependencyProperty IsVisibleProperty =
            DependencyProperty.Register(nameof(IsVisible), typeof(bool), typeof(GridViewColumn), new PropertyMetadata(true, OnColumnPropertyChanged));

        public static readonly DependencyProperty HeaderProperty =
            DependencyProperty.Register(nameof(Header), typeof(object), typeof(GridViewColumn), new PropertyMetadata(null, OnColumnPropertyChanged));

        public static readonly DependencyProperty UniqueNameProperty =
            DependencyProperty.Register(nameof(UniqueName), typeof(string), typeof(GridViewColumn), new PropertyMetadata(null, OnColumnPropertyChanged));

        public static readonly DependencyProperty WidthProperty =
            DependencyProperty.Register(nameof(Width), typeof(GridViewLength), typeof(GridViewColumn), new PropertyMetadata(GridViewLength.Auto, OnColumnPropertyChanged));

        public static readonly DependencyProperty DisplayIndexProperty =
            DependencyProperty.Register(nameof(DisplayIndex), typeof(int), typeof(GridViewColumn), new PropertyMetadata(-1, OnColumnPropertyChanged));

        public static readonly DependencyProperty IsReadOnlyProperty =
            DependencyProperty.Register(nameof(IsReadOnly), typeof(bool), typeof(GridViewColumn), new PropertyMetadata(false, OnColumnPropertyChanged));

        public static readonly DependencyProperty CellTemplateProperty =
            DependencyProperty.Register(nameof(CellTemplate), typeof(DataTemplate), typeof(GridViewColumn));

        public static readonly DependencyProperty CellEditTemplateProperty =
            DependencyProperty.Register(nameof(CellEditTemplate), typeof(DataTemplate), typeof(GridViewColumn));

        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsVisible
        {
            get => (bool)GetValue(IsVisibleProperty);
            set => SetValue(IsVisibleProperty, value);
        }

        public object Header
        {
            get => GetValue(HeaderProperty);
            set => SetValue(HeaderProperty, value);
        }

        public string UniqueName
        {
            get => (string)GetValue(UniqueNameProperty) ?? (this as GridViewBoundColumnBase)?.DataMemberBinding?.Path?.Path;
            set => SetValue(UniqueNameProperty, value);
        }

        public GridViewLength Width
        {
            get => (GridViewLength)GetValue(WidthProperty);
            set => SetValue(WidthProperty, value);
        }

        /// <summary>
        /// This is the set pixel width, or NaN for any other unit, rather than the laid-out width
        /// that Telerik reports.
        /// </summary>
        public double ActualWidth => Width.UnitType == GridViewLengthUnitType.Pixel ? Width.Value : double.NaN;

        public int DisplayIndex
        {
            get => (int)GetValue(DisplayIndexProperty);
            set => SetValue(DisplayIndexProperty, value);
        }

        public bool IsReadOnly
        {
            get => (bool)GetValue(IsReadOnlyProperty);
            set => SetValue(IsReadOnlyProperty, value);
        }

        public DataTemplate CellTemplate
        {
            get => (DataTemplate)GetValue(CellTemplateProperty);
            set => SetValue(CellTemplateProperty, value);
        }

        public DataTemplate CellEditTemplate
        {
            get => (DataTemplate)GetValue(CellEditTemplateProperty);
            set => SetValue(CellEditTemplateProperty, value);
        }

        public bool ShowToolTipOnTrimmedText { get; set; }

        public string SortMemberPath { get; set; }

        public string FilterMemberPath { get; set; }

        public IFilteringControl FilteringControl { get; set; }

        private GridViewDataControl dataControl;

        /// <summary>The grid holding the column; a change is announced as a property change.</summary>
        public GridViewDataControl DataControl
        {
            get => dataControl;
            internal set
            {
                dataControl = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(DataControl)));
            }
        }

        /// <summary>Shows the column's cells again: the grid lays out its rows anew once the change at hand is done.</summary>
        public void Refresh()
        {
            GridViewDataControl grid = DataControl;
            grid?.Dispatcher.BeginInvoke(new Action(() => grid.Items.Refresh()));
        }

        /// <summary>The column's own filter (distinct values and up to two field conditions).</summary>
        public IColumnFilterDescriptor ColumnFilterDescriptor => columnFilterDescriptor ??= new ColumnFilterDescriptor(this);

        private ColumnFilterDescriptor columnFilterDescriptor;

        /// <summary>Drops the column's filter conditions and takes its filter off the grid.</summary>
        public void ClearFilters()
        {
            columnFilterDescriptor?.Clear();
            DataControl?.FilterDescriptors.Remove(ColumnFilterDescriptor);
        }

        public virtual FrameworkElement CreateCellElement(GridViewCell cell, object dataItem) =>
            new ContentPresenter { Content = dataItem, ContentTemplate = CellTemplate };

        /// <summary>The editor: the edit template's (else the cell template's) element, so its value can be read.</summary>
        public virtual FrameworkElement CreateCellEditElement(GridViewCell cell, object dataItem) =>
            (CellEditTemplate ?? CellTemplate)?.LoadContent() as FrameworkElement ?? new ContentPresenter { Content = dataItem };

        protected virtual object GetExportCellContent(object item) => item;

        internal object GetExportValue(object item) => GetExportCellContent(item);

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs args) => PropertyChanged?.Invoke(this, args);

        private static void OnColumnPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var column = (GridViewColumn)d;
            column.OnPropertyChanged(new PropertyChangedEventArgs(e.Property.Name));
            if (e.Property == IsVisibleProperty || e.Property == HeaderProperty || e.Property == DisplayIndexProperty)
            {
                column.DataControl?.UpdateRowsLater();
            }
        }
    }

    /// <summary>A column bound to a member of the row items.</summary>
    public class GridViewBoundColumnBase : GridViewColumn
    {
        private Binding dataMemberBinding;

        public Binding DataMemberBinding
        {
            get => dataMemberBinding;
            set
            {
                dataMemberBinding = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(DataMemberBinding)));
            }
        }

        public Type DataType { get; set; }

        public string DataFormatString { get; set; }

        /// <summary>The cell: the column's template where it has one, else the member's text (following its changes).</summary>
        public override FrameworkElement CreateCellElement(GridViewCell cell, object dataItem)
        {
            if (CellTemplate != null || DataMemberBinding == null)
            {
                return base.CreateCellElement(cell, dataItem);
            }

            var text = new TextBlock();
            text.SetBinding(TextBlock.TextProperty, DataMemberBinding);
            return text;
        }

        /// <summary>The editor: the column's templates where it has one, else a text box holding the member's text.</summary>
        public override FrameworkElement CreateCellEditElement(GridViewCell cell, object dataItem) =>
            CellEditTemplate != null || CellTemplate != null
                ? base.CreateCellEditElement(cell, dataItem)
                : new TextBox { Text = Convert.ToString(GetMemberValue(dataItem)) };

        /// <summary>Turns a distinct value into what the column's filter list shows; null shows the value itself.</summary>
        protected virtual Func<object, object> FilteringDisplayFunc => null;

        /// <summary>The member's value for the row, formatted with <see cref="DataFormatString"/> when given.</summary>
        protected override object GetExportCellContent(object item)
        {
            object value = GetMemberValue(item);
            return string.IsNullOrEmpty(DataFormatString) || value == null ? value : string.Format(DataFormatString, value);
        }

        internal object GetMemberValue(object item)
        {
            string path = DataMemberBinding?.Path?.Path;
            if (item == null || string.IsNullOrEmpty(path))
            {
                return item;
            }

            object current = item;
            foreach (string part in path.Split('.'))
            {
                current = current?.GetType().GetProperty(part)?.GetValue(current);
            }

            return current;
        }

        /// <summary>Gets the editing element ready; returns the value before editing.</summary>
        protected virtual object PrepareCellForEdit(FrameworkElement editingElement, RoutedEventArgs editingEventArgs) =>
            (editingElement?.DataContext is object item) ? GetMemberValue(item) : null;

        /// <summary>The value the editor holds now.</summary>
        public virtual object GetNewValueFromEditor(object editor) => editor switch
        {
            TextBox textBox => textBox.Text,
            ToggleButton toggle => toggle.IsChecked,
            Selector selector => selector.SelectedValue ?? selector.SelectedItem,
            ContentControl content => content.Content,
            _ => null
        };

        /// <summary>Writes the editor's value back to the row's member; returns the errors met (none when written).</summary>
        public virtual IList<string> UpdateSourceWithEditorValue(GridViewCell gridViewCell)
        {
            var errors = new List<string>();
            object item = gridViewCell?.ParentRow?.Item ?? gridViewCell?.DataContext;
            string path = DataMemberBinding?.Path?.Path;
            if (item == null || string.IsNullOrEmpty(path))
            {
                return errors;
            }

            try
            {
                object target = item;
                string[] parts = path.Split('.');
                for (int index = 0; index < parts.Length - 1 && target != null; index++)
                {
                    target = target.GetType().GetProperty(parts[index])?.GetValue(target);
                }

                var property = target?.GetType().GetProperty(parts[parts.Length - 1]);
                if (property != null && property.CanWrite)
                {
                    object value = GetNewValueFromEditor(gridViewCell.GetEditingElement());
                    Type propertyType = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    property.SetValue(target, value == null || propertyType.IsInstanceOfType(value) ? value : Convert.ChangeType(value, propertyType));
                }
            }
            catch (Exception exception) when (exception is FormatException || exception is InvalidCastException || exception is OverflowException || exception is ArgumentException)
            {
                errors.Add(exception.Message);
            }

            return errors;
        }
    }

    public class GridViewDataColumn : GridViewBoundColumnBase { }

    public class GridViewComboBoxColumn : GridViewBoundColumnBase
    {
        public IEnumerable ItemsSource { get; set; }

        public string DisplayMemberPath { get; set; }

        public string SelectedValueMemberPath { get; set; }

        public bool IsComboBoxEditable { get; set; }

        /// <summary>The editor: the column's edit template where it has one, else a combo box over the column's items.</summary>
        public override FrameworkElement CreateCellEditElement(GridViewCell cell, object dataItem) =>
            CellEditTemplate != null
                ? base.CreateCellEditElement(cell, dataItem)
                : new RadComboBox
                {
                    ItemsSource = ItemsSource,
                    DisplayMemberPath = DisplayMemberPath ?? string.Empty,
                    SelectedValuePath = SelectedValueMemberPath ?? string.Empty,
                    IsEditable = IsComboBoxEditable,
                    SelectedValue = GetMemberValue(dataItem)
                };
    }

    public enum GridViewLengthUnitType { Auto, Pixel, SizeToCells, SizeToHeader, Star }

    /// <summary>A column width: a number of pixels or stars, or one of the automatic kinds.</summary>
    public struct GridViewLength : IEquatable<GridViewLength>
    {
        public GridViewLength(double value) : this(value, GridViewLengthUnitType.Pixel) { }

        public GridViewLength(double value, GridViewLengthUnitType unitType)
        {
            Value = value;
            UnitType = unitType;
        }

        public static GridViewLength Auto => new GridViewLength(1, GridViewLengthUnitType.Auto);

        public double Value { get; set; }

        public GridViewLengthUnitType UnitType { get; set; }

        public static implicit operator GridViewLength(double value) => new GridViewLength(value);

        public bool Equals(GridViewLength other) => Value.Equals(other.Value) && UnitType == other.UnitType;

        public override bool Equals(object obj) => obj is GridViewLength other && Equals(other);

        public override int GetHashCode() => HashCode.Combine(Value, UnitType);

        public override string ToString() => UnitType switch
        {
            GridViewLengthUnitType.Pixel => Value.ToString(System.Globalization.CultureInfo.InvariantCulture),
            GridViewLengthUnitType.Star => Value == 1 ? "*" : Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "*",
            _ => UnitType.ToString()
        };
    }

    public enum ExportFormat { Csv, Text }

    public class GridViewExportOptions
    {
        public IEnumerable Items { get; set; }

        public ExportFormat Format { get; set; }

        public bool ShowColumnHeaders { get; set; }

        public Encoding Encoding { get; set; }
    }

    public class GridViewDocumentExportOptions
    {
        public IEnumerable Items { get; set; }

        public bool ShowColumnHeaders { get; set; }

        public bool AutoFitColumnsWidth { get; set; }
    }
}

namespace Telerik.Windows.Controls.GridView
{
    /// <summary>
    /// The grid's data part: columns, current cell and edit state, and the filter, group and sort
    /// descriptors; its rows, header row and new row (template in Themes/Generic.xaml).
    /// </summary>
    public class GridViewDataControl : MultiSelector
    {
        public static readonly DependencyProperty IsReadOnlyProperty =
            DependencyProperty.Register(nameof(IsReadOnly), typeof(bool), typeof(GridViewDataControl));

        public static readonly DependencyProperty LeftFrozenColumnCountProperty =
            DependencyProperty.Register(nameof(LeftFrozenColumnCount), typeof(int), typeof(GridViewDataControl));

        private GridViewCellInfo currentCellInfo;

        private Border headerRow;

        private bool rowsUpdatePending;

        static GridViewDataControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(GridViewDataControl), new FrameworkPropertyMetadata(typeof(GridViewDataControl)));
            CommandManager.RegisterClassCommandBinding(typeof(GridViewDataControl), new CommandBinding(RadGridViewCommands.Delete,
                (sender, e) => ((GridViewDataControl)sender).DeleteSelectedItems(),
                (sender, e) => e.CanExecute = ((GridViewDataControl)sender).CanDeleteSelectedItems));
            CommandManager.RegisterClassInputBinding(typeof(GridViewDataControl), new KeyBinding(RadGridViewCommands.Delete, Key.Delete, ModifierKeys.None));
            CommandManager.RegisterClassCommandBinding(typeof(GridViewDataControl), new CommandBinding(RadGridViewCommands.BeginEdit,
                (sender, e) => ((GridViewDataControl)sender).BeginEdit(),
                (sender, e) => SetCanExecute(e, ((GridViewDataControl)sender).CanBeginCellEdit)));
            CommandManager.RegisterClassCommandBinding(typeof(GridViewDataControl), new CommandBinding(RadGridViewCommands.CommitEdit,
                (sender, e) => ((GridViewDataControl)sender).CommitEdit(),
                (sender, e) => SetCanExecute(e, ((GridViewDataControl)sender).CurrentCell?.EditingElement != null)));
            CommandManager.RegisterClassCommandBinding(typeof(GridViewDataControl), new CommandBinding(RadGridViewCommands.CancelCellEdit,
                (sender, e) => ((GridViewDataControl)sender).CancelCellEdit(),
                (sender, e) => SetCanExecute(e, ((GridViewDataControl)sender).CurrentCell?.EditingElement != null)));
            CommandManager.RegisterClassInputBinding(typeof(GridViewDataControl), new KeyBinding(RadGridViewCommands.BeginEdit, Key.F2, ModifierKeys.None));
            CommandManager.RegisterClassInputBinding(typeof(GridViewDataControl), new KeyBinding(RadGridViewCommands.CommitEdit, Key.Enter, ModifierKeys.None));
            CommandManager.RegisterClassInputBinding(typeof(GridViewDataControl), new KeyBinding(RadGridViewCommands.CancelCellEdit, Key.Escape, ModifierKeys.None));
        }

        public GridViewDataControl()
        {
            CanSelectMultipleItems = true;
            Columns = new GridViewColumnCollection(this);
            Columns.CollectionChanged += (sender, e) => UpdateRowsLater();
        }

        public GridViewColumnCollection Columns { get; }

        private DataItemCollection dataItems;

        /// <summary>The rows, with their edit state and collection changes public.</summary>
        public new DataItemCollection Items => dataItems ??= new DataItemCollection(base.Items);

        public FilterDescriptorCollection FilterDescriptors { get; } = new FilterDescriptorCollection();

        public GroupDescriptorCollection GroupDescriptors { get; } = new GroupDescriptorCollection();

        public SortDescriptorCollection SortDescriptors { get; } = new SortDescriptorCollection();

        public bool IsReadOnly
        {
            get => (bool)GetValue(IsReadOnlyProperty);
            set => SetValue(IsReadOnlyProperty, value);
        }

        /// <summary>
        /// The count is only stored and every column is laid out the same way, whereas Telerik
        /// keeps that many leftmost columns in place when the grid scrolls horizontally.
        /// </summary>
        public int LeftFrozenColumnCount
        {
            get => (int)GetValue(LeftFrozenColumnCountProperty);
            set => SetValue(LeftFrozenColumnCountProperty, value);
        }

        public bool CanUserDeleteRows { get; set; } = true;

        /// <summary>Where the row for adding an item is offered (none by default).</summary>
        public GridViewNewRowPosition NewRowPosition { get; set; }

        /// <summary>The cell being worked on (its element, once one is shown).</summary>
        public GridViewCell CurrentCell { get; protected set; }

        public GridViewColumn CurrentColumn
        {
            get => currentCellInfo?.Column;
            set => CurrentCellInfo = new GridViewCellInfo(currentCellInfo?.Item ?? SelectedItem, value);
        }

        public GridViewCellInfo CurrentCellInfo
        {
            get => currentCellInfo;
            set
            {
                currentCellInfo = value;
                CurrentCell = value == null ? null : FindCell(value.Item, value.Column)
                    ?? new GridViewCell { Column = value.Column, DataContext = value.Item, ParentRow = new GridViewRow { Item = value.Item } };
            }
        }

        public event EventHandler<GridViewCellEditEndedEventArgs> CellEditEnded;

        public event EventHandler<GridViewCellValidatingEventArgs> CellValidating;

        public event EventHandler<GridViewCellValidatedEventArgs> CellValidated;

        /// <summary>
        /// This stub has no copy or paste of its own, so it never raises these three clipboard
        /// events, whereas Telerik raises them when cells are copied and pasted.
        /// </summary>
        public event EventHandler<GridViewCellClipboardEventArgs> CopyingCellClipboardContent;

        public event EventHandler<GridViewCellClipboardEventArgs> PastingCellClipboardContent;

        public event EventHandler<GridViewClipboardEventArgs> Pasting;

        /// <summary>Raised before the selected rows are deleted; a handler may cancel.</summary>
        public event EventHandler<GridViewDeletingEventArgs> Deleting;

        /// <summary>Raised after the rows were taken out of the items.</summary>
        public event EventHandler<GridViewDeletedEventArgs> Deleted;

        /// <summary>The selection change, with the rows added to and removed from the selection.</summary>
        public new event EventHandler<SelectionChangeEventArgs> SelectionChanged;

        private bool CanDeleteSelectedItems => CanUserDeleteRows && !IsReadOnly && SelectedItems.Count > 0;

        /// <summary>A key bound to an edit command that can't run now (F2, Enter, Escape) goes on to the other handlers.</summary>
        private static void SetCanExecute(CanExecuteRoutedEventArgs e, bool canExecute)
        {
            e.CanExecute = canExecute;
            e.ContinueRouting = !canExecute;
        }

        /// <summary>Whether the current cell, not being edited, is of an editable bound column.</summary>
        private bool CanBeginCellEdit => !IsReadOnly && CurrentCell?.Column is GridViewBoundColumnBase { IsReadOnly: false } && CurrentCell.EditingElement == null;

        /// <summary>
        /// Deletes the selected rows (the Delete key or <see cref="RadGridViewCommands.Delete"/>):
        /// raises Deleting, and unless a handler cancels, removes the rows from the items source
        /// (or the items) and raises Deleted.
        /// </summary>
        public void DeleteSelectedItems()
        {
            if (!CanDeleteSelectedItems)
            {
                return;
            }

            List<object> items = SelectedItems.Cast<object>().ToList();
            var deleting = new GridViewDeletingEventArgs(items);
            Deleting?.Invoke(this, deleting);
            if (deleting.Cancel)
            {
                return;
            }

            IList source = ItemsSource as IList ?? base.Items;
            foreach (object item in items)
            {
                source.Remove(item);
            }

            Deleted?.Invoke(this, new GridViewDeletedEventArgs(items));
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            SelectionChanged?.Invoke(this, new SelectionChangeEventArgs(e.RemovedItems, e.AddedItems));
        }

        /// <summary>Starts editing the current cell: makes its editing element.</summary>
        public bool BeginEdit()
        {
            if (IsReadOnly || CurrentCell?.Column == null || CurrentCell.Column.IsReadOnly)
            {
                return false;
            }

            object item = CurrentCell.ParentRow?.Item;
            CurrentCell.EditingElement = CurrentCell.Column.CreateCellEditElement(CurrentCell, item);
            if (CurrentCell.EditingElement != null)
            {
                CurrentCell.EditingElement.DataContext = item;
            }

            if (base.Items is IEditableCollectionView editable && item != null && !editable.IsEditingItem)
            {
                editable.EditItem(item);
            }

            return true;
        }

        /// <summary>Validates the editor's value and writes it back; raises the validating, validated and edit-ended events.</summary>
        public bool CommitEdit()
        {
            GridViewCell cell = CurrentCell;
            if (cell?.EditingElement == null)
            {
                return false;
            }

            var column = cell.Column as GridViewBoundColumnBase;
            object oldValue = column?.GetMemberValue(cell.ParentRow?.Item);
            object newValue = column?.GetNewValueFromEditor(cell.EditingElement);
            // A text editor's value is validated as the member's type (a number for a number member), as it is written back.
            if (newValue is string text && oldValue is IConvertible and not string)
            {
                try { newValue = Convert.ChangeType(text, oldValue.GetType()); }
                catch (Exception exception) when (exception is FormatException || exception is InvalidCastException || exception is OverflowException) { }
            }

            var validating = new GridViewCellValidatingEventArgs(cell, cell.ParentRow, oldValue, newValue);
            CellValidating?.Invoke(this, validating);
            if (!validating.IsValid)
            {
                return false;
            }

            IList<string> errors = column?.UpdateSourceWithEditorValue(cell) ?? new List<string>();
            CellValidated?.Invoke(this, new GridViewCellValidatedEventArgs(cell));
            if (errors.Count > 0)
            {
                return false;
            }

            if (base.Items is IEditableCollectionView editable && editable.IsEditingItem)
            {
                editable.CommitEdit();
            }

            cell.EditingElement = null;
            CellEditEnded?.Invoke(this, new GridViewCellEditEndedEventArgs(cell, GridViewEditAction.Commit, oldValue, newValue));
            return true;
        }

        /// <summary>Drops the editor without writing its value.</summary>
        public bool CancelCellEdit()
        {
            GridViewCell cell = CurrentCell;
            if (cell?.EditingElement == null)
            {
                return false;
            }

            cell.EditingElement = null;
            CellEditEnded?.Invoke(this, new GridViewCellEditEndedEventArgs(cell, GridViewEditAction.Cancel, null, null));
            return true;
        }

        /// <summary>Drops the cell editor and the row edit.</summary>
        public bool CancelEdit()
        {
            bool cancelled = CancelCellEdit();
            if (base.Items is IEditableCollectionView editable && editable.IsEditingItem)
            {
                editable.CancelEdit();
                cancelled = true;
            }

            return cancelled;
        }

        /// <summary>
        /// The column argument is ignored, and a row without a generated container is not scrolled
        /// to, whereas Telerik also brings rows that are not yet realized into view and scrolls the
        /// column into view horizontally.
        /// </summary>
        public void ScrollIndexIntoView(int index, GridViewColumn column)
        {
            if (index >= 0 && index < Items.Count && ItemContainerGenerator.ContainerFromIndex(index) is FrameworkElement container)
            {
                container.BringIntoView();
            }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            headerRow = GetTemplateChild("PART_HeaderRow") as Border;
            if (headerRow != null)
            {
                headerRow.Child = CreateRowPanel(null);
            }

            if (GetTemplateChild("PART_NewRow") is ButtonBase newRow)
            {
                newRow.Visibility = NewRowPosition == GridViewNewRowPosition.None ? Visibility.Collapsed : Visibility.Visible;
                newRow.Click += (sender, e) => AddNewItem();
            }
        }

        protected override bool IsItemItsOwnContainerOverride(object item) => item is GridViewRow;

        protected override DependencyObject GetContainerForItemOverride() => new GridViewRow();

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            if (element is GridViewRow row && row != item)
            {
                row.Item = item;
                row.SetCurrentValue(IsSelectedProperty, SelectedItems.Contains(item));
                FillRow(row);
            }
        }

        /// <summary>
        /// A click on a row: ends the edit of another cell, selects the row (Ctrl adds or removes it),
        /// makes the clicked cell current; a double-click then edits that cell.
        /// </summary>
        protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseLeftButtonDown(e);
            var source = e.OriginalSource as DependencyObject;
            GridViewCell cell = source?.ParentOfType<GridViewCell>();
            GridViewRow row = cell?.ParentRow ?? source?.ParentOfType<GridViewRow>();
            if (row == null || ItemsControlFromItemContainer(row) != this)
            {
                return;
            }

            if (cell != CurrentCell && CurrentCell?.EditingElement != null && !CommitEdit())
            {
                e.Handled = true;
                return;
            }

            if ((Keyboard.Modifiers & ModifierKeys.Control) != 0)
            {
                if (SelectedItems.Contains(row.Item))
                {
                    SelectedItems.Remove(row.Item);
                }
                else
                {
                    SelectedItems.Add(row.Item);
                }
            }
            else if (SelectedItems.Count != 1 || !Equals(SelectedItem, row.Item))
            {
                BeginUpdateSelectedItems();
                SelectedItems.Clear();
                SelectedItems.Add(row.Item);
                EndUpdateSelectedItems();
            }

            if (cell != null && cell != CurrentCell)
            {
                CurrentCellInfo = new GridViewCellInfo(row.Item, cell.Column);
            }

            if (!IsKeyboardFocusWithin)
            {
                Focus();
            }

            if (e.ClickCount == 2 && CanBeginCellEdit)
            {
                BeginEdit();
            }
        }

        /// <summary>The new row: ends the edits under way, then adds an item through the items' edit view and selects it.</summary>
        private void AddNewItem()
        {
            if (IsReadOnly || base.Items is not IEditableCollectionView editable)
            {
                return;
            }

            CommitEdit();
            if (editable.IsEditingItem)
            {
                editable.CommitEdit();
            }

            if (editable.CanAddNew)
            {
                object item = editable.AddNew();
                editable.CommitNew();
                SelectedItem = item;
            }
        }

        /// <summary>The shown cell of the item and column, if its row is shown.</summary>
        private GridViewCell FindCell(object item, GridViewColumn column) =>
            (ItemContainerGenerator.ContainerFromItem(item) as GridViewRow)?.Content is Panel panel
                ? panel.Children.OfType<GridViewCell>().FirstOrDefault(cell => cell.Column == column)
                : null;

        /// <summary>Lays out the header row and every shown row anew, once the changes at hand are done.</summary>
        internal void UpdateRowsLater()
        {
            if (rowsUpdatePending)
            {
                return;
            }

            rowsUpdatePending = true;
            Dispatcher.BeginInvoke(new Action(() =>
            {
                rowsUpdatePending = false;
                if (headerRow != null)
                {
                    headerRow.Child = CreateRowPanel(null);
                }

                for (int index = 0; index < base.Items.Count; index++)
                {
                    if (ItemContainerGenerator.ContainerFromIndex(index) is GridViewRow row)
                    {
                        FillRow(row);
                    }
                }
            }));
        }

        /// <summary>A row shows its cells, or its item itself while no column is visible.</summary>
        private void FillRow(GridViewRow row) =>
            row.Content = Columns.Any(column => column.IsVisible) ? CreateRowPanel(row) : row.Item;

        /// <summary>
        /// One cell per visible column in display order (the header row, for a null row, shows the
        /// headers); the columns of all rows share their widths.
        /// </summary>
        private Panel CreateRowPanel(GridViewRow row)
        {
            var panel = new Grid();
            List<GridViewColumn> columns = Columns.Where(column => column.IsVisible).OrderBy(column => column.DisplayIndex).ToList();
            for (int index = 0; index < columns.Count; index++)
            {
                GridViewColumn column = columns[index];
                panel.ColumnDefinitions.Add(new ColumnDefinition
                {
                    SharedSizeGroup = "Column" + index,
                    Width = column.Width.UnitType == GridViewLengthUnitType.Pixel ? new GridLength(column.Width.Value) : GridLength.Auto
                });
                FrameworkElement element;
                if (row == null)
                {
                    element = new ContentPresenter { Content = column.Header };
                }
                else
                {
                    var cell = new GridViewCell { Column = column, ParentRow = row, DataContext = row.Item };
                    cell.Content = column.CreateCellElement(cell, row.Item);
                    element = cell;
                }

                element.Margin = new Thickness(4, 2, 4, 2);
                Grid.SetColumn(element, index);
                panel.Children.Add(element);
            }

            return panel;
        }
    }

    /// <summary>The grid's columns; a column can be looked up by its unique name.</summary>
    public class GridViewColumnCollection : ObservableCollection<GridViewColumn>
    {
        private readonly GridViewDataControl owner;

        public GridViewColumnCollection(GridViewDataControl owner) => this.owner = owner;

        public GridViewColumn this[string uniqueName] => this.FirstOrDefault(column => column.UniqueName == uniqueName);

        protected override void InsertItem(int index, GridViewColumn item)
        {
            item.DataControl = owner;
            if (item.DisplayIndex < 0)
            {
                item.DisplayIndex = index;
            }

            base.InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            this[index].DataControl = null;
            base.RemoveItem(index);
        }
    }

    public class GridViewCell : ContentControl
    {
        private FrameworkElement editingElement;

        public GridViewColumn Column { get; set; }

        public GridViewBoundColumnBase DataColumn => Column as GridViewBoundColumnBase;

        public GridViewDataControl ParentDataControl => Column?.DataControl;

        public GridViewRow ParentRow { get; set; }

        /// <summary>
        /// The editor while the cell is edited. A cell shown in a row shows the editor (focused), and its
        /// own element again once the edit has ended and its handlers have seen the editor.
        /// </summary>
        internal FrameworkElement EditingElement
        {
            get => editingElement;
            set
            {
                editingElement = value;
                if (ParentRow == null || Parent is not Panel)
                {
                    return;
                }

                if (value != null)
                {
                    Content = value;
                    Dispatcher.BeginInvoke(DispatcherPriority.Input, new Action(() =>
                    {
                        if (!value.Focus())
                        {
                            value.MoveFocus(new TraversalRequest(FocusNavigationDirection.First));
                        }
                    }));
                    return;
                }

                Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (editingElement == null)
                    {
                        bool hadFocus = IsKeyboardFocusWithin;
                        Content = Column.CreateCellElement(this, ParentRow.Item);
                        if (hadFocus)
                        {
                            ParentDataControl?.Focus();
                        }
                    }
                }));
            }
        }

        public FrameworkElement GetEditingElement() => EditingElement;

        /// <summary>Leaving the cell while it is edited commits the edit, once the focus has settled (a combo box's list takes it for a moment).</summary>
        protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnIsKeyboardFocusWithinChanged(e);
            if (!IsKeyboardFocusWithin && EditingElement != null)
            {
                Dispatcher.BeginInvoke(DispatcherPriority.Input, new Action(() =>
                {
                    if (!IsKeyboardFocusWithin && EditingElement != null && ParentDataControl?.CurrentCell == this)
                    {
                        ParentDataControl.CommitEdit();
                    }
                }));
            }
        }
    }

    /// <summary>A row of the grid: its item's cells (or the item itself while no column is visible); highlighted while selected.</summary>
    public class GridViewRow : ContentControl
    {
        static GridViewRow() => DefaultStyleKeyProperty.OverrideMetadata(typeof(GridViewRow), new FrameworkPropertyMetadata(typeof(GridViewRow)));

        public object Item { get; set; }
    }

    public class GridViewGroupPanel : ItemsControl { }

    /// <summary>An item of the grid's control panel.</summary>
    public class ControlPanelItemControl : ContentControl { }

    /// <summary>Rows about to be deleted; handlers may cancel.</summary>
    public class GridViewDeletingEventArgs : EventArgs
    {
        public GridViewDeletingEventArgs(IEnumerable<object> items) => Items = items;

        public IEnumerable<object> Items { get; }

        public bool Cancel { get; set; }
    }

    /// <summary>Rows that were deleted.</summary>
    public class GridViewDeletedEventArgs : EventArgs
    {
        public GridViewDeletedEventArgs(IEnumerable<object> items) => Items = items;

        public IEnumerable<object> Items { get; }
    }

    /// <summary>A cell named by its row item and column.</summary>
    public class GridViewCellInfo
    {
        public GridViewCellInfo(object item, GridViewColumn column)
        {
            Item = item;
            Column = column;
        }

        public object Item { get; }

        public GridViewColumn Column { get; }
    }

    public enum GridViewEditAction { Commit, Cancel }

    /// <summary>
    /// Telerik's enum also has Top and Pinned positions; here any value other than None only makes
    /// the template's new-row button visible.
    /// </summary>
    public enum GridViewNewRowPosition { None, Bottom }

    public class GridViewCellEditEndedEventArgs : RadRoutedEventArgs
    {
        public GridViewCellEditEndedEventArgs(GridViewCell cell, GridViewEditAction editAction, object oldData, object newData)
        {
            Cell = cell;
            EditAction = editAction;
            OldData = oldData;
            NewData = newData;
        }

        public GridViewCell Cell { get; }

        public GridViewEditAction EditAction { get; }

        public object OldData { get; }

        public object NewData { get; }
    }

    public class GridViewCellValidatingEventArgs : RadRoutedEventArgs
    {
        public GridViewCellValidatingEventArgs(GridViewCell cell, GridViewRow row, object oldValue, object newValue)
        {
            Cell = cell;
            Row = row;
            OldValue = oldValue;
            NewValue = newValue;
        }

        public GridViewCell Cell { get; }

        public GridViewRow Row { get; }

        public object OldValue { get; }

        public object NewValue { get; set; }

        public bool IsValid { get; set; } = true;

        public string ErrorMessage { get; set; }
    }

    public class GridViewCellValidatedEventArgs : RadRoutedEventArgs
    {
        public GridViewCellValidatedEventArgs(GridViewCell cell) => Cell = cell;

        public GridViewCell Cell { get; }
    }

    public class GridViewCellClipboardEventArgs : EventArgs
    {
        public GridViewCellClipboardEventArgs(GridViewCellInfo cell, object value)
        {
            Cell = cell;
            Value = value;
        }

        public GridViewCellInfo Cell { get; }

        public object Value { get; set; }

        public bool Cancel { get; set; }
    }

    public class GridViewClipboardEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
    }

    public class GridViewColumnEventArgs : EventArgs
    {
        public GridViewColumnEventArgs(GridViewColumn column) => Column = column;

        public GridViewColumn Column { get; }
    }

    public class ColumnWidthChangedEventArgs : GridViewColumnEventArgs
    {
        public ColumnWidthChangedEventArgs(GridViewColumn column) : base(column) { }
    }

    public enum GroupingEventAction { Place, Move, Remove, Sort }

    public class GridViewGroupingEventArgs : EventArgs
    {
        public GridViewGroupingEventArgs(IGroupDescriptor groupDescriptor, int? index, GroupingEventAction action)
        {
            GroupDescriptor = groupDescriptor;
            Index = index;
            Action = action;
        }

        public IGroupDescriptor GroupDescriptor { get; }

        /// <summary>Where the group goes; null when no position is given.</summary>
        public int? Index { get; }

        public GroupingEventAction Action { get; }

        public bool Cancel { get; set; }
    }

    public class GridViewGroupedEventArgs : EventArgs { }

    public class GridViewSortedEventArgs : EventArgs { }

    public class GridViewFilteredEventArgs : EventArgs { }

    public class EditorCreatedEventArgs : EventArgs
    {
        public EditorCreatedEventArgs(GridViewColumn column, FrameworkElement editor)
        {
            Column = column;
            Editor = editor;
        }

        public GridViewColumn Column { get; }

        public FrameworkElement Editor { get; }
    }

    /// <summary>A control that edits a column's filter.</summary>
    public interface IFilteringControl
    {
        bool IsActive { get; set; }

        void Prepare(GridViewColumn column);
    }

    /// <summary>A column's filter: the chosen distinct values and up to two field conditions.</summary>
    public interface IColumnFilterDescriptor : IFilterDescriptor
    {
        GridViewColumn Column { get; }

        /// <summary>Whether any distinct value or field condition is set.</summary>
        bool IsActive { get; }

        IDistinctValuesFilterDescriptor DistinctFilter { get; }

        IFieldFilterDescriptor FieldFilter { get; }
    }

    public interface IDistinctValuesFilterDescriptor
    {
        IEnumerable<object> DistinctValues { get; }

        void AddDistinctValue(object value);
    }

    public interface IFieldFilterDescriptor
    {
        OperatorValueFilterDescriptor Filter1 { get; }

        OperatorValueFilterDescriptor Filter2 { get; }

        FilterCompositionLogicalOperator LogicalOperator { get; set; }
    }

    /// <summary>One field condition; it counts only once a value is set.</summary>
    public class OperatorValueFilterDescriptor
    {
        public FilterOperator Operator { get; set; }

        public object Value { get; set; } = FilterDescriptor.UnsetValue;

        public bool IsCaseSensitive { get; set; }

        public bool IsActive => !ReferenceEquals(Value, FilterDescriptor.UnsetValue);
    }

    internal sealed class ColumnFilterDescriptor : IColumnFilterDescriptor, IDistinctValuesFilterDescriptor, IFieldFilterDescriptor
    {
        private readonly List<object> distinctValues = new List<object>();

        public ColumnFilterDescriptor(GridViewColumn column) => Column = column;

        public GridViewColumn Column { get; }

        public IDistinctValuesFilterDescriptor DistinctFilter => this;

        public IFieldFilterDescriptor FieldFilter => this;

        public bool IsActive => distinctValues.Count > 0 || Filter1.IsActive || Filter2.IsActive;

        public IEnumerable<object> DistinctValues => distinctValues;

        public OperatorValueFilterDescriptor Filter1 { get; } = new OperatorValueFilterDescriptor();

        public OperatorValueFilterDescriptor Filter2 { get; } = new OperatorValueFilterDescriptor();

        public FilterCompositionLogicalOperator LogicalOperator { get; set; }

        public void Clear()
        {
            distinctValues.Clear();
            Filter1.Value = FilterDescriptor.UnsetValue;
            Filter2.Value = FilterDescriptor.UnsetValue;
        }

        public void AddDistinctValue(object value)
        {
            if (!distinctValues.Contains(value))
            {
                distinctValues.Add(value);
            }
        }
    }

    /// <summary>Groups by a column.</summary>
    public class ColumnGroupDescriptor : IGroupDescriptor
    {
        public GridViewColumn Column { get; set; }

        public ListSortDirection? SortDirection { get; set; }
    }

    /// <summary>Sorts by a column.</summary>
    public class ColumnSortDescriptor : ISortDescriptor
    {
        public GridViewColumn Column { get; set; }

        public ListSortDirection SortDirection { get; set; }
    }
}

namespace Telerik.Windows.Data
{
    public interface IFilterDescriptor { }

    public interface IGroupDescriptor { }

    public interface ISortDescriptor { }

    public enum FilterOperator
    {
        IsLessThan,
        IsLessThanOrEqualTo,
        IsEqualTo,
        IsNotEqualTo,
        IsGreaterThanOrEqualTo,
        IsGreaterThan,
        StartsWith,
        EndsWith,
        Contains,
        DoesNotContain,
        IsContainedIn,
        IsNotContainedIn,
        IsNull,
        IsNotNull,
        IsEmpty,
        IsNotEmpty
    }

    public enum FilterCompositionLogicalOperator { And, Or }

    /// <summary>A condition on one member of the items: member, operator, value.</summary>
    public class FilterDescriptor : IFilterDescriptor
    {
        public static readonly object UnsetValue = new object();

        public FilterDescriptor() { }

        public FilterDescriptor(string member, FilterOperator filterOperator, object filterValue)
        {
            Member = member;
            Operator = filterOperator;
            Value = filterValue;
        }

        public string Member { get; set; }

        public FilterOperator Operator { get; set; }

        public object Value { get; set; } = UnsetValue;

        public bool IsCaseSensitive { get; set; }
    }

    /// <summary>Filters joined by And or Or.</summary>
    public class CompositeFilterDescriptor : IFilterDescriptor
    {
        public FilterCompositionLogicalOperator LogicalOperator { get; set; }

        public FilterDescriptorCollection FilterDescriptors { get; } = new FilterDescriptorCollection();
    }

    /// <summary>Groups the items by a member.</summary>
    public class GroupDescriptor : IGroupDescriptor
    {
        public string Member { get; set; }

        public ListSortDirection? SortDirection { get; set; }

        public object DisplayContent { get; set; }
    }

    /// <summary>A collection whose change notifications can be held back and sent as one reset.</summary>
    public class SuspendableObservableCollection<T> : ObservableCollection<T>
    {
        private int suspendCount;
        private bool changedWhileSuspended;

        public void SuspendNotifications() => suspendCount++;

        public void ResumeNotifications()
        {
            if (suspendCount > 0 && --suspendCount == 0 && changedWhileSuspended)
            {
                changedWhileSuspended = false;
                OnCollectionChanged(new System.Collections.Specialized.NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction.Reset));
            }
        }

        protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (suspendCount > 0)
            {
                changedWhileSuspended = true;
                return;
            }

            base.OnCollectionChanged(e);
        }
    }

    public class FilterDescriptorCollection : SuspendableObservableCollection<IFilterDescriptor> { }

    public class GroupDescriptorCollection : SuspendableObservableCollection<IGroupDescriptor> { }

    public class SortDescriptorCollection : SuspendableObservableCollection<ISortDescriptor> { }

    /// <summary>One value of an enumeration, with the name to show for it.</summary>
    public class EnumMemberViewModel
    {
        public EnumMemberViewModel(object value, string name, string displayName, string description)
        {
            Value = value;
            Name = name;
            DisplayName = displayName;
            Description = description;
        }

        public object Value { get; }

        public string Name { get; }

        /// <summary>The member's Display (or Description) attribute text, else its name.</summary>
        public string DisplayName { get; }

        public string Description { get; }

        public override string ToString() => DisplayName;
    }

    /// <summary>Lists the values of an enumeration for binding.</summary>
    public static class EnumDataSource
    {
        public static IEnumerable<EnumMemberViewModel> FromType<TEnum>() => FromType(typeof(TEnum));

        public static IEnumerable<EnumMemberViewModel> FromType(Type enumType)
        {
            Type type = Nullable.GetUnderlyingType(enumType) ?? enumType;
            return type.GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static)
                .Where(field => !field.IsDefined(typeof(BrowsableAttribute), false) || ((BrowsableAttribute)field.GetCustomAttributes(typeof(BrowsableAttribute), false)[0]).Browsable)
                .Select(field =>
                {
                    var display = (System.ComponentModel.DataAnnotations.DisplayAttribute)Attribute.GetCustomAttribute(field, typeof(System.ComponentModel.DataAnnotations.DisplayAttribute));
                    var description = (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
                    string displayName = display?.GetName() ?? description?.Description ?? field.Name;
                    return new EnumMemberViewModel(field.GetValue(null), field.Name, displayName, display?.GetDescription() ?? description?.Description);
                })
                .ToList();
        }
    }
}
