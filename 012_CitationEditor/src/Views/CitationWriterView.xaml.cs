/*
 * Connects a rich-text editor to a MainWindowViewModel supplied as DataContext. When DataContext
 * becomes such a view model, the editor's command set is pushed to it at once. A value-changed
 * listener on the editor's Commands property then keeps the view model in step, and that listener
 * is removed when the old DataContext was such a view model. Comment display and context-menu
 * opening are passed on to handlers on the view model. After a protection-state change, a blank
 * user is supplied if none is set.
 */
using System.ComponentModel;
using System.Windows;
using CitationEditor.ViewModels;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Model;
using CommentShowingEventArgs = Telerik.Windows.Documents.UI.CommentShowingEventArgs;
using Telerik.Windows.Controls.RichTextBoxUI;
using Telerik.Windows.Controls.RichTextBoxUI.Menus;

namespace CitationEditor.Views
{
    /// <summary>
    /// Interaction logic for CitationWriterView.xaml
    /// </summary>
    public partial class CitationWriterView
    {
        public CitationWriterView()
        {
            InitializeComponent();
            radRichTextBox.ProtectionStateChanged += RadRichTextBox_ProtectionStateChanged;
        }

        private void RadRichTextBox_ProtectionStateChanged(object sender, System.EventArgs e)
        {
            // After any protection change the editor is not left without a CurrentUser; a missing
            // user is filled with empty strings in all four fields.
            if (radRichTextBox.CurrentUser == null)
                radRichTextBox.CurrentUser = new UserInfo(string.Empty, string.Empty, string.Empty, string.Empty);
        }

        protected override void OnInitialized(System.EventArgs e)
        {
            base.OnInitialized(e);
            radRichTextBox.CommentShowing += RadRichTextBox_CommentShowing;
            // Only a Telerik ContextMenu exposes Showing, so if the attached menu is absent or of
            // another type, menu openings are not passed to the view model.
            if (radRichTextBox.ContextMenu is ContextMenu contextMenu)
            {
                contextMenu.Showing += TypedContextMenu_Showing;
            }
        }

        private void TypedContextMenu_Showing(object sender, ContextMenuEventArgs e)
        {
            if (DataContext is MainWindowViewModel mainWindowViewModel)
            {
                mainWindowViewModel.ContextMenuShowingHandler(sender, e);
            }
        }

        private void RadRichTextBox_CommentShowing(object sender, CommentShowingEventArgs e)
        {
            if (DataContext is MainWindowViewModel mainWindowViewModel)
            {
                mainWindowViewModel.RadRichTextBoxCommentShowingHandler(sender, e);
            }
        }

        protected override void OnPropertyChanged(System.Windows.DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property.Name == nameof(DataContext))
            {
                if (e.OldValue is MainWindowViewModel)
                {
                    // The listener is removed when leaving an old view model because
                    // AddValueChanged below adds it again on each new one, and switching between
                    // two view models would otherwise register CommandsChanged twice.
                    DependencyPropertyDescriptor
                        .FromProperty(RadRichTextBox.CommandsProperty, typeof(RadRichTextBox))
                        .RemoveValueChanged(radRichTextBox, CommandsChanged);
                }
                if (e.NewValue is MainWindowViewModel mainWindowViewModel)
                {
                    // Commands are copied at once because CommandsChanged only reacts to later
                    // changes of the editor's Commands value.
                    InitializeViewModel(mainWindowViewModel);
                    DependencyPropertyDescriptor
                        .FromProperty(RadRichTextBox.CommandsProperty, typeof(RadRichTextBox))
                        .AddValueChanged(radRichTextBox, CommandsChanged);
                }
            }
        }

        private void CommandsChanged(object sender, System.EventArgs e)
        {
            if (DataContext is MainWindowViewModel mainWindowViewModel)
            {
                mainWindowViewModel.Commands = radRichTextBox.Commands;
            }
        }

        private void InitializeViewModel(MainWindowViewModel mainWindowViewModel)
        {
            mainWindowViewModel.Commands = radRichTextBox.Commands;
        }
    }
}
