using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using SolreTro.Entities;
using SolreTro.Windows.Dialogs;
using Telerik.Windows.Controls;
using System.Windows.Markup;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Threading;
using SolreTro.Windows;
using SolreTro.Windows.Controls.Converters;

namespace SolreTro.Windows.Controls
{
    public partial class PersonBusinessEditor : UserControl, IComponentConnector
    {
        #region Fields and Properties

        // Using a DependencyProperty as the backing store for PersonBusiness.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty PersonBusinessProperty =
            DependencyProperty.Register("PersonBusiness", typeof(IPersonBusiness), typeof(PersonBusinessEditor),
                new PropertyMetadata(null, OnPersonBusinessPropertyChanged));

        public static readonly DependencyProperty ItemsSourceProperty =
        DependencyProperty.Register(
        "ItemsSource", typeof(ICollection<IPersonBusiness>), typeof(PersonBusinessEditor));

        /// <summary>
        /// Set while the dialog is showing; every keyboard and focus handler returns early on it,
        /// so a key or focus change inside the modal dialog cannot start a second commit or open a
        /// second dialog.
        /// </summary>
        private bool hasOpenDialog;
        /// <summary>
        /// Always set and cleared together with hasOpenDialog around ShowDialog; the handlers test
        /// both.
        /// </summary>
        private bool suppressTypedTextCommit;
        /// <summary>
        /// Re-entrancy guard: clearing SelectedItem raises SelectionChanged, which would otherwise
        /// call ClearAssignedPersonBusiness again and raise a second committed event.
        /// </summary>
        private bool isClearingPersonBusiness;
        /// <summary>
        /// Set while the combo is written from PersonBusiness, so the resulting SelectionChanged is
        /// not taken as a user pick and re-raised as a commit.
        /// </summary>
        private bool isSyncingCombo;

        /// <summary>
        /// Gets or sets a callback that configures the dialog view model before the dialog is shown.
        /// </summary>
        public static Action<object> ConfigureDialogViewModel { get; set; }

        #endregion Fields and Properties

        #region Construcotrs

        /// <summary>
        /// Initializes a new instance of the <see cref="PersonBusinessEditor"/> class.
        /// </summary>
        public PersonBusinessEditor()
        {
            this.InitializeComponent();
            // Each instance gets its own empty collection so ShowPersonBusinessDialog can always
            // add a new entry; a binding may replace it, and the replacement must then accept Add.
            this.ItemsSource = new ObservableCollection<IPersonBusiness>();

            // Handlers are attached here as well as in OnApplyTemplate; Loaded detaches before
            // attaching, so reloading does not double them.
            this.Loaded += this.PersonBusinessEditor_Loaded;
            this.Unloaded += this.PersonBusinessEditor_Unloaded;
        }

        #endregion Constructors

        #region Dependency Properties

        /// <summary>
        /// gets or sets the person/business
        /// </summary>
        public IPersonBusiness PersonBusiness
        {
            get { return (IPersonBusiness)this.GetValue(PersonBusinessProperty); }
            set { this.SetValue(PersonBusinessProperty, value); }
        }

        /// <summary>
        /// Clears the committed person/business value and syncs the combo editor to an empty state.
        /// </summary>
        public void ClearAssignedPersonBusiness()
        {
            // Returns without raising anything when already clearing, so one clear raises exactly
            // one committed event with null.
            if (isClearingPersonBusiness)
            {
                return;
            }

            this.isClearingPersonBusiness = true;

            try
            {
                // Setting null re-syncs the combo through the property-changed callback; the
                // explicit resets below also cover the case where the value was already null and
                // no callback runs.
                this.PersonBusiness = null;

                if (this.PART_PersonBusinessComboBox != null)
                {
                    this.PART_PersonBusinessComboBox.SelectedItem = null;
                    this.PART_PersonBusinessComboBox.Text = string.Empty;
                }

                // Raised with null so listeners see a clear as a commit, the same as a pick.
                this.RaisePersonBusinessCommitted(null);
            }
            finally
            {
                this.isClearingPersonBusiness = false;
            }
        }

