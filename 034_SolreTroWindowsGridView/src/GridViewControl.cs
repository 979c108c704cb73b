/*
 * Extends the Telerik RadGridView with file export, switchable spreadsheet-style editing, a
 * year/month/day grouping hierarchy and custom filter editor for fuzzy-date columns, and a
 * group-panel hint whose tooltip turns on only when its text is cut off. The constructor wires the
 * commands and grid events. Filter and group collection changes, the Filtered event, Loaded and
 * the four summary flags all lead to UpdateSummaries, which rebuilds the "Filtered By" and
 * "Grouped By" texts and the footer visibility. Filter text combines the descriptor tree with a
 * per-member cache of IsEqualTo values, which the Filtered event's Added and Removed collections
 * keep current and which is emptied once no filter descriptors remain. Much of the filter
 * inspection reads members by name through reflection, so descriptor shapes without those members
 * just add nothing.
 */
using System.IO;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using SolreTro.DataTypes;
using SolreTro.Windows.Dialogs;
using SolreTro.Windows.Input;
using SolreTro.Windows.Controls;
using SolreTro.Extensions;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.Model;
using GridViewColumn = Telerik.Windows.Controls.GridViewColumn;
using SolreTro.Windows.GridView.Behaviors;
using SolreTro.Windows.GridView.Reordering;
using GridViewFuzzyDateColumn = SolreTro.Windows.GridView.GridViewFuzzyDateColumn;
using System.Windows.Threading;
using System.Text;
using System.Globalization;
using System.Collections;
using System.Collections.Specialized;
using dto = SolreTro.DataTypes.Dto;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using SolreTro.Windows.GridView.ViewModels;

namespace SolreTro.Windows.GridView {
    public class GridViewControl : RadGridView {
        public GridViewControl() {
            // The constructor assigns default commands through the dependency properties, so a
            // binding or setter that replaces them also replaces this behaviour. The export
            // commands can always execute. The delete command's CanExecute reads CanUserDeleteRows
            // each time it is queried.
            ExportToXlsxCommand = new RelayCommand(ExportToXlsxCommandHandler, o => true);
            ExportToCsvCommand = new RelayCommand(ExportToCsvCommandHandler, o => true);
            ExportCommand = new RelayCommand(ExportCommandHandler, o => true);
            DeleteCommand = new RelayCommand(DeleteCommandHandler, o => this.CanUserDeleteRows);

            // Both helpers take this grid and are switched together by SetExcelEditing. They are
            // created here so they exist before any change to UseExcelEditing reaches its
            // callback.
            this.excelEditingGridView = new ExcelEditingGridView(this);
            this.cellClipboardService = new GridViewCellClipboardService(this);
            this.EnableMouseWheelScaling = true;
            // This handler puts a fuzzy-date editor into the field filter of fuzzy-date columns.
            // The Grouping handler turns a dropped fuzzy-date column into three grouping levels.
            FieldFilterEditorCreated += GridViewControl_FieldFilterEditorCreated;
            Grouping += GridViewControl_Grouping;
            Loaded += GridViewControl_Loaded;
            SizeChanged += GridViewControl_SizeChanged;
            // The Filtered arguments are passed on as a plain object because the cache update
            // reads their Added and Removed members by name.
            Filtered += (_, args) => GridViewControl_Filtered(args);
            // Listening to the descriptor collections keeps the summaries current when filters or
            // groups change in code as well as through the UI.
            FilterDescriptors.CollectionChanged += GridViewControl_FilterDescriptorsChanged;
            GroupDescriptors.CollectionChanged += GridViewControl_GroupDescriptorsChanged;
        }

        /// <summary>
        /// These command properties have no metadata, so they stay null until the constructor
        /// assigns the default RelayCommands.
        /// </summary>
        public static readonly DependencyProperty ExportToXlsxCommandProperty = DependencyProperty.Register(
            nameof(ExportToXlsxCommand),
            typeof(ICommand),
            typeof(GridViewControl));

        public static readonly DependencyProperty ExportToCsvCommandProperty = DependencyProperty.Register(
            nameof(ExportToCsvCommand),
            typeof(ICommand),
            typeof(GridViewControl));

        public static readonly DependencyProperty ExportCommandProperty = DependencyProperty.Register(
            nameof(ExportCommand),
            typeof(ICommand),
            typeof(GridViewControl));

        /// <summary>
        /// The default is false and the callback runs only when the value changes, so
        /// SetExcelEditing is not called for the default value. Only an explicit change reaches the
        /// two helpers.
        /// </summary>
        public static readonly DependencyProperty UseExcelEditingProperty = DependencyProperty.Register(
           nameof(UseExcelEditing),
           typeof(bool),
           typeof(GridViewControl),
           new FrameworkPropertyMetadata(OnUseExcelEditingPropertyChanged));

        /// <summary>
        /// When true, ExportFileCompleted returns before showing the confirmation window.
        /// </summary>
        public static readonly DependencyProperty HideFileExportConfirmationProperty =
            DependencyProperty.Register(nameof(HideFileExportConfirmation), typeof(bool), typeof(GridViewControl));

        /// <summary>
        /// When true, OptionToOpenFile is set to false on the exported-file view model.
        /// </summary>
        public static readonly DependencyProperty HideFileExportOpenOptionProperty =
            DependencyProperty.Register(nameof(HideFileExportOpenOption), typeof(bool),
                typeof (GridViewControl));
        /// <summary>
        /// Changes are passed to RowReorderBehavior.SetIsEnabled for this grid. This class has no
        /// CLR wrapper for this property, so code reads and writes it through GetValue and
        /// SetValue.
        /// </summary>
        public static readonly DependencyProperty AllowRowReorderProperty = DependencyProperty.Register(
            "AllowRowReorder", typeof(bool), typeof(GridViewControl), new FrameworkPropertyMetadata(OnAllowRowReorderPropertyChanged));

        /// <summary>
        /// The callback ignores owners that are not a GridViewControl and values that are not a
        /// bool. A bool is passed straight to SetExcelEditing.
        /// </summary>
        private static void OnUseExcelEditingPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            GridViewControl gridViewControl = d as GridViewControl;
            if (gridViewControl != null) {
                var newValue = e.NewValue;
                if (newValue is bool) {
                    var value = (bool)newValue;
                    gridViewControl.SetExcelEditing(value);
                }
            }
        }
        public static readonly DependencyProperty DeleteCommandProperty = DependencyProperty.Register(
            nameof(DeleteCommand),
            typeof(ICommand),
            typeof(GridViewControl));

        /// <summary>
        /// The four summary flags share OnSummaryOptionChanged, so toggling any of them recomputes
        /// the footer visibility and may save the layout.
        /// </summary>
        public static readonly DependencyProperty AllowFilterSummaryProperty = DependencyProperty.Register(
            nameof(AllowFilterSummary),
            typeof(bool),
            typeof(GridViewControl),
            new PropertyMetadata(false, OnSummaryOptionChanged));

        public static readonly DependencyProperty AllowGroupingSummaryProperty = DependencyProperty.Register(
            nameof(AllowGroupingSummary),
            typeof(bool),
            typeof(GridViewControl),
            new PropertyMetadata(false, OnSummaryOptionChanged));

        public static readonly DependencyProperty IsFilterSummaryVisibleProperty = DependencyProperty.Register(
            nameof(IsFilterSummaryVisible),
            typeof(bool),
            typeof(GridViewControl),
            new PropertyMetadata(false, OnSummaryOptionChanged));

        public static readonly DependencyProperty IsGroupingSummaryVisibleProperty = DependencyProperty.Register(
            nameof(IsGroupingSummaryVisible),
            typeof(bool),
            typeof(GridViewControl),
            new PropertyMetadata(false, OnSummaryOptionChanged));

        /// <summary>
        /// The raw summary texts are empty when nothing is filtered or grouped. The display texts
        /// add a prefix and a "not filtered" or "not grouped" placeholder. All four are written
        /// only by UpdateSummaries through their private setters.
        /// </summary>
        public static readonly DependencyProperty FilterSummaryTextProperty = DependencyProperty.Register(
            nameof(FilterSummaryText),
            typeof(string),
            typeof(GridViewControl),
            new PropertyMetadata(string.Empty));

        public static readonly DependencyProperty GroupingSummaryTextProperty = DependencyProperty.Register(
            nameof(GroupingSummaryText),
            typeof(string),
            typeof(GridViewControl),
            new PropertyMetadata(string.Empty));

        public static readonly DependencyProperty FilterSummaryDisplayTextProperty = DependencyProperty.Register(
            nameof(FilterSummaryDisplayText),
            typeof(string),
            typeof(GridViewControl),
            new PropertyMetadata(string.Empty));

        public static readonly DependencyProperty GroupingSummaryDisplayTextProperty = DependencyProperty.Register(
            nameof(GroupingSummaryDisplayText),
            typeof(string),
            typeof(GridViewControl),
            new PropertyMetadata(string.Empty));

        /// <summary>
        /// UpdateSummaries sets this to true when either summary is both allowed and visible. For
        /// example, AllowFilterSummary true with IsFilterSummaryVisible false, plus grouping not
        /// allowed, gives false.
        /// </summary>
        public static readonly DependencyProperty IsSummaryFooterVisibleProperty = DependencyProperty.Register(
            nameof(IsSummaryFooterVisible),
            typeof(bool),
            typeof(GridViewControl),
            new PropertyMetadata(false));

        public ICommand ExportToXlsxCommand {
            get { return (ICommand)GetValue(ExportToXlsxCommandProperty); }
            set { SetValue(ExportToXlsxCommandProperty, value); }
        }

        public ICommand ExportToCsvCommand {
            get { return (ICommand)GetValue(ExportToCsvCommandProperty); }
            set { SetValue(ExportToCsvCommandProperty, value); }
        }

