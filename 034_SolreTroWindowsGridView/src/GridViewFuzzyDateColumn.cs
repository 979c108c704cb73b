/*
 * Supplies a Telerik grid column whose cells are edited with a FuzzyDate control. Editing starts
 * on a single click, or on F2 or Enter, and a keyboard commit moves editing to the next row. When
 * a cell enters edit mode, the editor is bound two-way to the column's DataMemberBinding path on
 * the row item. Each change is also written onto the row's property by reflection, using only the
 * first path segment. The column saves its width when an edit session starts, may widen to fit the
 * editor, and restores the saved width when the grid raises CellEditEnded for this column. Key and
 * edit-end handlers follow the DataControl property, so only the current grid feeds them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Formatters;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace SolreTro.Windows.GridView
{
    /// <summary>
    /// When no templates are set, cells are rendered with resources keyed "CellTemplate" and
    /// "CellEditTemplate", looked up from the column.
    /// </summary>
    public class GridViewFuzzyDateColumn : GridViewBoundColumnBase
    {
        /// <summary>
        /// Defaults to true, while ShouldAllowTime and IsTimeDisplayed default to false because no
        /// metadata is given.
        /// </summary>
        public static readonly DependencyProperty ShowUnknownDateQualifiersProperty =
            DependencyProperty.Register(nameof(ShowUnknownDateQualifiers), typeof(bool),
                typeof(GridViewFuzzyDateColumn), new PropertyMetadata(true));

        public static readonly DependencyProperty ShouldAllowTimeProperty =
            DependencyProperty.Register(nameof(ShouldAllowTime), typeof(bool), typeof(GridViewFuzzyDateColumn));

        public static readonly DependencyProperty IsTimeDisplayedProperty =
            DependencyProperty.Register(nameof(IsTimeDisplayed), typeof(bool), typeof(GridViewFuzzyDateColumn));

        /// <summary>
        /// Width saved when the first edit element of a session is created; null means nothing is
        /// saved, and RestoreColumnWidth clears it again.
        /// </summary>
        private   GridViewLength?                     editSessionOriginalWidth;
        /// <summary>
        /// The grid that currently holds this column's handlers, kept so they can be removed from
        /// that exact grid when DataControl changes.
        /// </summary>
        private   GridViewDataControl                 previousGridViewDataControl;
        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);

            // Templates set explicitly take priority; a missing resource, or one that is not a
            // DataTemplate, leaves the template null.
            if (this.CellTemplate == null)
            {
                this.CellTemplate = this.TryFindResource("CellTemplate") as DataTemplate;
            }

            if (this.CellEditTemplate == null)
            {
                this.CellEditTemplate = this.TryFindResource("CellEditTemplate") as DataTemplate;
            }
        }

        protected override void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            base.OnPropertyChanged(args);

            // The old grid is detached before the new one is recorded, so a column moved between
            // grids never reacts to the old grid's keys or edit-end events.
            if (args.PropertyName == "DataControl")
            {
                if (previousGridViewDataControl != null)
                {
                    // 1) Detach *our* handler from the old grid
                    previousGridViewDataControl.PreviewKeyDown -= GridViewPreviewKeyDownHandler;

                    // 2) Detach from the shared global manager
                    WeakEventManager<GridViewDataControl, GridViewCellEditEndedEventArgs>.RemoveHandler(
                        previousGridViewDataControl, "CellEditEnded", CellEditEndedHandler);
                }

                previousGridViewDataControl = this.DataControl;

                if (this.DataControl != null)
                {
                    // 1) Attach to the grid instance - This actually belongs to this specific grid instance and will be garbage collected correctly.
                    this.DataControl.PreviewKeyDown += GridViewPreviewKeyDownHandler;

                    // 2) Attach to global object - we use weak events so we don't leak any references
                    WeakEventManager<GridViewDataControl, GridViewCellEditEndedEventArgs>.AddHandler(
                        this.DataControl, "CellEditEnded", CellEditEndedHandler);
                }
            }
        }

        /// <summary>
        /// Reuses the base cell element and only adds a mouse hook; a null element or cell is
        /// returned untouched.
        /// </summary>
        public override FrameworkElement CreateCellElement(GridViewCell cell, object dataItem)
        {
            var element = base.CreateCellElement(cell, dataItem);

            if (element == null || cell == null)
            {
                return element;
            }

            // LeftButtonDown => BeginEdit immediately.
            // This avoids the need for a second click to enter edit mode.
            element.PreviewMouseLeftButtonDown += (_, _) => BeginEditOnSingleClick(cell);

            return element;
        }

        /// <summary>
        /// Builds the editor, wires it to the row item, and arranges focus, column widening and
        /// scrolling for this edit session.
        /// </summary>
        public override FrameworkElement CreateCellEditElement(GridViewCell cell, object    dataItem)
        {
            var element = base.CreateCellEditElement(cell, dataItem);

            if (element == null)
            {
                return null;
            }

            // The ??= keeps the first width of the session. For example, if the column is 100, is
            // widened to 160, and the editor is then recreated, 100 is still what gets restored.
            this.editSessionOriginalWidth ??= Width;
            // The edit template may be the FuzzyDate itself or may wrap it in other elements.
            var fuzzyDate = element as FuzzyDate ?? element.FindDescendant<FuzzyDate>();

            if (fuzzyDate != null)
            {
                // Without a member path there is nothing to bind or persist, so the editor keeps
                // whatever the template gave it.
                if (this.DataMemberBinding?.Path != null)
                {
                    var fuzzyDateDataBinding = this.CreateFuzzyDateBinding();
                    // Setting Source to the row item makes the binding resolve against that item
                    // rather than the editor's inherited DataContext.
                    fuzzyDateDataBinding.Source = dataItem;

                    fuzzyDate.SetBinding(FuzzyDate.FuzzyDateTimeOffsetProperty, fuzzyDateDataBinding);
                    // The Tag carries the row item to PersistFuzzyDateToDataItem and
                    // UpdateSourceWithEditorValue.
                    fuzzyDate.Tag = new FuzzyDateEditContext { Cell = cell, DataItem = dataItem };

                    // Commit for keyboard (Space / Left / Right).
                    // GridViewTag routing handling is blocked from operating correctly in many non-rendering scenarios (e.g. it only works through actual input events like key or mouse events).
                    fuzzyDate.CommitRequested += FuzzyDateCommitRequestedHandler;

                    // Ensure DateTimeOffset changes propagate immediately:
                    // - If it's a FuzzyDateTimeOffset (INotifyPropertyChanged), listen to PropertyChanged.
                    // - Re-attach whenever the FuzzyDateTimeOffsetProperty changes.
                    INotifyPropertyChanged lastInpc = null;
                    // A null or empty property name means all properties changed under the
                    // INotifyPropertyChanged convention, so it persists as well.
                    PropertyChangedEventHandler handler = (sender, e) =>
                    {
                        if (string.IsNullOrEmpty(e?.PropertyName) ||
                            e.PropertyName == nameof(FuzzyDateTimeOffset.DateQualifier) ||
                            e.PropertyName == nameof(FuzzyDateTimeOffset.DateTimeOffset) ||
                            e.PropertyName == nameof(FuzzyDateTimeOffset.TimeQualifier))
                        {
                            this.PersistFuzzyDateToDataItem(fuzzyDate);
                        }
                    };

                    // Keeps exactly one PropertyChanged subscription, on whichever value the
                    // editor currently holds, so edits inside the value and replacement of the
                    // value are both seen.
                    EventHandler valueChangedHandler = (_, _) =>
                    {
                        // Detach handler from old FuzzyDateTimeOffset if any
                        if (lastInpc != null)
                        {
                            lastInpc.PropertyChanged -= handler;
                            lastInpc = null;
                        }

                        // Attach to the new object
                        if (fuzzyDate.FuzzyDateTimeOffset is INotifyPropertyChanged inpc)
                        {
                            lastInpc = inpc;
                            inpc.PropertyChanged += handler;
                        }
                    };

                    var descriptor = DependencyPropertyDescriptor.FromProperty(FuzzyDate.FuzzyDateTimeOffsetProperty, typeof(FuzzyDate));
                    // This subscription is removed in the Unloaded handler below.
                    descriptor?.AddValueChanged(fuzzyDate, valueChangedHandler);

                    // Detach when the editor is unloaded
                    fuzzyDate.Unloaded += (_, _) =>
                    {
                        fuzzyDate.CommitRequested -= FuzzyDateCommitRequestedHandler;
                        descriptor?.RemoveValueChanged(fuzzyDate, valueChangedHandler);
                        if (lastInpc != null) lastInpc.PropertyChanged -= handler;
                    };

                    // Initial hook
                    valueChangedHandler(null, null);

                    // Declared as null first so the lambda can refer to itself and unsubscribe,
                    // which makes it run on the first Loaded only.
                    RoutedEventHandler loadedHandler = null;
                    loadedHandler = (s, args) =>
                    {
                        fuzzyDate.Loaded -= loadedHandler;
                        // Input priority runs after queued work of higher priority, such as Loaded
                        // and Render, so focus is set once the editor is in place.
                        fuzzyDate.Dispatcher
                                 .BeginInvoke(new Action(() =>
                                              {
                                                  fuzzyDate.FocusQualifierForKeyboardEntry();
                                              }), DispatcherPriority.Input);
                    };
                    fuzzyDate.Loaded += loadedHandler;
                }
            }

            // For fixed or star widths, the editor is measured on its first size change in case it
            // needs more room. Auto and SizeToCells size themselves, so they only scroll.
            if (this.Width.UnitType is not (GridViewLengthUnitType.Auto or GridViewLengthUnitType.SizeToCells))
            {
                element.SizeChanged += OnSizeChanged;
            }
            else
            {
                ScrollTargetIntoView();
            }

            return element;

            // Local function that captures dataItem from the enclosing call.
            void ScrollTargetIntoView()
            {
                // If this is the case then this is the value at the selected item
                // which is the one just clicked on but it can also be the selected
                // when clicking on it to edit and or Escaping the edit operation from
                // SizeToCells mode.
                if (this.DataControl != null && dataItem != null)
                {
                    // IndexOf returns -1 when the item is not in Items, and then no scrolling
                    // happens.
                    var rowIndex = this.DataControl.Items.IndexOf(dataItem);
                    if (rowIndex >= 0)
                    {
                        // RadGridViewExtensions.ScrollItemColumnIntoView scrolls the item into view
                        this.DataControl.ScrollItemColumnIntoView(rowIndex, this);
                    }
                }
            }

            // If the FuzzyDate element and its altered container do not grow
            // to the size of the content then increase the width of the column
            // to the size of the content
            void OnSizeChanged(object        sender,
                               SizeChangedEventArgs args)
            {
                // Unsubscribing first makes only the first size change act, because widening the
                // column would raise further SizeChanged events.
                element.SizeChanged -= OnSizeChanged;
                var panel        = element.FindDescendant<Panel>();

                // Example: if the column is 120 wide and the panel is 150, Width becomes 160, a
                // 10-unit margin; CellEditEndedHandler later restores the saved width.
                if (panel != null && panel.ActualWidth > this.ActualWidth)
                {
                    this.Width = panel.ActualWidth + 10;
                }

                ScrollTargetIntoView();
            }
        }

        /// <summary>
        /// The grid raises this for every column, so events for other columns are ignored.
        /// </summary>
        private void CellEditEndedHandler(object sender, GridViewCellEditEndedEventArgs e)
        {
            if (e.Cell?.Column != this)
            {
                return;
            }

            RestoreColumnWidth();
        }

        /// <summary>
        /// Restores at most once per session; clearing the field lets the next session save a fresh
        /// width.
        /// </summary>
        private void RestoreColumnWidth()
        {
            if (!editSessionOriginalWidth.HasValue)
            {
                return;
            }

            this.Width = editSessionOriginalWidth.Value;
            editSessionOriginalWidth = null;
        }

        public bool ShowUnknownDateQualifiers
        {
            get => (bool) this.GetValue(ShowUnknownDateQualifiersProperty);
            set => this.SetValue(ShowUnknownDateQualifiersProperty, value);
        }

        public bool ShouldAllowTime
        {
            get => (bool) this.GetValue(ShouldAllowTimeProperty);
            set => this.SetValue(ShouldAllowTimeProperty, value);
        }

        public bool IsTimeDisplayed
        {
            get => (bool) this.GetValue(IsTimeDisplayedProperty);
            set => this.SetValue(IsTimeDisplayedProperty, value);
        }

        /// <summary>
        /// TwoWay with a PropertyChanged trigger pushes each editor change back at once.
        /// ValidatesOnExceptions turns setter exceptions into validation errors that
        /// UpdateSourceWithEditorValue collects. Only the path string is copied from
        /// DataMemberBinding, not its other settings.
        /// </summary>
        private Binding CreateFuzzyDateBinding() =>
            new ()
            {
                Mode = BindingMode.TwoWay,
                UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
                NotifyOnValidationError = true,
                ValidatesOnExceptions = true,
                Path = new (this.DataMemberBinding.Path.Path)
            };

        /// <summary>
        /// Runs the base update, then flushes the editor binding, writes the committed value by
        /// reflection, and appends the editor's validation messages.
        /// </summary>
        public override IList<string> UpdateSourceWithEditorValue(GridViewCell gridViewCell)
        {
            var errors          = base.UpdateSourceWithEditorValue(gridViewCell);
            // Copies the base result so messages can be appended even when the base returns null.
            var additionalError = new List<string>(errors ?? new List<string>());

            // Find the FuzzyDate editor (cell template or cell edit template)
            FuzzyDate fuzzyDateEditor = gridViewCell?.GetEditingElement() as FuzzyDate;
            // Falls back to searching inside the editing element when it is a container rather
            // than the FuzzyDate itself.
            if (fuzzyDateEditor == null)
            {
                var element = gridViewCell?.GetEditingElement();
                if (element != null)
                {
                    fuzzyDateEditor = element.FindDescendant<FuzzyDate>();
                }
            }

            if (fuzzyDateEditor != null)
            {
                // Ensure binding source is updated
                BindingExpressionBase bindingExpression =
                    fuzzyDateEditor.GetBindingExpression(FuzzyDate.FuzzyDateTimeOffsetProperty);
                // Flushes any value still pending in the editor binding before the value is read
                // below.
                bindingExpression?.UpdateSource();

                // Get data item from Tag or from cell data context
                object dataItem = (fuzzyDateEditor.Tag as FuzzyDateEditContext)?.DataItem
                                  ?? gridViewCell?.DataContext;

                var fuzzyUi = fuzzyDateEditor.FuzzyDateTimeOffset;
                // The value written is whatever CloneForCommit returns for the editor's value; a
                // null result skips the reflection write.
                IFuzzyDateTimeOffset targetFdt = FuzzyDateGridValueUtility.CloneForCommit(fuzzyUi);

                // Write directly to the data item property (e.g. row.SomeFuzzyProperty = <IFuzzyDateTimeOffset>).
                if (targetFdt != null && dataItem is not null && this.DataMemberBinding?.Path != null)
                {
                    var propertyPath = this.DataMemberBinding.Path.Path;
                    if (!string.IsNullOrEmpty(propertyPath))
                    {
                        // Only the first segment of the path is considered; it is set when it is an IFuzzyDateTimeOffset.
                        var firstSegment = propertyPath.Split('.')[0];
                        
                        // Example: for the path "Event.Date", the row's "Event" property receives
                        // the whole value. The write happens only when that property's type is
                        // IFuzzyDateTimeOffset or implements it.
                        PropertyInfo property = dataItem.GetType().GetProperty(firstSegment,
                                                         BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy);

                        if (property != null && typeof(IFuzzyDateTimeOffset).IsAssignableFrom(property.PropertyType))
                        {
                            property.SetValue(dataItem, targetFdt);
                        }
                    }
                }

                // Pull any validation error messages from the edit control
                foreach (ValidationError error in Validation.GetErrors(fuzzyDateEditor))
                {
                    // Errors with null content are skipped; every other error is added as its
                    // ToString text.
                    if (error?.ErrorContent != null)
                    {
                        additionalError.Add(error.ErrorContent.ToString());
                    }
                }
            }

            // Holds the base errors followed by the editor's errors, and may be empty.
            return additionalError;
        }

        /// <summary>
        /// Returns the editor's current value without cloning, or null when no FuzzyDate is found.
        /// </summary>
        public override object GetNewValueFromEditor(object editor)
        {
            var fuzzyDate = editor as FuzzyDate;

            // If editor is a container, find the FuzzyDate control within
            if (fuzzyDate == null)
            {
                var element = editor as FrameworkElement;
                if (element != null)
                {
                    fuzzyDate = element.FindDescendant<FuzzyDate>();
                }
            }

            return fuzzyDate?.FuzzyDateTimeOffset;
        }

        /// <summary>
        /// Keyboard commit handler for FuzzyDate editing.
        /// </summary>
        private void FuzzyDateCommitRequestedHandler(object sender, FuzzyDateKeyboardCommitEventArgs e)
        {
            // Only commits that ask to move on are handled; other requests are left to the editor.
            if (e == null || !e.MoveToNextField)
            {
                return;
            }

            if (sender is not FuzzyDate fuzzyDate)
                return;

            // Ensure the typed value is persisted to the underlying data item before committing/moving.
            // This avoids the "Space is needed after typing year" behavior when binding doesn't update immediately.
            PersistFuzzyDateToDataItem(fuzzyDate);

            // The queued commands run in order: commit the current row, move down, then begin
            // editing there. The event is marked handled only when the grid is a RadGridView.
            if (this.DataControl is RadGridView radGridView)
            {
                radGridView.PendingCommands.Add(RadGridViewCommands.CommitEdit);
                radGridView.PendingCommands.Add(RadGridViewCommands.MoveDown);
                radGridView.PendingCommands.Add(RadGridViewCommands.BeginEdit);
                radGridView.ExecutePendingCommand();
                e.Handled = true;
            }
        }

        private void GridViewPreviewKeyDownHandler(object sender, KeyEventArgs e)
        {
            // Already handled keys and senders that are not RadGridView are ignored.
            if (e == null || e.Handled || sender is not RadGridView radGridView)
                return;

            // Only act when this column is current.
            if (radGridView.CurrentCellInfo?.Column != this)
                return;

            // Don't hijack shortcuts: ignore Ctrl/Alt/Win combos (clipboard, shortcuts, etc.)
            if (IsBlockedKeyboardModifier(e.KeyboardDevice.Modifiers))
                return;

            // If already editing, let normal editor key routing handle it
            if (radGridView.Items?.IsEditingItem == true)
                return;

            // Keyboard editing mode: F2 and Enter begin edit and focus the fuzzy-date qualifier.
            if (e.Key == Key.F2 || e.Key == Key.Enter)
            {
                // A null forward key means the editor just gets its qualifier focused.
                BeginEditFromKeyboard(radGridView, null);
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Starts editing the current cell in two dispatcher hops. The first lets the key event
        /// finish; the second runs after BeginEdit has created the editor.
        /// </summary>
        private void BeginEditFromKeyboard(RadGridView radGridView, Key? forwardKey)
        {
            if (radGridView == null)
            {
                return;
            }

            // The current cell is captured now, so the deferred work uses this snapshot even if
            // the grid's current cell moves before it runs.
            var cellInfo = radGridView.CurrentCellInfo;
            if (cellInfo?.Column != this || cellInfo.Item == null)
            {
                return;
            }

            // Capture for the async continuation
            Key? keyToForward = forwardKey;

            radGridView.Dispatcher.BeginInvoke(new Action(() =>
            {
                if (radGridView.Items?.IsEditingItem == true)
                {
                    // Something else already put us in edit mode; just forward input.
                    ForwardKeyToActiveEditor(radGridView, keyToForward);
                    return;
                }

                // Make CurrentCellInfo the *truth* for RadGridView commands.
                // If SelectedItem is stale (or null), GridView can refuse BeginEdit.
                if (cellInfo.Item != null && radGridView.SelectedItem != cellInfo.Item)
                {
                    radGridView.SelectedItem = cellInfo.Item;
                }

                // BeginEdit applies to the current column, so the column is set first.
                if (radGridView.CurrentColumn != this)
                {
                    radGridView.CurrentColumn = this;
                }

                radGridView.PendingCommands.Add(RadGridViewCommands.BeginEdit);
                radGridView.ExecutePendingCommand();

                // The second deferral lets the editor created by BeginEdit exist before it is
                // looked up.
                radGridView.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (keyToForward.HasValue)
                    {
                        ForwardKeyToActiveEditor(radGridView, keyToForward);
                        return;
                    }

                    FocusActiveEditorQualifier(radGridView);

                }), DispatcherPriority.Input);

            }), DispatcherPriority.Input);
        }

        /// <summary>
        /// Returns quietly when no editor is found; otherwise it focuses the qualifier in the same
        /// way as FocusActiveEditorQualifier.
        /// </summary>
        private void ForwardKeyToActiveEditor(RadGridView radGridView, Key? key)
        {
            var editor = GetActiveFuzzyDateEditor(radGridView);
            if (editor == null)
            {
                return;
            }

            editor.FocusQualifierForKeyboardEntry();
        }

        private void FocusActiveEditorQualifier(RadGridView radGridView)
        {
            var editor = GetActiveFuzzyDateEditor(radGridView);
            editor?.FocusQualifierForKeyboardEntry();
        }

        /// <summary>
        /// Tries the cell's editing element first, then any FuzzyDate child of the cell, then
        /// searches inside the element found; returns null when there is no current cell.
        /// </summary>
        private FuzzyDate GetActiveFuzzyDateEditor(RadGridView radGridView)
        {
            if (radGridView?.CurrentCell == null)
            {
                return null;
            }

            var element = radGridView.CurrentCell.GetEditingElement()
                ?? radGridView.CurrentCell.ChildrenOfType<FuzzyDate>().FirstOrDefault();

            if (element is FuzzyDate editor)
            {
                return editor;
            }

            return element?.FindDescendant<FuzzyDate>();
        }

        /// <summary>
        /// Letters A to Z are contiguous in the Key enumeration, so one range check covers them.
        /// </summary>
        private bool IsQualifierShortcutKey(Key key)
        {
            // Letters
            if (key >= Key.A && key <= Key.Z)
                return true;

            // -, +, <, >, ~
            return key == Key.OemMinus  // -
                || key == Key.OemPlus  // +
                || key == Key.OemComma  // <
                || key == Key.OemPeriod  // >
                || key == Key.OemTilde;  // ~
        }

        /// <summary>
        /// HasFlag is used because modifiers combine: Ctrl+Shift is blocked, while Shift alone
        /// passes.
        /// </summary>
        private bool IsBlockedKeyboardModifier(ModifierKeys modifiers)
        {
            // Ctrl, Alt, Win  -> block
            return modifiers.HasFlag(ModifierKeys.Control)
                || modifiers.HasFlag(ModifierKeys.Alt)
                || modifiers.HasFlag(ModifierKeys.Windows);
        }

        /// <summary>
        /// Single-click entry into edit mode; nothing happens when the column is not hosted in a
        /// RadGridView.
        /// </summary>
        private void BeginEditOnSingleClick(GridViewCell cell)
        {
            if (cell == null)
            {
                return;
            }

            var gridView = this.DataControl as RadGridView;
            if (gridView == null)
            {
                return;
            }

            // Defer so row/cell selection has time to settle
            cell.Dispatcher.BeginInvoke(new Action(() =>
            {
                // These conditions are checked again after the deferral, because editing may have
                // started or the cell may have been reused for another column in the meantime.
                if (gridView.Items?.IsEditingItem == true)
                {
                    return;
                }

                if (cell.Column != this)
                {
                    return;
                }

                this.TryBeginEdit(gridView, cell);
            }), DispatcherPriority.Input);
        }

        /// <summary>
        /// Aligns SelectedItem and CurrentColumn with the clicked cell so the grid accepts
        /// BeginEdit. It is virtual so derived columns can change how editing starts.
        /// </summary>
        protected virtual void TryBeginEdit(RadGridView radGridView, GridViewCell cell)
        {
            if (radGridView == null || cell == null)
            {
                return;
            }

            if (cell.Column != this)
            {
                return;
            }

            // Cells without a DataContext leave the current selection unchanged.
            if (cell.DataContext != null && radGridView.SelectedItem != cell.DataContext)
            {
                radGridView.SelectedItem = cell.DataContext;
            }

            if (radGridView.CurrentColumn != this)
            {
                radGridView.CurrentColumn = this;
            }

            radGridView.PendingCommands.Add(RadGridViewCommands.BeginEdit);
            radGridView.ExecutePendingCommand();
        }

        /// <summary>
        /// Writes the editor's value onto the row by the same reflection rule as
        /// UpdateSourceWithEditorValue. It returns quietly when there is no edit context, row item,
        /// committed value or path.
        /// </summary>
        private void PersistFuzzyDateToDataItem(FuzzyDate fuzzyDate)
        {
            // Only the first path segment is used, and only when its property is of type IFuzzyDateTimeOffset.
            if (fuzzyDate?.Tag is not FuzzyDateEditContext ctx ||
                this.DataMemberBinding?.Path == null)
            {
                return;
            }

            var dataItem = ctx.DataItem;
            if (dataItem == null)
            {
                return;
            }

            var editedFuzzyDateTimeOffset = fuzzyDate.FuzzyDateTimeOffset;

            IFuzzyDateTimeOffset targetFdt = FuzzyDateGridValueUtility.CloneForCommit(editedFuzzyDateTimeOffset);
            if (targetFdt == null)
            {
                return;
            }

            var path = this.DataMemberBinding.Path.Path;
            if (string.IsNullOrEmpty(path))
            {
                return;
            }

            var firstSegment = path.Split('.')[0];

            PropertyInfo property = dataItem.GetType().GetProperty(
                firstSegment,
                BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy);

            if (property != null && typeof(IFuzzyDateTimeOffset).IsAssignableFrom(property.PropertyType))
            {
                property.SetValue(dataItem, targetFdt);
            }
        }

        /// <summary>
        /// The filtering UI shows values through this conversion rather than the raw cell values.
        /// </summary>
        protected override Func<object, object> FilteringDisplayFunc =>
            FuzzyDateTimeOffsetFilterDisplayUtility.ToFilterDisplayObject;
    }
}