        /// <summary>
        /// gets or sets the person / business list for the editor
        /// </summary>
        public ICollection<IPersonBusiness> ItemsSource
        {
            get { return (ICollection<IPersonBusiness>)this.GetValue(ItemsSourceProperty); }
            set { this.SetValue(ItemsSourceProperty, value); }
        }
        


        #endregion Dependency Properties

        #region Instance Methods

        /// <summary>
        /// OnApplyTemplate override
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            var browseButton = this.FindName("PART_BrowseButton") as Button;
            if (browseButton != null)
            {
                // Weak subscription so the buttons and combo do not keep this control alive.
                // KeyDown and the preview events below are strong and may also be attached by
                // Loaded; those in Loaded are removed first, these are not.
                WeakEventManager<Button, RoutedEventArgs>
                    .AddHandler(browseButton, "Click", this.OnLaunchDialogCommand);
            }
            var combo = this.FindName("PART_PersonBusinessComboBox") as RadComboBox;
            if (combo != null)
            {
                WeakEventManager<RadComboBox, SelectionChangedEventArgs>
                    .AddHandler(combo, "SelectionChanged", this.OnPersonBusinessSelectionChanged);
                combo.KeyDown += this.OnComboBoxKeyDown;
                combo.PreviewTextInput += this.OnComboBoxPreviewTextInput;
                combo.PreviewLostKeyboardFocus += this.OnComboBoxPreviewLostKeyboardFocus;
            }
        }
        #endregion Instance Methods

        #region Nested Types

        /// <summary>
        /// Event data for a committed person or business.
        /// </summary>
        public class PersonBusinessCommittedEventArgs : EventArgs
        {
            /// <summary>
            /// Initializes a new instance with the person or business that was committed by the editor.
            /// </summary>
            public PersonBusinessCommittedEventArgs(IPersonBusiness personBusiness)
            {
                this.PersonBusiness = personBusiness;
            }

            public IPersonBusiness PersonBusiness { get; }
        }

        private enum TypedTextCommitResult
        {
            NoAction = 0,
            Cleared = 1,
            MatchedExisting = 2,
            DialogAccepted = 3,
            DialogCancelled = 4,
        }

        #endregion Nested Types

        #region Instance Methods

        /// <summary>
        /// Launches person business dialog.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <param name="eventArgs">The event arguments.</param>
        private void OnLaunchDialogCommand(object obj, RoutedEventArgs eventArgs)
        {
            var typedText = this.PART_PersonBusinessComboBox?.Text?.Trim();
            this.ShowPersonBusinessDialog(typedText);
        }

        private void OnComboBoxPreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Typing while a dialog is open, or while a commit is being suppressed, must not
            // reopen the dropdown or move the caret.
            if (this.suppressTypedTextCommit || this.hasOpenDialog || !(sender is RadComboBox comboBox))
            {
                return;
            }

            if (!comboBox.IsDropDownOpen)
            {
                // Opens the suggestion list on the first typed character.
                comboBox.IsDropDownOpen = true;
            }