        public ICommand ExportCommand {
            get { return (ICommand)GetValue(ExportCommandProperty); }
            set { SetValue(ExportCommandProperty, value); }
        }

        public ICommand DeleteCommand {
            get { return (ICommand)GetValue(DeleteCommandProperty); }
            set { SetValue(DeleteCommandProperty, value); }
        }

        public bool AllowFilterSummary {
            get { return (bool)GetValue(AllowFilterSummaryProperty); }
            set { SetValue(AllowFilterSummaryProperty, value); }
        }

        public bool AllowGroupingSummary {
            get { return (bool)GetValue(AllowGroupingSummaryProperty); }
            set { SetValue(AllowGroupingSummaryProperty, value); }
        }

        public bool IsFilterSummaryVisible {
            get { return (bool)GetValue(IsFilterSummaryVisibleProperty); }
            set { SetValue(IsFilterSummaryVisibleProperty, value); }
        }

        public bool IsGroupingSummaryVisible {
            get { return (bool)GetValue(IsGroupingSummaryVisibleProperty); }
            set { SetValue(IsGroupingSummaryVisibleProperty, value); }
        }

        public string FilterSummaryText {
            get { return (string)GetValue(FilterSummaryTextProperty); }
            private set { SetValue(FilterSummaryTextProperty, value); }
        }

        public string GroupingSummaryText {
            get { return (string)GetValue(GroupingSummaryTextProperty); }
            private set { SetValue(GroupingSummaryTextProperty, value); }
        }

        public string FilterSummaryDisplayText {
            get { return (string)GetValue(FilterSummaryDisplayTextProperty); }
            private set { SetValue(FilterSummaryDisplayTextProperty, value); }
        }

        public string GroupingSummaryDisplayText {
            get { return (string)GetValue(GroupingSummaryDisplayTextProperty); }
            private set { SetValue(GroupingSummaryDisplayTextProperty, value); }
        }

        public bool IsSummaryFooterVisible {
            get { return (bool)GetValue(IsSummaryFooterVisibleProperty); }
            private set { SetValue(IsSummaryFooterVisibleProperty, value); }
        }

        /// <summary>
        /// Each access looks up the resource again through GetGridText and falls back to the
        /// English literal when the resource is missing or blank.
        /// </summary>
        public string ColumnsTabHeaderText => GetGridText("ColumnsTabHeader", "Columns");

        public string SettingsTabHeaderText => GetGridText("SettingsTabHeader", "Settings");

        public string ShowFilterSummarySettingText => GetGridText("ShowFilterSummarySettingText", "Show Filter Summary");
        public string ShowGroupingSummarySettingText => GetGridText("ShowGroupingSummarySettingText", "Show Grouping Summary");