            this.ScheduleCaretAfterTypedCharacter();
        }

        /// <summary>
        /// Handles typed text commit keys.
        /// Enter/Tab are the commit keys. Enter with an open dropdown and text matching an item is left to the combo.
        /// </summary>
        private void OnComboBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (this.suppressTypedTextCommit || this.hasOpenDialog || !(sender is RadComboBox comboBox))
            {
                return;
            }

            // Enter with the dropdown open and text equal to an item's display text is left to the
            // combo's own selection, which then commits through SelectionChanged; handling it here
            // too would commit twice.
            if (e.Key == Key.Enter && comboBox.IsDropDownOpen)
            {
                var downArrowText = comboBox.Text?.Trim();
                var textMatchesPersonBusiness = !string.IsNullOrWhiteSpace(downArrowText) &&
                                                this.ItemsSource?.Any(item =>
                                                    string.Equals(
                                                        PersonBusinessDisplayConverter.GetDisplayDescription(item),
                                                        downArrowText,
                                                        StringComparison.OrdinalIgnoreCase)) == true;

                if (textMatchesPersonBusiness)
                {
                    return;
                }
            }

            if (e.Key != Key.Tab && e.Key != Key.Enter)
            {
                return;
            }

            var commitResult = this.TryHandleTypedTextCommit(comboBox);

            // Only a cancelled or empty dialog result marks the key handled, so Tab does not move
            // focus off a field whose text was not resolved; on every other result the key keeps
            // its normal effect.
            if (commitResult == TypedTextCommitResult.DialogCancelled)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Commits typed text when the combo box loses focus without selecting a dropdown item.
        /// </summary>
        private void OnComboBoxPreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (this.suppressTypedTextCommit || this.hasOpenDialog ||
                !(sender is RadComboBox comboBox))
            {
                return;
            }

            // Moving focus to the browse button does not commit; the button opens the dialog with
            // the same text itself.
            if (ReferenceEquals(e.NewFocus, this.PART_BrowseButton))
            {
                return;
            }

            var commitResult = this.TryHandleTypedTextCommit(comboBox);

            if (commitResult == TypedTextCommitResult.DialogCancelled)
            {
                // Handling the preview focus change keeps focus in the combo after the dialog is
                // cancelled.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Returns the resolved person or business for the current combo text without opening the dialog.
        /// Returns <c>null</c> when the text is empty, and the current value when the text does not match an existing record.
        /// </summary>
        public IPersonBusiness TryResolvePersonBusinessFromComboText()
        {
            var comboBox = this.PART_PersonBusinessComboBox;
            var typedText = comboBox?.Text?.Trim();

            // Blank or whitespace text clears the value here without raising the committed event,
            // unlike ClearAssignedPersonBusiness.
            if (string.IsNullOrWhiteSpace(typedText))
            {
                this.PersonBusiness = null;
                return null;
            }

            var currentDisplay = PersonBusinessDisplayConverter.GetDisplayDescription(this.PersonBusiness);
            if (this.PersonBusiness != null &&
                string.Equals(currentDisplay, typedText, StringComparison.OrdinalIgnoreCase))
            {
                // The value already shown wins over any other item with the same display text, so
                // duplicates in the list do not switch records.
                return this.PersonBusiness;
            }

            var selected = comboBox?.SelectedItem as IPersonBusiness;
            if (selected != null &&
                string.Equals(PersonBusinessDisplayConverter.GetDisplayDescription(selected), typedText, StringComparison.OrdinalIgnoreCase))
            {
                this.PersonBusiness = selected;
                return selected;
            }

            // Match is case-insensitive and takes the first item; two records sharing a display
            // text always resolve to the earlier one.
            var match =
                this.ItemsSource?.FirstOrDefault(item =>
                    string.Equals(PersonBusinessDisplayConverter.GetDisplayDescription(item), typedText,
                        StringComparison.OrdinalIgnoreCase));

            if (match != null)
            {
                this.PersonBusiness = match;
                this.SyncComboBoxFromPersonBusiness();
                return match;
            }

            // No match leaves the value unchanged; callers compare the returned display text with
            // the typed text to tell a match from a fallback.
            return this.PersonBusiness;
        }

        private TypedTextCommitResult TryHandleTypedTextCommit(RadComboBox comboBox)
        {
            var typedText = comboBox?.Text?.Trim();

            if (string.IsNullOrWhiteSpace(typedText))
            {
                this.ClearAssignedPersonBusiness();
                return TypedTextCommitResult.Cleared;
            }

            var currentDisplayDescription = PersonBusinessDisplayConverter.GetDisplayDescription(this.PersonBusiness);

            if (this.PersonBusiness != null &&
                string.Equals(currentDisplayDescription, typedText, StringComparison.OrdinalIgnoreCase))
            {
                // Text still equals the current value's display text, so nothing changed and no
                // event is raised.
                return TypedTextCommitResult.NoAction;
            }

            var resolvedPersonBusiness = this.TryResolvePersonBusinessFromComboText();

            // The display text is compared again because the resolver returns the unchanged
            // current value when nothing matched.
            if (resolvedPersonBusiness != null &&
                string.Equals(PersonBusinessDisplayConverter.GetDisplayDescription(resolvedPersonBusiness), typedText,
                    StringComparison.OrdinalIgnoreCase))
            {
                this.RaisePersonBusinessCommitted(resolvedPersonBusiness);
                return TypedTextCommitResult.MatchedExisting;
            }

            // No existing record matched, so the dialog is opened pre-filled with the typed text
            // to find or create one.
            var dialogResult = this.ShowPersonBusinessDialog(typedText);

            if (dialogResult == true)
            {
                return TypedTextCommitResult.DialogAccepted;
            }

            if (dialogResult == false)
            {
                return TypedTextCommitResult.DialogCancelled;
            }

            // ShowPersonBusinessDialog only returns true or false, so this branch is not reached
            // with the shown code.
            return TypedTextCommitResult.NoAction;
        }

        /// <summary>
        /// Opens the person/business editor dialog, optionally pre-seeding from typed display text when no record matched.
        /// </summary>
        private bool? ShowPersonBusinessDialog(string typedText)
        {
            var fileContext =
            Activator.CreateInstance("Obnonor.UIModule, Version=1.0.0.0, Culture=neutral, PublicKeyToken=c4430964a8ffe078",
                    "Obnonor.UIModule.Dialogs.PersonBusinessDialog");

            // The dialog is loaded by assembly name at run time and its view model properties are
            // set by reflection; a type or property that is missing fails here or at GetProperty
            // below.
            var dialog = fileContext.Unwrap() as StandardDialog;

            var personBusinessProperty = dialog.DataContext.GetType().GetProperty("PersonBusiness");
            var typedTextMatchedExisting = !string.IsNullOrWhiteSpace(typedText) && this.ItemsSource?.Any(item =>
                                                    string.Equals(PersonBusinessDisplayConverter.GetDisplayDescription(item),
                                                        typedText, StringComparison.OrdinalIgnoreCase)) == true;
            // Seeding happens only when text was typed and matched nothing; then PersonBusiness is
            // set to null so the dialog starts a new entry instead of showing the current one.
            var seedFromTypedText = !typedTextMatchedExisting && !string.IsNullOrWhiteSpace(typedText);
            personBusinessProperty.SetValue(dialog.DataContext, seedFromTypedText ? null : this.PersonBusiness);

            if (seedFromTypedText)
            {
                dialog.DataContext.GetType().GetProperty("SeedDisplayText")
                    ?.SetValue(dialog.DataContext, typedText);
            }
            
            // Allow callers to configure the dialog view model
            ConfigureDialogViewModel?.Invoke(dialog.DataContext);

            // Runs after the ConfigureDialogViewModel callback, so CurrentEditingContext overrides
            // anything the callback set for it.
            this.ApplyCurrentEditingContext(dialog.DataContext);

            if (dialog.DataContext is ViewModelBase viewModel)
            {
                // Blocks the UI thread until initialisation completes, so the dialog opens with
                // loaded data.
                AsyncHelper.RunSync(() => viewModel.InitializeAsync());
            }

            var lostFocusDialogSuppressed = false;

            if (seedFromTypedText)
            {
                // Suppression is resumed once the dialog has loaded and gone idle, or in the
                // finally block if it never loads; the flag ensures Resume runs at most once per
                // Suppress.
                LostFocusCustomEditor.SuppressLostFocusDialog();
                lostFocusDialogSuppressed = true;
            }

            dialog.Owner = this.FindParentWindow();

            RoutedEventHandler loadedHandler = null;
            loadedHandler = (sender, args) =>
            {
                // Removes itself on first Loaded so the resume is queued only once.
                dialog.Loaded -= loadedHandler;
                dialog.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (!lostFocusDialogSuppressed)
                    {
                        return;
                    }

                    LostFocusCustomEditor.ResumeLostFocusDialog();
                    lostFocusDialogSuppressed = false;
                }), System.Windows.Threading.DispatcherPriority.ApplicationIdle);
            };
            dialog.Loaded += loadedHandler;

            try
            {
                this.hasOpenDialog = true;
                this.suppressTypedTextCommit = true;

                if (dialog.ShowDialog() == true)
                {
                    var selectedPersonBusiness = personBusinessProperty.GetValue(dialog.DataContext) as IPersonBusiness;

                    // Assigned before the null check, so accepting the dialog with nothing
                    // selected clears the value and returns false.
                    this.PersonBusiness = selectedPersonBusiness;

                    if (selectedPersonBusiness == null)
                    {
                        return false;
                    }

                    // Ensure the newly created/selected item is in the collection so the combo box can display it
                    if (!this.ItemsSource.Any(item => item.Id == selectedPersonBusiness.Id))
                    {
                        this.ItemsSource.Add(selectedPersonBusiness);
                    }

                    // Synced explicitly because the property-changed callback runs before the item
                    // is added to the list.
                    this.SyncComboBoxFromPersonBusiness();
                    this.RaisePersonBusinessCommitted(selectedPersonBusiness);
                    return true;
                }

                return false;
            }
            finally
            {
                dialog.Loaded -= loadedHandler;

                if (lostFocusDialogSuppressed)
                {
                    LostFocusCustomEditor.ResumeLostFocusDialog();
                    lostFocusDialogSuppressed = false;
                }

                this.hasOpenDialog = false;
                this.suppressTypedTextCommit = false;
            }
        }

        private void ApplyCurrentEditingContext(object dialogViewModel)
        {
            if (dialogViewModel == null)
            {
                return;
            }

            // Try to find the record (DataContext) from the Tag cell
            object rowData = null;
            if (this.Tag != null)
            {
                // Tag is read by reflection for a DataContext property; a Tag without one passes
                // null as the context.
                rowData = this.Tag.GetType().GetProperty("DataContext")?.GetValue(this.Tag);
            }

            dialogViewModel.GetType().GetProperty("CurrentEditingContext")?.SetValue(dialogViewModel, rowData);
        }

        /// <summary>
        /// Handles the Loaded event of the PersonBusinessEditor control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void PersonBusinessEditor_Loaded(object sender, RoutedEventArgs e)
        {
            if (this.PART_PersonBusinessComboBox != null)
            {
                WeakEventManager<RadComboBox, SelectionChangedEventArgs>
                    .RemoveHandler(this.PART_PersonBusinessComboBox, "SelectionChanged", this.OnPersonBusinessSelectionChanged);
                WeakEventManager<RadComboBox, SelectionChangedEventArgs>
                    .AddHandler(this.PART_PersonBusinessComboBox, "SelectionChanged", this.OnPersonBusinessSelectionChanged);
                // Removes before adding so repeated Loaded events leave one handler each, the weak
                // SelectionChanged subscription above included.
                this.PART_PersonBusinessComboBox.KeyDown -= this.OnComboBoxKeyDown;
                this.PART_PersonBusinessComboBox.KeyDown += this.OnComboBoxKeyDown;
                this.PART_PersonBusinessComboBox.PreviewTextInput -= this.OnComboBoxPreviewTextInput;
                this.PART_PersonBusinessComboBox.PreviewTextInput += this.OnComboBoxPreviewTextInput;
                this.PART_PersonBusinessComboBox.PreviewLostKeyboardFocus -= this.OnComboBoxPreviewLostKeyboardFocus;
                this.PART_PersonBusinessComboBox.PreviewLostKeyboardFocus += this.OnComboBoxPreviewLostKeyboardFocus;
                this.ConfigureComboForKeyboardTyping();
            }
        }

        /// <summary>
        /// Focuses the combo's editable text box and places the caret at the end of its text.
        /// </summary>
        public void FocusComboForKeyboardEntry()
        {
            this.ConfigureComboForKeyboardTyping();

            if (this.PART_PersonBusinessComboBox == null)
            {
                return;
            }

            this.PART_PersonBusinessComboBox.Focus();

            if (this.GetComboEditableTextBox() is TextBox textBox)
            {
                textBox.Focus();

                if (!string.IsNullOrEmpty(textBox.Text))
                {
                    textBox.SelectionStart = textBox.Text.Length;
                    textBox.SelectionLength = 0;
                    textBox.CaretIndex = textBox.Text.Length;
                }
            }
        }

        internal void ConfigureComboForKeyboardTyping()
        {
            if (this.PART_PersonBusinessComboBox == null)
            {
                return;
            }

            // Disable inline autocomplete of typed text.
            this.PART_PersonBusinessComboBox.CanAutocompleteSelectItems = false;

            // Place the caret at the end of the text on focus.
            this.ApplyCaretToEndOnEditableTextBox();
        }

        internal void ScheduleCaretAfterTypedCharacter()
        {
            // Re-place the caret on several dispatcher passes.
            this.Dispatcher.BeginInvoke(new Action(this.PlaceCaretAfterFullySelectedText), DispatcherPriority.Input);
            // Queued at three priorities because the combo may select the whole text again after
            // the character is processed; each pass moves the caret to the end only if everything
            // is still selected.
            this.Dispatcher.BeginInvoke(new Action(this.PlaceCaretAfterFullySelectedText), DispatcherPriority.Loaded);
            this.Dispatcher.BeginInvoke(new Action(this.PlaceCaretAfterFullySelectedText), DispatcherPriority.ContextIdle);
        }

        /// <summary>
        /// Places the caret at the end of the line when the full line is selected.
        /// Returns false when the text box is missing or empty.
        /// </summary>
        public static bool TryPlaceCaretAtEndOfFullySelectedText(TextBox textBox)
        {
            if (textBox == null || string.IsNullOrEmpty(textBox.Text))
            {
                return false;
            }

            // Moves the caret only when all of the text is selected, so a partial selection the
            // user made is kept. Example: "Ann" with 3 characters selected puts the caret at 3.
            if (textBox.SelectionLength == textBox.Text.Length)
            {
                textBox.SelectionStart = textBox.Text.Length;
                textBox.SelectionLength = 0;
                textBox.CaretIndex = textBox.Text.Length;
            }

            return true;
        }

        /// <summary>
        /// Places the caret at the end of the combo's editable text when it is fully selected.
        /// </summary>
        public bool TryPlaceCaretAtEndAfterTypeToEdit()
        {
            return TryPlaceCaretAtEndOfFullySelectedText(this.GetComboEditableTextBox());
        }

        /// <summary>Gets the current combo text.</summary>
        public string GetComboText()
        {
            return this.PART_PersonBusinessComboBox?.Text;
        }

        private void PlaceCaretAfterFullySelectedText()
        {
            this.ApplyCaretToEndOnEditableTextBox();

            TryPlaceCaretAtEndOfFullySelectedText(this.GetComboEditableTextBox());
        }

        private void ApplyCaretToEndOnEditableTextBox()
        {
            if (this.GetComboEditableTextBox() is RadWatermarkTextBox editableTextBox)
            {
                editableTextBox.SelectionOnFocus = SelectionOnFocus.CaretToEnd;
            }
        }

        /// <summary>
        /// Gets the first TextBox child of the combo.
        /// </summary>
        private TextBox GetComboEditableTextBox()
        {
            if (this.PART_PersonBusinessComboBox == null)
            {
                return null;
            }

            return this.PART_PersonBusinessComboBox.ChildrenOfType<TextBox>().FirstOrDefault();
        }

        /// <summary>
        /// Whether the current input event is a character that should start editing.
        /// </summary>
        /// <remarks>
        /// Text input counts when it carries text. Key input counts for letters, digits and numpad digits.
        /// </remarks>
        public static bool IsTypeToEditActivation(RoutedEventArgs editingEventArgs)
        {
            if (editingEventArgs is TextCompositionEventArgs textComposition)
            {
                return !string.IsNullOrEmpty(textComposition.Text);
            }

            if (editingEventArgs is KeyEventArgs keyEvent)
            {
                var key = keyEvent.Key;

                // Allowed when the key is a letter, a digit or a numpad digit.
                return (key >= Key.A && key <= Key.Z)
                    || (key >= Key.D0 && key <= Key.D9)
                    || (key >= Key.NumPad0 && key <= Key.NumPad9);
            }

            return false;
        }

        /// <summary>
        /// Configures the combo for keyboard typing and, for a type-to-edit activation,
        /// schedules moving the caret to the end of the text.
        /// </summary>
        public void PrepareForTypeToEdit(RoutedEventArgs editingEventArgs)
        {
            this.ConfigureComboForKeyboardTyping();

            if (!IsTypeToEditActivation(editingEventArgs))
            {
                return;
            }

            this.ScheduleCaretAfterTypedCharacter();
        }

        /// <summary>
        /// Handles the Unloaded event of the PersonBusinessEditor control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void PersonBusinessEditor_Unloaded(object sender, RoutedEventArgs e)
        {
            // Raises the current value on unload so listeners get the final value even if focus
            // was never lost; nothing is raised when it is null.
            if (this.PersonBusiness != null)
            {
                this.RaisePersonBusinessCommitted(this.PersonBusiness);
            }
        }

        /// <summary>
        /// Keeps the C# property in sync when the user selects a suggested item from the list.
        /// </summary>
        private void OnPersonBusinessSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.isSyncingCombo || this.isClearingPersonBusiness || !(sender is RadComboBox comboBox))
            {
                return;
            }

            if (comboBox.SelectedItem is IPersonBusiness selected)
            {
                this.PersonBusiness = selected;
                this.RaisePersonBusinessCommitted(selected);
                return;
            }

            // A non-item selection with blank text clears the value; with text left in the box the
            // value is kept until a commit key or focus loss.
            if (string.IsNullOrWhiteSpace(comboBox.Text) && this.PersonBusiness != null)
            {
                this.ClearAssignedPersonBusiness();
            }
        }

        /// <summary>
        /// Handles PersonBusiness property changes.
        /// </summary>
        /// <param name="d">The dependency object.</param>
        /// <param name="e">The event arguments.</param>
        private static void OnPersonBusinessPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is PersonBusinessEditor editor)
            {
                editor.SyncComboBoxFromPersonBusiness();
            }
        }

        private void SyncComboBoxFromPersonBusiness()
        {
            if (this.PART_PersonBusinessComboBox == null)
            {
                return;
            }

            this.isSyncingCombo = true;
            try
            {
                this.PART_PersonBusinessComboBox.SelectedItem = this.PersonBusiness;
                // Text is written after SelectedItem so it ends up as the display text, or empty
                // for null.
                this.PART_PersonBusinessComboBox.Text =
                    SolreTro.Windows.Controls.Converters.PersonBusinessDisplayConverter.GetDisplayDescription(this.PersonBusiness) ?? string.Empty;
            }
            finally
            {
                this.isSyncingCombo = false;
            }
        }

        /// <summary>Fires when the editor commits a person/business via selection or dialog OK.</summary>
        public event EventHandler<PersonBusinessCommittedEventArgs> PersonBusinessCommitted;

        private void RaisePersonBusinessCommitted(IPersonBusiness personBusiness)
        {
            this.PersonBusinessCommitted?.Invoke(this, new PersonBusinessCommittedEventArgs(personBusiness));
        }

        #endregion Instance Methods
    }
}