        /// <summary>
        /// The value is passed on only when the owner is a GridViewControl and the new value is a
        /// bool.
        /// </summary>
        private static void OnAllowRowReorderPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            if (d is GridViewControl gridControl) {
                if (e.NewValue is bool value) {
                    RowReorderBehavior.SetIsEnabled(gridControl, value);
                }
            }
        }

        /// <summary>
        /// Summaries are rebuilt on every change. The layout is saved only after the control has
        /// loaded and layout persistence is enabled for it, so values set before Loaded never
        /// trigger a save.
        /// </summary>
        private static void OnSummaryOptionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            if (d is GridViewControl gridViewControl) {
                gridViewControl.UpdateSummaries();
                if (gridViewControl.IsLoaded && GridViewLayoutPersistence.GetEnabled(gridViewControl)) {
                    GridViewLayoutPersistence.SaveLayoutNow(gridViewControl);
                }
            }
        }

        public bool UseExcelEditing {
            get { return (bool)GetValue(UseExcelEditingProperty); }
            set { SetValue(UseExcelEditingProperty, value); }
        }

        public bool HideFileExportConfirmation {
            get { return (bool)GetValue(HideFileExportConfirmationProperty); }
            set { SetValue(HideFileExportConfirmationProperty, value); }
        }

        public bool HideFileExportOpenOption {
            get { return (bool)GetValue(HideFileExportOpenOptionProperty); }
            set { SetValue(HideFileExportOpenOptionProperty, value); }
        }

        /// <summary>
        /// This keeps the editing helper and the clipboard service in the same state.
        /// UseExcelEditing calls it, and code can also call it directly without changing the
        /// property.
        /// </summary>
        public void SetExcelEditing(bool useEditing) {
            this.excelEditingGridView.IsEnabled = useEditing;
            this.cellClipboardService.IsEnabled = useEditing;
        }

        /// <summary>
        /// The parameterless overloads use DefaultExportOptions: the current Items, auto-fitted
        /// column widths and column headers.
        /// </summary>
        public Workbook GetGridViewAsWorkbook() {
            return this.GetGridViewAsWorkbook(this.DefaultExportOptions());
        }

        /// <summary>
        /// The options are passed through unchanged. Unlike the worksheet overload, this one does
        /// not replace null options with the defaults.
        /// </summary>
        public Workbook GetGridViewAsWorkbook(GridViewDocumentExportOptions gridViewDocumentExportOptions) {
            return this.ExportToWorkbook(gridViewDocumentExportOptions);
        }

        public Worksheet GetGridViewAsWorkSheet() {
            return this.GetGridViewAsWorkSheet(this.DefaultExportOptions());
        }

        /// <summary>
        /// Null options fall back to the defaults here. The first sheet is returned, and the result
        /// is null if that sheet is not a Worksheet.
        /// </summary>
        public Worksheet GetGridViewAsWorkSheet(GridViewDocumentExportOptions gridViewDocumentExportOptions) {
            return this.ExportToWorkbook(gridViewDocumentExportOptions ?? this.DefaultExportOptions()).Sheets[0] as Worksheet;
        }

        /// <summary>
        /// Exports CSV to memory without a dialog, and the caller owns the returned stream. With no
        /// items, the result has Count 0, the "nothing to export" message and no stream. This
        /// method assigns Count only on that empty path.
        /// </summary>
        public GridViewExportResult ExportToCsv() {
            var result = new GridViewExportResult();

            if (this.Items.IsEmpty) {
                result.Count = 0;
                result.ErrorMessage = Properties.Resources.ThereisntanythingtoexportText;
                return result;
            }

            result.Stream = new MemoryStream();

            var gridViewDocumentExportOptions = new GridViewExportOptions() {
                Items = this.Items,
                Format = ExportFormat.Csv,
                ShowColumnHeaders = true,
            };

            this.Export(result.Stream, gridViewDocumentExportOptions);

            return result;
        }

        /// <summary>
        /// A public entry point into the same path the XLSX command runs. The handler ignores its
        /// parameter, so null is fine.
        /// </summary>
        public void ExportGridToXlsx() {
            this.ExportToXlsxCommandHandler(null);
        }

        /// <summary>
        /// Steps: alert and stop when there are no items; show the save dialog; on OK, show the
        /// wait cursor, write the file, show the completion window. An IOException while opening or
        /// writing, such as a file held open elsewhere, shows the file-in-use alert instead.
        /// </summary>
        private void ExportToXlsxCommandHandler(object parameter) {
            if (this.Items.IsEmpty) {
                WrappedRadWindow.Alert(Properties.Resources.ThereisntanythingtoexportText);
                return;
            }

            // Owner is the parent only when that parent is a ContentControl. Otherwise it is null
            // and the dialog has no owner to centre on.
            var saveFileDialog = new RadSaveFileDialog() {
                Owner = this.Parent as ContentControl,
                DialogStartupLocation = WindowStartupLocation.CenterOwner,
                Filter = "Excel files (*.xlsx)|*.xlsx"
            };

            saveFileDialog.ShowDialog();

            // DialogResult is nullable. Null or false both mean the user cancelled, and nothing is
            // written.
            if (saveFileDialog.DialogResult != null && (bool)saveFileDialog.DialogResult) {
                // The finally block resets the cursor whether the export succeeds, hits an
                // IOException, or throws something else that propagates.
                Mouse.OverrideCursor = Cursors.Wait;
                try {
                    var fileExported = new FileExportedViewModel() {
                        FilePath = saveFileDialog.FileName
                    };
                    using (Stream stream = saveFileDialog.OpenFile()) {
                        this.ExportToXlsx(stream, this.DefaultExportOptions());
                    }
                    // The cursor is cleared before the modal confirmation window opens, so that
                    // window does not show the wait cursor.
                    Mouse.OverrideCursor = null;
                    // This runs after the using block has disposed the stream, so the file is
                    // already closed when the user is offered to open it.
                    ExportFileCompleted(fileExported);
                }
                catch (IOException) {
                    WrappedRadWindow.Alert(Properties.Resources.FileInUseExportText);
                }
                finally {
                    Mouse.OverrideCursor = null;
                }
            }
        }

        /// <summary>
        /// A new options object is built on each call, so changes a caller makes to the returned
        /// options do not affect later exports.
        /// </summary>
        private GridViewDocumentExportOptions DefaultExportOptions() {
            return new GridViewDocumentExportOptions() {
                Items = this.Items,
                AutoFitColumnsWidth = true,
                ShowColumnHeaders = true
            };
        }

        public void ExportGridToCsv() {
            this.ExportToCsvCommandHandler(null);
        }

        /// <summary>
        /// Follows the same flow as the XLSX handler, but writes through Export with CSV format and
        /// column headers. Here the cursor is reset only in the finally block, after the completion
        /// window has closed.
        /// </summary>
        private void ExportToCsvCommandHandler(object parameter) {
            if (this.Items.IsEmpty) {
                WrappedRadWindow.Alert(Properties.Resources.ThereisntanythingtoexportText);
                return;
            }

            var saveFileDialog = new RadSaveFileDialog() {
                Owner = this.Parent as ContentControl,
                DialogStartupLocation = WindowStartupLocation.CenterOwner,
                Filter = "Csv File (*.csv)|*.csv"
            };

            saveFileDialog.ShowDialog();

            // This is the same test as the XLSX handler: null or false means the user cancelled.
            if (saveFileDialog.DialogResult ?? false) {
                Mouse.OverrideCursor = Cursors.Wait;
                try {
                    var fileExported = new FileExportedViewModel() {
                        FilePath = saveFileDialog.FileName
                    };
                    using (Stream stream = saveFileDialog.OpenFile()) {
                        var gridViewDocumentExportOptions = new GridViewExportOptions() {
                            Items = this.Items,
                            Format = ExportFormat.Csv,
                            ShowColumnHeaders = true,
                        };

                        this.Export(stream, gridViewDocumentExportOptions);
                    }
                    ExportFileCompleted(fileExported);
                }
                catch (IOException) {
                    WrappedRadWindow.Alert(Properties.Resources.FileInUseExportText);
                }
                finally {
                    Mouse.OverrideCursor = null;
                }
            }
        }

        /// <summary>
        /// After the same empty check, the work is handed to ExportGridViewControl.
        /// </summary>
        private void ExportCommandHandler(object parameter) {
            if (this.Items.IsEmpty) {
                WrappedRadWindow.Alert(Properties.Resources.ThereisntanythingtoexportText);
                return;
            }

            this.ExportGridViewControl();
        }

        /// <summary>
        /// Deletion works only when ItemsSource is an ObservableCollection&lt;IViewModelBase&gt;;
        /// otherwise nothing happens. Each selected item must be an IViewModelBase, or the foreach
        /// cast throws InvalidCastException. The selection is copied first because removing items
        /// from the source changes SelectedItems while it would be enumerated.
        /// </summary>
        private void DeleteCommandHandler(object obj) {
            var items = this.ItemsSource as ObservableCollection<IViewModelBase>;
            if (items != null) {
                var toDelete = new ObservableCollection<IViewModelBase>();
                foreach (IViewModelBase item in this.SelectedItems) {
                    toDelete.Add(item);
                }
                foreach (var itemToDelete in toDelete) {
                    items.Remove(itemToDelete);
                }
            }
        }

        /// <summary>
        /// The view model is marked complete and given its open option even when the confirmation
        /// is hidden. The window is modal and owned by the application's main window when there is
        /// one.
        /// </summary>
        private void ExportFileCompleted(FileExportedViewModel fileExported) {
            fileExported.ProcessComplete = true;
            fileExported.OptionToOpenFile = !HideFileExportOpenOption;

            if (this.HideFileExportConfirmation) {
                return;
            }

            var fileExportedWindow = new GridViewFileExportWindow {
                Owner = Application.Current?.MainWindow,
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
                DataContext = fileExported,
            };
            fileExportedWindow.ShowDialog();
        }

        /// <summary>
        /// Applies only to fuzzy-date columns whose editor is a FrameworkElement with a non-null
        /// DataContext. That DataContext is the filter descriptor view model, and its Value seeds
        /// the replacement editor.
        /// </summary>
        private void GridViewControl_FieldFilterEditorCreated(object sender, EditorCreatedEventArgs e) {
            if (e?.Column is not GridViewFuzzyDateColumn || e.Editor is not FrameworkElement editor) {
                return;
            }

            if (editor.DataContext is not { } filterDescriptorViewModel) {
                return;
            }

            // The new editor keeps the original DataContext, so bindings in it still reach the
            // same filter view model. Time entry and display are turned off, so only the date part
            // is edited.
            var fuzzyDateEditor = new FuzzyDate {
                ShouldAllowTime = false,
                IsTimeDisplayed = false,
                ShowUnknownDateQualifiers = true,
                DataContext = filterDescriptorViewModel,
                FuzzyDateTimeOffset = FuzzyDateFilterValueUtility.CreateFuzzyDateFromFilterValue(
                    FuzzyDateFilterValueUtility.GetPropertyValue(filterDescriptorViewModel, "Value")
                )
            };

            // The sync is attached before the swap, and it pushes the editor's starting value into
            // the filter at once. The replacement then takes the original editor's place among its
            // parent's children.
            AttachFuzzyDateFilterSync(fuzzyDateEditor, filterDescriptorViewModel);
            ReplaceEditorInVisualTree(editor, fuzzyDateEditor);
        }

        /// <summary>
        /// Only a Place action on a fuzzy-date column is expanded. The flag stops this handler from
        /// expanding the descriptors it inserts itself, should those inserts raise Grouping again.
        /// </summary>
        private void GridViewControl_Grouping(object sender, GridViewGroupingEventArgs e) {
            if (this.isApplyingProgrammaticFuzzyGrouping || e?.Action != GroupingEventAction.Place) {
                return;
            }

            var desiredDescriptors = CreateFuzzyDateHierarchyDescriptors(e.GroupDescriptor);
            if (desiredDescriptors == null || desiredDescriptors.Count == 0) {
                return;
            }

            // The drop is cancelled as soon as the column maps to a hierarchy, so the single
            // column descriptor is never added. If all three levels already exist, the drop does
            // nothing.
            e.Cancel = true;
            var missingDescriptors = GetMissingFuzzyDateHierarchyDescriptors(this.GroupDescriptors?.Cast<IGroupDescriptor>(), desiredDescriptors);
            if (missingDescriptors == null || missingDescriptors.Count == 0) {
                return;
            }

            // A null Index appends at the end. For example, with grouping [A] and a drop at index
            // 1, Year goes to 1, Month to 2 and Day to 3, keeping the levels in order.
            int insertIndex = e.Index ?? this.GroupDescriptors.Count;
            try {
                this.isApplyingProgrammaticFuzzyGrouping = true;
                foreach (var hierarchyDescriptor in missingDescriptors) {
                    this.GroupDescriptors.Insert(insertIndex++, hierarchyDescriptor);
                }
            }
            finally {
                this.isApplyingProgrammaticFuzzyGrouping = false;
            }
        }

        /// <summary>
        /// Two layers of listening keep the filter value in step. One watches FuzzyDateTimeOffset
        /// on the editor for the value being replaced. The other watches PropertyChanged on the
        /// value object itself, when it supports it, so edits made inside the same instance are
        /// pushed too.
        /// </summary>
        private static void AttachFuzzyDateFilterSync(
            FuzzyDate fuzzyDateEditor,
            object filterDescriptorViewModel)
        {
            if (fuzzyDateEditor == null || filterDescriptorViewModel == null)
            {
                return;
            }

            // Both lambdas capture this variable. It records which value object currently holds
            // the inner handler, so that handler can be removed when the value is replaced or the
            // editor unloads.
            INotifyPropertyChanged currentValueInpc = null;
            PropertyChangedEventHandler currentValueChangedHandler = (s, a) =>
            {
                // A null or empty PropertyName is the INotifyPropertyChanged signal that all
                // properties changed, so it also pushes the value. Changes to any other named
                // property are ignored.
                if (a == null ||
                    string.IsNullOrEmpty(a.PropertyName) ||
                    a.PropertyName == "DateQualifier" ||
                    a.PropertyName == "DateTimeOffset" ||
                    a.PropertyName == "TimeQualifier" ||
                    a.PropertyName == "Year" ||
                    a.PropertyName == "Month" ||
                    a.PropertyName == "Day")
                {
                    FuzzyDateFilterValueUtility.TrySetFilterValue(filterDescriptorViewModel, fuzzyDateEditor.FuzzyDateTimeOffset);
                }
            };

            // Handlers added through DependencyPropertyDescriptor.AddValueChanged stay referenced
            // until they are removed, which is why the Unloaded handler removes this one.
            DependencyPropertyDescriptor valueDescriptor = DependencyPropertyDescriptor.FromProperty(FuzzyDate.FuzzyDateTimeOffsetProperty, typeof(FuzzyDate));
            // Each time the editor's value changes: unhook the previous value object, hook the new
            // one if it supports INotifyPropertyChanged, then write the value into the filter
            // descriptor.
            EventHandler valueChangedHandler = (_sender, _args) =>
            {
                if (currentValueInpc != null)
                {
                    currentValueInpc.PropertyChanged -= currentValueChangedHandler;
                    currentValueInpc = null;
                }

                if (fuzzyDateEditor.FuzzyDateTimeOffset is INotifyPropertyChanged inpc)
                {
                    currentValueInpc = inpc;
                    currentValueInpc.PropertyChanged += currentValueChangedHandler;
                }

                FuzzyDateFilterValueUtility.TrySetFilterValue(filterDescriptorViewModel, fuzzyDateEditor.FuzzyDateTimeOffset);
            };
            valueDescriptor?.AddValueChanged(fuzzyDateEditor, valueChangedHandler);

            // Unloading removes both the descriptor handler and the handler on the current value
            // object.
            fuzzyDateEditor.Unloaded += (s, e) =>
            {
                valueDescriptor?.RemoveValueChanged(fuzzyDateEditor, valueChangedHandler);

                if (currentValueInpc != null)
                {
                    currentValueInpc.PropertyChanged -= currentValueChangedHandler;
                }
            };

            // The first call hooks the starting value object and copies it into the filter, so the
            // filter and the editor agree from the start.
            valueChangedHandler(null, EventArgs.Empty);
        }

        /// <summary>
        /// Tries three parent kinds in turn. A Panel keeps the same child index, so layout order is
        /// kept. A ContentControl gets new Content. A Decorator gets a new Child. Any other parent,
        /// or a null Parent, leaves the original editor in place.
        /// </summary>
        private static void ReplaceEditorInVisualTree(FrameworkElement originalEditor, FrameworkElement replacementEditor) {
            if (originalEditor?.Parent is Panel parentPanel) {
                var index = parentPanel.Children.IndexOf(originalEditor);
                if (index >= 0) {
                    parentPanel.Children.RemoveAt(index);
                    parentPanel.Children.Insert(index, replacementEditor);
                    return;
                }
            }

            if (originalEditor?.Parent is ContentControl contentControl) {
                contentControl.Content = replacementEditor;
                return;
            }

            if (originalEditor?.Parent is Decorator decorator) {
                decorator.Child = replacementEditor;
            }
        }

        /// <summary>
        /// Returns null unless the descriptor is a ColumnGroupDescriptor on a fuzzy-date column
        /// with a non-blank SortMemberPath. All three levels use the column's sort direction, with
        /// Ascending when none is set. Example: SortMemberPath "Birth.DateTimeOffset" gives members
        /// "Birth.GroupYearKey", "Birth.GroupMonthKey" and "Birth.GroupDayKey".
        /// </summary>
        public static IReadOnlyList<GroupDescriptor> CreateFuzzyDateHierarchyDescriptors(IGroupDescriptor groupDescriptor) {
            if (groupDescriptor is not ColumnGroupDescriptor columnGroupDescriptor ||
                columnGroupDescriptor.Column is not GridViewFuzzyDateColumn fuzzyDateColumn ||
                string.IsNullOrWhiteSpace(fuzzyDateColumn.SortMemberPath)) {
                return null;
            }

            var sortDirection = columnGroupDescriptor.SortDirection ?? ListSortDirection.Ascending;
            var basePath = GetFuzzyDateMemberPath(fuzzyDateColumn.SortMemberPath);
            return new[] {
                new GroupDescriptor {
                    Member = basePath + ".GroupYearKey",
                    SortDirection = sortDirection,
                    DisplayContent = GetFuzzyDateHierarchyDescriptorDisplayContent("GroupYearKey")
                },
                new GroupDescriptor {
                    Member = basePath + ".GroupMonthKey",
                    SortDirection = sortDirection,
                    DisplayContent = GetFuzzyDateHierarchyDescriptorDisplayContent("GroupMonthKey")
                },
                new GroupDescriptor {
                    Member = basePath + ".GroupDayKey",
                    SortDirection = sortDirection,
                    DisplayContent = GetFuzzyDateHierarchyDescriptorDisplayContent("GroupDayKey")
                }
            };
        }

        /// <summary>
        /// The level is picked from the member's ending, compared case-sensitively. An unknown
        /// ending, or a blank label resource, returns null, which callers treat as "try the next
        /// fallback". The column part of the text comes from a fixed resource, not from the grouped
        /// column's header.
        /// </summary>
        public static string GetFuzzyDateHierarchyDescriptorDisplayContent(string memberPath) {
            if (string.IsNullOrWhiteSpace(memberPath)) {
                return null;
            }

            var levelLabel = memberPath.EndsWith("GroupYearKey", StringComparison.Ordinal)
                ? Properties.Resources.FuzzyDateGroupingYearLabel
                : memberPath.EndsWith("GroupMonthKey", StringComparison.Ordinal)
                    ? Properties.Resources.FuzzyDateGroupingMonthLabel
                    : memberPath.EndsWith("GroupDayKey", StringComparison.Ordinal)
                        ? Properties.Resources.FuzzyDateGroupingDayLabel
                        : null;

            if (string.IsNullOrWhiteSpace(levelLabel)) {
                return null;
            }

            return string.Format(
                CultureInfo.CurrentCulture,
                Properties.Resources.FuzzyDateGroupingDisplayContentFormat,
                Properties.Resources.FuzzyDateGroupingColumnDisplayName,
                levelLabel);
        }

        /// <summary>
        /// Example: "Birth.DateTimeOffset" becomes "Birth". "Birth" and "Birth.datetimeoffset" come
        /// back unchanged, because the suffix check is ordinal and case-sensitive.
        /// </summary>
        private static string GetFuzzyDateMemberPath(string sortMemberPath) {
            if (string.IsNullOrWhiteSpace(sortMemberPath)) {
                return sortMemberPath;
            }

            const string suffix = ".DateTimeOffset";
            if (!sortMemberPath.EndsWith(suffix, StringComparison.Ordinal)) {
                return sortMemberPath;
            }

            return sortMemberPath.Substring(0, sortMemberPath.Length - suffix.Length);
        }

        /// <summary>
        /// Existing descriptors are compared by Member, case-sensitively. Only GroupDescriptor
        /// instances count, so a ColumnGroupDescriptor on the same column never marks a level as
        /// present. Null desired entries are dropped. Example: existing {"Birth.GroupYearKey"}
        /// returns the Month and Day descriptors, in their original order.
        /// </summary>
        public static IReadOnlyList<GroupDescriptor> GetMissingFuzzyDateHierarchyDescriptors(
            IEnumerable<IGroupDescriptor> existingDescriptors,
            IReadOnlyList<GroupDescriptor> desiredDescriptors) {
            if (desiredDescriptors == null || desiredDescriptors.Count == 0) {
                return Array.Empty<GroupDescriptor>();
            }

            var existingMembers = new HashSet<string>(StringComparer.Ordinal);
            if (existingDescriptors != null) {
                foreach (var descriptor in existingDescriptors) {
                    if (descriptor is GroupDescriptor group && !string.IsNullOrWhiteSpace(group.Member)) {
                        existingMembers.Add(group.Member);
                    }
                }
            }

            return desiredDescriptors
                .Where(descriptor => descriptor != null && !existingMembers.Contains(descriptor.Member))
                .ToList();
        }

        /// <summary>
        /// The hint TextBlock belongs to the old panel's template, so it is detached before
        /// anything else. A new panel that is already loaded is set up at once; otherwise its
        /// Loaded event does it.
        /// </summary>
        protected override void OnGroupPanelChanged(GridViewGroupPanel oldPanel, GridViewGroupPanel newPanel) {
            base.OnGroupPanelChanged(oldPanel, newPanel);

            if (oldPanel != null) {
                oldPanel.Loaded -= this.GroupPanel_Loaded;
            }

            this.DetachGroupPanelHintTextBlock();

            if (newPanel == null) {
                return;
            }

            newPanel.Loaded += this.GroupPanel_Loaded;
            if (newPanel.IsLoaded) {
                this.ConfigureGroupPanelHintTextBlock(newPanel);
            }
        }

        /// <summary>
        /// Summaries are computed again on load, and the hint's available width is recalculated on
        /// load and on every resize, because it depends on ActualWidth.
        /// </summary>
        private void GridViewControl_Loaded(object sender, RoutedEventArgs e) {
            this.UpdateSummaries();
            this.UpdateGroupPanelHintLayout();
        }

        private void GridViewControl_SizeChanged(object sender, SizeChangedEventArgs e) {
            this.UpdateGroupPanelHintLayout();
        }

        private void GroupPanel_Loaded(object sender, RoutedEventArgs e) {
            if (sender is GridViewGroupPanel panel) {
                this.ConfigureGroupPanelHintTextBlock(panel);
            }
        }

        /// <summary>
        /// Runs once per panel. The flag is reset only by DetachGroupPanelHintTextBlock. The
        /// template part "panelText" is looked up first, with a text search as the fallback. Hit
        /// testing is enabled so the tooltip can appear on hover. The tooltip starts disabled and
        /// is turned on later only if the text is trimmed. The TextProperty descriptor reports text
        /// changes so the trim check runs again.
        /// </summary>
        private void ConfigureGroupPanelHintTextBlock(GridViewGroupPanel panel) {
            if (this.isGroupPanelHintConfigured || !this.ShowGroupPanel || panel == null) {
                return;
            }

            var hint = panel.Template?.FindName("panelText", panel) as TextBlock ??
                       FindGroupPanelHintTextBlock(panel);
            if (hint == null) {
                return;
            }

            this.groupPanelHintTextBlock = hint;
            hint.TextTrimming = TextTrimming.CharacterEllipsis;
            hint.TextWrapping = TextWrapping.NoWrap;
            hint.IsHitTestVisible = true;
            ToolTipService.SetIsEnabled(hint, false);
            hint.SizeChanged += this.GroupPanelHintTextBlock_SizeChanged;
            this.groupPanelHintTextDescriptor = DependencyPropertyDescriptor.FromProperty(
                TextBlock.TextProperty,
                typeof(TextBlock));
            this.groupPanelHintTextDescriptor?.AddValueChanged(hint, this.GroupPanelHintTextChanged);
            this.isGroupPanelHintConfigured = true;
            this.UpdateGroupPanelHintLayout();
            this.ScheduleSyncGroupPanelHintToolTip();
        }

        private void GroupPanelHintTextBlock_SizeChanged(object sender, SizeChangedEventArgs e) {
            this.ScheduleSyncGroupPanelHintToolTip();
        }

        private void GroupPanelHintTextChanged(object sender, EventArgs e) {
            this.ScheduleSyncGroupPanelHintToolTip();
        }

        /// <summary>
        /// The field is read when the queued action runs, not when it is queued. If the hint is
        /// detached in the meantime, Sync receives null and returns.
        /// </summary>
        private void ScheduleSyncGroupPanelHintToolTip() {
            if (this.groupPanelHintTextBlock == null) {
                return;
            }

            // Slight delay to let text wrap/measure settle before sampling FormattedText width
            this.Dispatcher.BeginInvoke(DispatcherPriority.ApplicationIdle, new Action(() => {
                this.SyncGroupPanelHintToolTip(this.groupPanelHintTextBlock);
            }));
        }

        /// <summary>
        /// Blank text removes the tooltip. Otherwise the tooltip always holds the full text but is
        /// enabled only while the text is trimmed.
        /// </summary>
        private void SyncGroupPanelHintToolTip(TextBlock hint) {
            if (hint == null) {
                return;
            }

            if (string.IsNullOrWhiteSpace(hint.Text)) {
                ToolTipService.SetToolTip(hint, null);
                ToolTipService.SetIsEnabled(hint, false);
                return;
            }

            string fullText = hint.Text;
            ToolTipService.SetToolTip(hint, fullText);
            bool textIsTrimmed = IsGroupPanelHintTextTrimmed(hint);
            ToolTipService.SetIsEnabled(hint, textIsTrimmed);
        }

        /// <summary>
        /// Trimming is reported only under a finite positive MaxWidth. UpdateGroupPanelHintLayout
        /// sets that width, and when it clears MaxWidth the text never counts as trimmed. The 0.5
        /// slack absorbs rounding: with MaxWidth 200, a width of 200.4 is not trimmed and 200.6 is.
        /// </summary>
        private static bool IsGroupPanelHintTextTrimmed(TextBlock hint) {
            if (hint == null || string.IsNullOrWhiteSpace(hint.Text)) {
                return false;
            }

            double availableWidth = hint.MaxWidth;
            if (double.IsNaN(availableWidth) || double.IsPositiveInfinity(availableWidth) || availableWidth <= 0) {
                return false;
            }

            double textWidth = GetGroupPanelHintTextWidth(hint);
            const double slack = 0.5;
            return textWidth > availableWidth + slack;
        }

        /// <summary>
        /// The text is measured with the TextBlock's own font, culture, flow direction and DPI, so
        /// the width matches how it renders. Trailing whitespace is counted. The black brush only
        /// meets the constructor's need for a brush and does not change the width.
        /// </summary>
        private static double GetGroupPanelHintTextWidth(TextBlock hint) {
            double pixelsPerDip = VisualTreeHelper.GetDpi(hint).PixelsPerDip;
            var formatted = new FormattedText(
                hint.Text,
                CultureInfo.CurrentCulture,
                hint.FlowDirection,
                new Typeface(hint.FontFamily, hint.FontStyle, hint.FontWeight, hint.FontStretch),
                hint.FontSize,
                hint.Foreground ?? Brushes.Black,
                pixelsPerDip);

            return formatted.WidthIncludingTrailingWhitespace;
        }

        /// <summary>
        /// The fallback returns the first descendant TextBlock, in FindDescendants order, whose
        /// text contains "group" in any case.
        /// </summary>
        private static TextBlock FindGroupPanelHintTextBlock(GridViewGroupPanel panel) {
            var descendants = panel.FindDescendants<TextBlock>();
            if (descendants == null) {
                return null;
            }

            foreach (var textBlock in descendants) {
                if (!string.IsNullOrWhiteSpace(textBlock.Text) &&
                    textBlock.Text.IndexOf("group", StringComparison.OrdinalIgnoreCase) >= 0) {
                    return textBlock;
                }
            }

            return null;
        }

        /// <summary>
        /// Available width is ActualWidth minus the widths of visible ControlPanelItemControl
        /// descendants, minus the padding, and never below zero. Example: 800 wide with items of
        /// 120 and 80 gives 800 − 200 − 10 = 590. With no control panel items, MaxWidth is cleared
        /// and the hint is not limited.
        /// </summary>
        private void UpdateGroupPanelHintLayout() {
            if (!this.ShowGroupPanel || this.groupPanelHintTextBlock == null) {
                return;
            }

            if (this.ControlPanelItems == null || this.ControlPanelItems.Count == 0) {
                this.groupPanelHintTextBlock.ClearValue(FrameworkElement.MaxWidthProperty);
                this.ScheduleSyncGroupPanelHintToolTip();
                return;
            }

            double controlPanelItemsWidth = 0;
            var controlPanelItemControls = this.FindDescendants<ControlPanelItemControl>();
            if (controlPanelItemControls != null) {
                foreach (var itemControl in controlPanelItemControls) {
                    if (itemControl.Visibility == Visibility.Visible) {
                        controlPanelItemsWidth += itemControl.ActualWidth;
                    }
                }
            }

            double availableWidth = this.ActualWidth - controlPanelItemsWidth - GroupPanelHintControlPanelPadding;
            this.groupPanelHintTextBlock.MaxWidth = Math.Max(0, availableWidth);
            this.ScheduleSyncGroupPanelHintToolTip();
        }

        /// <summary>
        /// Removes both handlers and forgets the TextBlock. The configured flag is reset on every
        /// path, so the next panel can be set up.
        /// </summary>
        private void DetachGroupPanelHintTextBlock() {
            if (this.groupPanelHintTextBlock == null) {
                this.isGroupPanelHintConfigured = false;
                return;
            }

            this.groupPanelHintTextBlock.SizeChanged -= this.GroupPanelHintTextBlock_SizeChanged;
            this.groupPanelHintTextDescriptor?.RemoveValueChanged(
                this.groupPanelHintTextBlock,
                this.GroupPanelHintTextChanged);
            this.groupPanelHintTextDescriptor = null;
            this.groupPanelHintTextBlock = null;
            this.isGroupPanelHintConfigured = false;
        }

        /// <summary>
        /// Adding, removing or replacing descriptors through the collection rebuilds the summaries.
        /// </summary>
        private void GridViewControl_FilterDescriptorsChanged(object sender, NotifyCollectionChangedEventArgs e) {
            this.UpdateSummaries();
        }

        /// <summary>
        /// The cache is updated before the summaries are rebuilt, so the new text already includes
        /// the values selected in this filter event.
        /// </summary>
        private void GridViewControl_Filtered(object filterEventArgs) {
            this.UpdateDistinctSelectionCacheFromFilterEvent(filterEventArgs);
            this.UpdateSummaries();
        }

        private void GridViewControl_GroupDescriptorsChanged(object sender, NotifyCollectionChangedEventArgs e) {
            this.UpdateSummaries();
        }

        /// <summary>
        /// Emptying the cache when no filter descriptors remain keeps selections from removed
        /// filters out of later summaries. With the default texts and no filters, the display reads
        /// "Filtered By: Not Filtered".
        /// </summary>
        private void UpdateSummaries() {
            if (this.FilterDescriptors == null || this.FilterDescriptors.Count == 0) {
                this.distinctSelectionCache.Clear();
            }

            this.FilterSummaryText = this.BuildFilterSummaryText();
            this.GroupingSummaryText = this.BuildGroupingSummaryText();
            string notFilteredText = GetGridText("NotFilteredText", "Not Filtered");
            string notGroupedText = GetGridText("NotGroupedText", "Not Grouped");
            string filterPrefix = GetGridText("FilterSummaryPrefix", "Filtered By:");
            string groupingPrefix = GetGridText("GroupingSummaryPrefix", "Grouped By:");
            this.FilterSummaryDisplayText = string.Format(
                CultureInfo.CurrentCulture,
                "{0} {1}",
                filterPrefix,
                string.IsNullOrWhiteSpace(this.FilterSummaryText) ? notFilteredText : this.FilterSummaryText);
            this.GroupingSummaryDisplayText = string.Format(
                CultureInfo.CurrentCulture,
                "{0} {1}",
                groupingPrefix,
                string.IsNullOrWhiteSpace(this.GroupingSummaryText) ? notGroupedText : this.GroupingSummaryText);
            this.IsSummaryFooterVisible =
                (this.AllowFilterSummary && this.IsFilterSummaryVisible) ||
                (this.AllowGroupingSummary && this.IsGroupingSummaryVisible);
        }

        /// <summary>
        /// Each top-level descriptor is described and blank results are dropped. Example: "Name =
        /// Bob" and "Age &gt; 3" become "Name = Bob AND Age &gt; 3".
        /// </summary>
        private string BuildFilterSummaryText() {
            if (this.FilterDescriptors == null || this.FilterDescriptors.Count == 0) {
                return string.Empty;
            }

            var descriptorTexts = new List<string>();
            foreach (var descriptor in this.FilterDescriptors) {
                var text = this.DescribeFilterDescriptor(descriptor);
                if (!string.IsNullOrWhiteSpace(text)) {
                    descriptorTexts.Add(text);
                }
            }

            var andText = GetGridText("FilterSummaryAndText", "AND");
            // Identical descriptor texts collapse into one, and top-level descriptors are joined
            // with AND, matching how the grid combines them.
            return string.Join(" " + andText + " ", descriptorTexts.Distinct());
        }

        /// <summary>
        /// Descriptions are joined with commas, and identical texts appear once. For example, two
        /// column descriptors that resolve to the same header show a single name, while the three
        /// fuzzy-date levels have different labels and all appear.
        /// </summary>
        private string BuildGroupingSummaryText() {
            if (this.GroupDescriptors == null || this.GroupDescriptors.Count == 0) {
                return string.Empty;
            }

            var groupTexts = new List<string>();
            foreach (var descriptor in this.GroupDescriptors) {
                var text = this.GetGroupingDescriptorSummaryText(descriptor);
                if (!string.IsNullOrWhiteSpace(text)) {
                    groupTexts.Add(text);
                }
            }

            return string.Join(", ", groupTexts.Where(text => !string.IsNullOrWhiteSpace(text)).Distinct());
        }

        /// <summary>
        /// For a column descriptor, UniqueName is used only when the display-name lookup returns
        /// null, which mainly happens when FilterMemberPath is null. A plain GroupDescriptor tries,
        /// in order: its DisplayContent, a fuzzy-date level label, the matching column's header,
        /// and finally the raw Member.
        /// </summary>
        private string GetGroupingDescriptorSummaryText(IGroupDescriptor descriptor) {
            if (descriptor is ColumnGroupDescriptor columnGroupDescriptor && columnGroupDescriptor.Column != null) {
                return this.GetColumnDisplayName(columnGroupDescriptor.Column.FilterMemberPath) ??
                       columnGroupDescriptor.Column.UniqueName;
            }

            if (descriptor is GroupDescriptor genericGroupDescriptor) {
                var displayContent = Convert.ToString(genericGroupDescriptor.DisplayContent, CultureInfo.CurrentCulture);
                if (!string.IsNullOrWhiteSpace(displayContent)) {
                    return displayContent;
                }

                var fuzzyLevelLabel = GetFuzzyDateHierarchyDescriptorDisplayContent(genericGroupDescriptor.Member);
                if (!string.IsNullOrWhiteSpace(fuzzyLevelLabel)) {
                    return fuzzyLevelLabel;
                }

                if (!string.IsNullOrWhiteSpace(genericGroupDescriptor.Member)) {
                    return this.GetColumnDisplayName(genericGroupDescriptor.Member) ?? genericGroupDescriptor.Member;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Builds the text recursively. A composite first tries to collapse into a single
        /// fuzzy-date text, prefixed with the column name when one is found. Otherwise no child
        /// texts give empty, one child is returned as is, and several are bracketed, e.g. "(A = 1
        /// OR A = 2)". A simple descriptor gives "member operator value". A column filter lists
        /// distinct selections, then Filter1, then Filter2 with its combiner. Any other descriptor
        /// falls back to ToString.
        /// </summary>
        private string DescribeFilterDescriptor(IFilterDescriptor descriptor) {
            if (descriptor == null) {
                return string.Empty;
            }

            if (descriptor is CompositeFilterDescriptor compositeDescriptor) {
                var collapsedFuzzyDateDate = GridViewFilterSummaryUtility.TryFormatFuzzyDateHybridDateBranch(
                    compositeDescriptor,
                    GetGridText("FilterSummaryEmptyText", "[empty]"));
                if (!string.IsNullOrWhiteSpace(collapsedFuzzyDateDate)) {
                    var columnName = this.GetColumnDisplayNameFromFuzzyDateHybridDescriptor(compositeDescriptor) ??
                        string.Empty;
                    return string.IsNullOrWhiteSpace(columnName) ? collapsedFuzzyDateDate : $"{columnName} {collapsedFuzzyDateDate}";
                }

                var childTexts = compositeDescriptor.FilterDescriptors
                    .Select(this.DescribeFilterDescriptor)
                    .Where(text => !string.IsNullOrWhiteSpace(text))
                    .ToList();

                if (childTexts.Count == 0) {
                    return string.Empty;
                }

                if (childTexts.Count == 1) {
                    return childTexts[0];
                }

                var logicalName = compositeDescriptor.LogicalOperator == FilterCompositionLogicalOperator.And
                    ? GetGridText("FilterSummaryAndText", "AND")
                    : GetGridText("FilterSummaryOrText", "OR");
                return "(" + string.Join(" " + logicalName + " ", childTexts) + ")";
            }

            // The result is trimmed, so a blank value or operator text leaves no trailing space.
            if (descriptor is FilterDescriptor simpleDescriptor) {
                var member = this.GetColumnDisplayName(simpleDescriptor.Member) ?? simpleDescriptor.Member;
                string operatorName = GetFilterOperatorText(simpleDescriptor.Operator);
                string value = FormatFilterValue(simpleDescriptor.Value);
                return $"{member} {operatorName} {value}".Trim();
            }

            // Example output: "Status in [Open, Closed] Status > 3 OR Status < 9", with each part
            // included only when its part of the filter is active or has values.
            if (descriptor is IColumnFilterDescriptor columnFilterDescriptor) {
                var memberPath = columnFilterDescriptor.Column?.FilterMemberPath;
                // When the column has no FilterMemberPath, the data binding path is used, so the
                // cache and expression lookups still have a member to match.
                if (string.IsNullOrWhiteSpace(memberPath) && columnFilterDescriptor.Column is GridViewBoundColumnBase boundColumn) {
                    memberPath = boundColumn.DataMemberBinding?.Path?.Path;
                }
                var columnName = this.GetColumnDisplayName(memberPath) ?? columnFilterDescriptor.Column?.UniqueName;
                var distinctSelection = this.GetDistinctSummaryValues(columnFilterDescriptor, memberPath);
                var parts = new List<string>();

                if (distinctSelection.Count > 0) {
                    var joined = string.Join(", ", distinctSelection.Select(FormatFilterValue));
                    var inLabel = GetGridText("FilterSummaryInText", "in");
                    parts.Add($"{columnName} {inLabel} [{joined}]");
                }

                if (columnFilterDescriptor.FieldFilter?.Filter1?.IsActive == true) {
                    parts.Add(
                        $"{columnName} {GetFilterOperatorText(columnFilterDescriptor.FieldFilter.Filter1.Operator)} {FormatFilterValue(columnFilterDescriptor.FieldFilter.Filter1.Value)}");
                }

                if (columnFilterDescriptor.FieldFilter?.Filter2?.IsActive == true) {
                    var combiner = columnFilterDescriptor.FieldFilter.LogicalOperator == FilterCompositionLogicalOperator.And
                        ? GetGridText("FilterSummaryAndText", "AND")
                        : GetGridText("FilterSummaryOrText", "OR");
                    parts.Add(
                        $"{combiner} {columnName} {GetFilterOperatorText(columnFilterDescriptor.FieldFilter.Filter2.Operator)} {FormatFilterValue(columnFilterDescriptor.FieldFilter.Filter2.Value)}");
                }

                return string.Join(" ", parts.Where(part => !string.IsNullOrWhiteSpace(part)));
            }

            return descriptor.ToString();
        }

        /// <summary>
        /// Picks the first column whose FilterMemberPath or binding path equals the member, or
        /// whose FilterMemberPath is a dotted prefix of it, compared case-sensitively. Example:
        /// "Birth.GroupYearKey" matches a column with FilterMemberPath "Birth". The member itself
        /// is returned when it is blank, when Columns is null, or when no column matches.
        /// </summary>
        private string GetColumnDisplayName(string memberPath) {
            if (string.IsNullOrWhiteSpace(memberPath) || this.Columns == null) {
                return memberPath;
            }

            GridViewColumn targetColumn = null;
            foreach (var column in this.Columns) {
                var columnMemberPath = (column as GridViewBoundColumnBase)?.DataMemberBinding?.Path?.Path;
                if (string.Equals(column.FilterMemberPath, memberPath, StringComparison.Ordinal) ||
                    string.Equals(columnMemberPath, memberPath, StringComparison.Ordinal) ||
                    (!string.IsNullOrWhiteSpace(column.FilterMemberPath) &&
                     memberPath.StartsWith(column.FilterMemberPath + ".", StringComparison.Ordinal))) {
                    targetColumn = column;
                    break;
                }
            }

            if (targetColumn == null) {
                return memberPath;
            }

            // A ColumnDescriptor header with non-blank HeaderText wins. Otherwise the header is
            // converted to a string with the current culture.
            if (targetColumn.Header is ColumnDescriptor columnDescriptor &&
                !string.IsNullOrWhiteSpace(columnDescriptor.HeaderText)) {
                return columnDescriptor.HeaderText;
            }

            return Convert.ToString(targetColumn.Header, CultureInfo.CurrentCulture) ?? memberPath;
        }

        /// <summary>
        /// The column name comes from the first simple descriptor found in the hybrid tree. Null
        /// means no member was found, and the caller then shows the text without a prefix.
        /// </summary>
        private string GetColumnDisplayNameFromFuzzyDateHybridDescriptor(CompositeFilterDescriptor composite) {
            var memberPath = this.GetMemberPathFromFuzzyDateHybridDescriptor(composite);
            if (string.IsNullOrWhiteSpace(memberPath)) {
                return null;
            }

            return this.GetColumnDisplayName(memberPath);
        }

        /// <summary>
        /// Searches depth-first in child order and returns the first non-blank Member from a simple
        /// FilterDescriptor.
        /// </summary>
        private string GetMemberPathFromFuzzyDateHybridDescriptor(CompositeFilterDescriptor composite) {
            if (composite?.FilterDescriptors == null) {
                return null;
            }

            foreach (var descriptor in composite.FilterDescriptors) {
                if (descriptor is FilterDescriptor simple && !string.IsNullOrWhiteSpace(simple.Member)) {
                    return simple.Member;
                }

                if (descriptor is CompositeFilterDescriptor nested) {
                    var result = this.GetMemberPathFromFuzzyDateHybridDescriptor(nested);
                    if (!string.IsNullOrWhiteSpace(result)) {
                        return result;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Comparison operators become symbols and the text operators become short phrases. Any
        /// other operator shows its enum member name.
        /// </summary>
        private static string GetFilterOperatorText(FilterOperator filterOperator) {
            return filterOperator switch {
                FilterOperator.IsEqualTo => "=",
                FilterOperator.IsNotEqualTo => "!=",
                FilterOperator.IsLessThan => "<",
                FilterOperator.IsLessThanOrEqualTo => "<=",
                FilterOperator.IsGreaterThan => ">",
                FilterOperator.IsGreaterThanOrEqualTo => ">=",
                FilterOperator.StartsWith => "starts with",
                FilterOperator.EndsWith => "ends with",
                FilterOperator.Contains => "contains",
                _ => filterOperator.ToString()
            };
        }

        /// <summary>
        /// Gathers values from four sources: the cache, the DistinctFilter's descriptors, and
        /// expressions parsed from both the column descriptor and its DistinctFilter. Only when all
        /// four are empty is DistinctValues used, and then only when it holds exactly one non-null
        /// value. Duplicates are removed with default equality, so the string "3" and the number 3
        /// stay separate.
        /// </summary>
        private IReadOnlyList<object> GetDistinctSummaryValues(IColumnFilterDescriptor columnFilterDescriptor, string memberPath) {
            var values = new List<object>();
            values.AddRange(this.GetCachedDistinctValues(memberPath));

            if (this.TryGetDistinctValuesFromFilterDescriptors(columnFilterDescriptor, memberPath, out var descriptorValues) && descriptorValues.Count > 0) {
                values.AddRange(descriptorValues);
            }

            values.AddRange(ExtractDistinctValuesFromExpression(columnFilterDescriptor, memberPath));
            values.AddRange(ExtractDistinctValuesFromExpression(columnFilterDescriptor?.DistinctFilter, memberPath));

            if (values.Count == 0 &&
                (columnFilterDescriptor?.DistinctFilter?.DistinctValues) is System.Collections.IEnumerable distinctValues) {
                var selectedValues = distinctValues.Cast<object>().Where(value => value != null).ToList();
                if (selectedValues.Count == 1) {
                    values.Add(selectedValues[0]);
                }
            }

            return values
                .Where(value => value != null)
                .Distinct()
                .ToList();
        }

        /// <summary>
        /// Every cache key that matches the path through IsMemberMatch contributes, so several keys
        /// can add values for one column.
        /// </summary>
        private IEnumerable<object> GetCachedDistinctValues(string memberPath) {
            if (string.IsNullOrWhiteSpace(memberPath) || this.distinctSelectionCache.Count == 0) {
                return Enumerable.Empty<object>();
            }

            var cachedValues = new List<object>();
            foreach (var cacheEntry in this.distinctSelectionCache) {
                if (IsMemberMatch(cacheEntry.Key, memberPath)) {
                    cachedValues.AddRange(cacheEntry.Value);
                }
            }

            return cachedValues;
        }

        /// <summary>
        /// Added is applied before Removed, so a member and value present in both collections end
        /// up removed.
        /// </summary>
        private void UpdateDistinctSelectionCacheFromFilterEvent(object filterEventArgs) {
            var added = this.GetDescriptorsFromFilterEvent(filterEventArgs, "Added");
            var removed = this.GetDescriptorsFromFilterEvent(filterEventArgs, "Removed");
            this.ApplyDistinctSelectionDelta(added, true);
            this.ApplyDistinctSelectionDelta(removed, false);
        }

        /// <summary>
        /// The collection is read by member name. A missing member, or one that is not enumerable,
        /// gives an empty sequence.
        /// </summary>
        private IEnumerable GetDescriptorsFromFilterEvent(object filterEventArgs, string propertyName) {
            if (filterEventArgs == null || string.IsNullOrWhiteSpace(propertyName)) {
                return Enumerable.Empty<object>();
            }

            return GetMemberValue(filterEventArgs, propertyName) as IEnumerable ?? Enumerable.Empty<object>();
        }

        /// <summary>
        /// Only IsEqualTo descriptors with a non-blank member change the cache; IsNotEqualTo and
        /// unreadable descriptors are skipped. Removing a member's last value deletes its key, so
        /// the cache holds only members with live selections. A null value can be stored, and
        /// GetDistinctSummaryValues filters it out later.
        /// </summary>
        private void ApplyDistinctSelectionDelta(IEnumerable descriptors, bool isAdded) {
            if (descriptors == null) {
                return;
            }

            foreach (var descriptor in FlattenDescriptors(descriptors)) {
                if (!TryReadDescriptorMemberOperatorValue(descriptor, out var member, out var filterOperator, out var value)) {
                    continue;
                }

                if (filterOperator != FilterOperator.IsEqualTo || string.IsNullOrWhiteSpace(member)) {
                    continue;
                }

                if (!this.distinctSelectionCache.TryGetValue(member, out var values)) {
                    values = new HashSet<object>();
                    this.distinctSelectionCache[member] = values;
                }

                if (isAdded) {
                    values.Add(value);
                }
                else {
                    values.Remove(value);
                    if (values.Count == 0) {
                        this.distinctSelectionCache.Remove(member);
                    }
                }
            }
        }

        /// <summary>
        /// A CompositeFilterDescriptor contributes its direct children as they are. Other objects
        /// with a FilterDescriptors member are flattened recursively. Strings and null entries are
        /// never expanded.
        /// </summary>
        private static IEnumerable<object> FlattenDescriptors(IEnumerable descriptors) {
            if (descriptors == null) {
                yield break;
            }

            foreach (var descriptor in descriptors) {
                if (descriptor == null) {
                    continue;
                }

                if (descriptor is CompositeFilterDescriptor composite) {
                    foreach (var item in composite.FilterDescriptors) {
                        yield return item;
                    }
                    continue;
                }

                var nested = GetMemberValue(descriptor, nameof(CompositeFilterDescriptor.FilterDescriptors)) as IEnumerable;
                if (nested != null && !(descriptor is string)) {
                    foreach (var item in FlattenDescriptors(nested)) {
                        yield return item;
                    }
                    continue;
                }

                yield return descriptor;
            }
        }

        private static bool TryReadDescriptorMemberOperatorValue(
            object descriptor,
            out string member,
            out FilterOperator? filterOperator,
            out object value) {
            // A missing Member becomes an empty string and a missing Value becomes null. The
            // method succeeds when the operator is a FilterOperator, or when its text equals
            // "IsEqualTo" or "IsNotEqualTo" in any case.
            member = Convert.ToString(GetMemberValue(descriptor, "Member"), CultureInfo.CurrentCulture);
            value = GetMemberValue(descriptor, "Value");
            filterOperator = null;

            var operatorValue = GetMemberValue(descriptor, "Operator");
            if (operatorValue is FilterOperator directOperator) {
                filterOperator = directOperator;
                return true;
            }

            var operatorText = Convert.ToString(operatorValue, CultureInfo.CurrentCulture);
            if (string.Equals(operatorText, nameof(FilterOperator.IsEqualTo), StringComparison.OrdinalIgnoreCase)) {
                filterOperator = FilterOperator.IsEqualTo;
                return true;
            }

            if (string.Equals(operatorText, nameof(FilterOperator.IsNotEqualTo), StringComparison.OrdinalIgnoreCase)) {
                filterOperator = FilterOperator.IsNotEqualTo;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads descriptors from the DistinctFilter. Equals values are kept as they are.
        /// Not-equals values become the complement of the column's distinct values; for example,
        /// column values {A, B, C} with not-equals {B} give {A, C}. Not-equals values are ignored
        /// when the descriptor has no Column. The result has no nulls or duplicates, and false
        /// means nothing was found.
        /// </summary>
        private bool TryGetDistinctValuesFromFilterDescriptors(
            IColumnFilterDescriptor columnFilterDescriptor,
            string memberPath,
            out List<object> values) {
            values = new List<object>();
            if (columnFilterDescriptor?.DistinctFilter == null) {
                return false;
            }

            var descriptorsValue = GetMemberValue(columnFilterDescriptor.DistinctFilter, nameof(CompositeFilterDescriptor.FilterDescriptors));
            if (!(descriptorsValue is IEnumerable descriptors)) {
                return false;
            }

            var equalsValues = new List<object>();
            var notEqualsValues = new List<object>();
            foreach (var descriptor in descriptors) {
                CollectDistinctOperatorValues(descriptor, memberPath, equalsValues, notEqualsValues);
            }

            if (equalsValues.Count == 0 && notEqualsValues.Count == 0) {
                return false;
            }

            if (notEqualsValues.Count > 0 && columnFilterDescriptor.Column != null) {
                var excludedValues = new HashSet<object>(notEqualsValues.Where(item => item != null));
                var allValues = this.GetAllDistinctValues(columnFilterDescriptor.Column);

                foreach (var candidate in allValues) {
                    if (!excludedValues.Contains(candidate)) {
                        values.Add(candidate);
                    }
                }
            }

            values.AddRange(equalsValues);

            values = values
                .Where(item => item != null)
                .Distinct()
                .ToList();

            return values.Count > 0;
        }

        /// <summary>
        /// Recurses into enumerables, except strings, and into anything with a FilterDescriptors
        /// member. The member filter applies only when both the expected path and the descriptor's
        /// member are non-blank. Text operators are matched by substring, so any name containing
        /// "IsEqualTo" counts as equals; "IsNotEqualTo" does not contain that substring, so the two
        /// checks never both match.
        /// </summary>
        private static void CollectDistinctOperatorValues(
            object descriptor,
            string memberPath,
            ICollection<object> equals,
            ICollection<object> notEquals) {
            if (descriptor == null) {
                return;
            }

            if (descriptor is IEnumerable enumerableDescriptor && !(descriptor is string)) {
                foreach (var item in enumerableDescriptor.Cast<object>()) {
                    CollectDistinctOperatorValues(item, memberPath, equals, notEquals);
                }

                return;
            }

            var nested = GetMemberValue(descriptor, nameof(CompositeFilterDescriptor.FilterDescriptors)) as IEnumerable;
            if (nested != null) {
                foreach (var item in nested.Cast<object>()) {
                    CollectDistinctOperatorValues(item, memberPath, equals, notEquals);
                }

                return;
            }

            var operatorValue = GetMemberValue(descriptor, "Operator");
            var descriptorValue = GetMemberValue(descriptor, "Value");
            if (operatorValue == null) {
                return;
            }

            var descriptorMember = Convert.ToString(GetMemberValue(descriptor, "Member"), CultureInfo.CurrentCulture);
            if (!string.IsNullOrWhiteSpace(memberPath) &&
                !string.IsNullOrWhiteSpace(descriptorMember) &&
                !IsMemberMatch(descriptorMember, memberPath)) {
                return;
            }

            if (operatorValue is FilterOperator simpleOperator) {
                if (simpleOperator == FilterOperator.IsEqualTo) {
                    equals.Add(descriptorValue);
                }
                else if (simpleOperator == FilterOperator.IsNotEqualTo) {
                    notEquals.Add(descriptorValue);
                }
                return;
            }

            var operatorText = Convert.ToString(operatorValue, CultureInfo.CurrentCulture) ?? string.Empty;
            if (operatorText.IndexOf(nameof(FilterOperator.IsEqualTo), StringComparison.OrdinalIgnoreCase) >= 0) {
                equals.Add(descriptorValue);
                return;
            }

            if (operatorText.IndexOf(nameof(FilterOperator.IsNotEqualTo), StringComparison.OrdinalIgnoreCase) >= 0) {
                notEquals.Add(descriptorValue);
                return;
            }
        }

        /// <summary>
        /// Looks up a GetDistinctValues overload by reflection, preferring the one that takes a
        /// limit. The limit is at least 1000: a DefaultDistinctValuesCount of 500 gives 1000, and
        /// 2000 gives 2000. The results are copied to a list. Any exception during lookup or
        /// invocation gives an empty result.
        /// </summary>
        private IEnumerable<object> GetAllDistinctValues(GridViewColumn column) {
            if (column == null) {
                return Enumerable.Empty<object>();
            }

            var gridType = this.GetType();
            try {
                var methodWithLimit = gridType.GetMethod(
                    "GetDistinctValues",
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic,
                    null,
                    new[] { typeof(GridViewColumn), typeof(bool), typeof(int) },
                    null);
                if (methodWithLimit != null) {
                    var maxItems = Math.Max(1000, this.DefaultDistinctValuesCount);
                    if (methodWithLimit.Invoke(this, new object[] { column, false, maxItems }) is IEnumerable distinctWithLimit) {
                        return distinctWithLimit.Cast<object>().ToList();
                    }
                }

                var method = gridType.GetMethod(
                    "GetDistinctValues",
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic,
                    null,
                    new[] { typeof(GridViewColumn), typeof(bool) },
                    null);
                if (method != null && method.Invoke(this, new object[] { column, false }) is IEnumerable distinctValues) {
                    return distinctValues.Cast<object>().ToList();
                }
            }
            catch {
            }

            return Enumerable.Empty<object>();
        }

        /// <summary>
        /// Reads string expressions from four member names and falls back to ToString when none
        /// exists. The column name may be written with or without square brackets. Example:
        /// "[Status] = 'Open' OR Status IN ('A', \"B\", '')" yields "Open", "A", "B" and an empty
        /// string.
        /// </summary>
        private static IEnumerable<object> ExtractDistinctValuesFromExpression(object source, string memberPath) {
            if (source == null || string.IsNullOrWhiteSpace(memberPath)) {
                return Enumerable.Empty<object>();
            }

            var candidateExpressions = new List<string>();
            foreach (var memberName in new[] { "Expression", "FilterExpression", "SearchExpression", "DisplayExpression" }) {
                if (GetMemberValue(source, memberName) is string memberExpression && !string.IsNullOrWhiteSpace(memberExpression)) {
                    candidateExpressions.Add(memberExpression);
                }
            }

            if (candidateExpressions.Count == 0) {
                var sourceExpression = source.ToString();
                if (!string.IsNullOrWhiteSpace(sourceExpression)) {
                    candidateExpressions.Add(sourceExpression);
                }
            }

            if (candidateExpressions.Count == 0) {
                return Enumerable.Empty<object>();
            }

            var distinctValues = new List<object>();
            var escapedPath = Regex.Escape(memberPath);
            var pathPattern = "(?:\\[)?" + escapedPath + "(?:\\])?";
            // The value is taken from double quotes, single quotes, or as raw text up to the next
            // whitespace or closing bracket. For example, "Status = 5)" gives "5".
            var equalsRegex = new Regex(
                pathPattern + "\\s*=\\s*(?:\"(?<dq>[^\"]*)\"|'(?<sq>[^']*)'|(?<raw>[^)\\s]+))",
                RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
            var inRegex = new Regex(
                pathPattern + "\\s+IN\\s*\\((?<list>[^\\)]*)\\)",
                RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

            foreach (var expression in candidateExpressions) {
                var equalsMatches = equalsRegex.Matches(expression);
                foreach (Match equalsMatch in equalsMatches) {
                    var matchedValue = equalsMatch.Groups["dq"].Success ? equalsMatch.Groups["dq"].Value
                                      : equalsMatch.Groups["sq"].Success ? equalsMatch.Groups["sq"].Value
                                      : equalsMatch.Groups["raw"].Value;
                    // Quoted values are kept even when empty, so "Status = ''" adds an empty
                    // string. Raw values are added only when not blank.
                    if (equalsMatch.Groups["dq"].Success || equalsMatch.Groups["sq"].Success) {
                        distinctValues.Add(matchedValue.Trim());
                    }
                    else if (!string.IsNullOrWhiteSpace(matchedValue)) {
                        distinctValues.Add(matchedValue.Trim());
                    }
                }

                var inMatches = inRegex.Matches(expression);
                foreach (Match inMatch in inMatches) {
                    var listText = inMatch.Groups["list"].Value;
                    if (string.IsNullOrWhiteSpace(listText)) {
                        continue;
                    }

                    // The list is split on every comma, so a comma inside a quoted value splits
                    // that value. An explicitly empty quoted entry adds an empty string; entries
                    // that are blank after trimming quotes are skipped.
                    var valueParts = listText.Split(',');
                    foreach (var valuePart in valueParts) {
                        var normalized = valuePart.Trim();
                        var unquoted = normalized.Trim('\'', '"');
                        if (normalized == "''" || normalized == "\"\"") {
                            distinctValues.Add(string.Empty);
                            continue;
                        }

                        if (!string.IsNullOrWhiteSpace(unquoted)) {
                            distinctValues.Add(unquoted);
                        }
                    }
                }
            }

            return distinctValues;
        }

        /// <summary>
        /// Looks for a public or non-public instance property first, then for fields named as
        /// given, with an underscore, in camel case, and camel case with an underscore. For "Value"
        /// those are "Value", "_Value", "value" and "_value". Returning null cannot tell a missing
        /// member from a member whose value is null.
        /// </summary>
        private static object GetMemberValue(object source, string memberName) {
            if (source == null || string.IsNullOrWhiteSpace(memberName)) {
                return null;
            }

            var sourceType = source.GetType();
            const System.Reflection.BindingFlags flags =
                System.Reflection.BindingFlags.Public |
                System.Reflection.BindingFlags.NonPublic |
                System.Reflection.BindingFlags.Instance;

            var property = sourceType.GetProperty(memberName, flags);
            if (property != null) {
                return property.GetValue(source);
            }

            string camelCaseName = memberName.Length == 0
                ? string.Empty
                : char.ToLowerInvariant(memberName[0]) + memberName.Substring(1);

            var backingFieldNames = new[] {
                memberName,
                "_" + memberName,
                camelCaseName,
                "_" + camelCaseName
            };

            // Removing duplicate names avoids repeat lookups when the name already starts with a
            // lowercase letter, as "value" then yields only two distinct names.
            foreach (var backingFieldName in backingFieldNames.Distinct(StringComparer.Ordinal)) {
                var field = sourceType.GetField(backingFieldName, flags);
                if (field != null) {
                    return field.GetValue(source);
                }
            }

            return null;
        }

        private static bool IsMemberMatch(string descriptorMember, string expectedMemberPath) {
            return GridViewFilterSummaryUtility.IsMemberMatch(descriptorMember, expectedMemberPath);
        }

        /// <summary>
        /// The placeholder for empty values comes from the resource, with "(empty)" as the
        /// fallback.
        /// </summary>
        private static string FormatFilterValue(object value) {
            var emptyText = GetGridText("FilterSummaryEmptyText", "(empty)");
            return GridViewFilterSummaryUtility.FormatFilterValue(value, emptyText);
        }

        /// <summary>
        /// Looks the name up in the resource manager for Resources.Culture. A missing or blank
        /// resource returns the fallback.
        /// </summary>
        private static string GetGridText(string resourceName, string fallback) {
            var value = Properties.Resources.ResourceManager.GetString(resourceName, Properties.Resources.Culture);
            return !string.IsNullOrWhiteSpace(value) ? value : fallback;
        }

        /// <summary>
        /// Maps a descriptor member to the IsEqualTo values selected for it. Keys ignore case, so
        /// "Status" and "status" share one entry. Only the filter-event delta adds or removes
        /// entries, and UpdateSummaries empties it once no filters remain.
        /// </summary>
        private readonly Dictionary<string, HashSet<object>> distinctSelectionCache = new(StringComparer.OrdinalIgnoreCase);
        private readonly ExcelEditingGridView excelEditingGridView;
        private readonly GridViewCellClipboardService cellClipboardService;
        /// <summary>
        /// The margin, in device-independent pixels, subtracted with the control panel item widths
        /// when limiting the hint's width.
        /// </summary>
        private const double GroupPanelHintControlPanelPadding = 10;
        /// <summary>
        /// Set only while the Grouping handler inserts the fuzzy-date levels, and reset in a
        /// finally block, so an exception cannot leave it set.
        /// </summary>
        private bool isApplyingProgrammaticFuzzyGrouping;
        /// <summary>
        /// The configured flag and the two fields below it are set together in
        /// ConfigureGroupPanelHintTextBlock and cleared together in DetachGroupPanelHintTextBlock.
        /// </summary>
        private bool isGroupPanelHintConfigured;
        private TextBlock groupPanelHintTextBlock;
        private DependencyPropertyDescriptor groupPanelHintTextDescriptor;
    }
}
