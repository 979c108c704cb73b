// Stand-in for Telerik UI for WPF's RadRichTextBox commands: the commands of a rich text box that act on its document.
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Win32;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.FormatProviders;
using Telerik.Windows.Documents.Model;

namespace Telerik.Windows.Documents.RichTextBoxCommands
{
    /// <summary>A command of one rich text box; executing it goes through the box's CommandExecuting and CommandExecuted.</summary>
    public abstract class RichTextBoxCommandBase : ICommand
    {
        protected RichTextBoxCommandBase(RadRichTextBox associatedRichTextBox)
        {
            this.AssociatedRichTextBox = associatedRichTextBox;
        }

        public RadRichTextBox AssociatedRichTextBox { get; }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public virtual bool CanExecute(object parameter)
        {
            return this.AssociatedRichTextBox != null && !this.AssociatedRichTextBox.IsReadOnly;
        }

        public void Execute(object parameter)
        {
            if (this.CanExecute(parameter))
            {
                this.AssociatedRichTextBox.ExecuteCommand(this, parameter);
            }
        }

        protected internal abstract void ExecuteOverride(object parameter);
    }

    /// <summary>A command that only reads the document, so it runs in a read-only box too.</summary>
    public abstract class ReadOnlyRichTextBoxCommandBase : RichTextBoxCommandBase
    {
        protected ReadOnlyRichTextBoxCommandBase(RadRichTextBox associatedRichTextBox) : base(associatedRichTextBox)
        {
        }

        public override bool CanExecute(object parameter)
        {
            return this.AssociatedRichTextBox != null;
        }
    }

    /// <summary>Inserts the text parameter at the caret.</summary>
    public class InsertTextCommand : RichTextBoxCommandBase
    {
        public InsertTextCommand(RadRichTextBox associatedRichTextBox) : base(associatedRichTextBox)
        {
        }

        protected internal override void ExecuteOverride(object parameter)
        {
            this.AssociatedRichTextBox.ActiveDocumentEditor.Insert(parameter as string ?? string.Empty);
        }
    }

    /// <summary>Deletes the selection, or the character before the caret (parameter true or none) or after it (false).</summary>
    public class DeleteCommand : RichTextBoxCommandBase
    {
        public DeleteCommand(RadRichTextBox associatedRichTextBox) : base(associatedRichTextBox)
        {
        }

        protected internal override void ExecuteOverride(object parameter)
        {
            this.AssociatedRichTextBox.ActiveDocumentEditor.Delete(!(parameter is bool deletePrevious) || deletePrevious);
        }
    }

    /// <summary>Pastes the clipboard's document content, or its text, at the caret.</summary>
    public class PasteCommand : RichTextBoxCommandBase
    {
        public PasteCommand(RadRichTextBox associatedRichTextBox) : base(associatedRichTextBox)
        {
        }

        protected internal override void ExecuteOverride(object parameter)
        {
            IDocumentEditor editor = this.AssociatedRichTextBox.ActiveDocumentEditor;
            DocumentFragment fragment = ClipboardEx.GetDocumentFromClipboard(ClipboardEx.DocumentFormat, null);
            if (fragment != null)
            {
                DocumentEditing.InsertDocument(editor.Document.CaretPosition, fragment.Document);
                editor.Document.OnDocumentContentChanged();
                return;
            }

            if (Clipboard.ContainsText())
            {
                editor.Insert(Clipboard.GetText());
            }
        }
    }

    public class CopyCommand : ReadOnlyRichTextBoxCommandBase
    {
        public CopyCommand(RadRichTextBox associatedRichTextBox) : base(associatedRichTextBox)
        {
        }

        protected internal override void ExecuteOverride(object parameter)
        {
            this.AssociatedRichTextBox.ActiveDocumentEditor.Copy();
        }
    }

    public class CutCommand : RichTextBoxCommandBase
    {
        public CutCommand(RadRichTextBox associatedRichTextBox) : base(associatedRichTextBox)
        {
        }

        protected internal override void ExecuteOverride(object parameter)
        {
            this.AssociatedRichTextBox.ActiveDocumentEditor.Cut();
        }
    }

    /// <summary>Replaces the box's document with a new empty one.</summary>
    public class NewDocumentCommand : ReadOnlyRichTextBoxCommandBase
    {
        public NewDocumentCommand(RadRichTextBox associatedRichTextBox) : base(associatedRichTextBox)
        {
        }

        protected internal override void ExecuteOverride(object parameter)
        {
            this.AssociatedRichTextBox.Document = new RadDocument();
        }
    }

    /// <summary>Asks for a file and opens it with the provider registered for its extension.</summary>
    public class OpenDocumentCommand : ReadOnlyRichTextBoxCommandBase
    {
        public OpenDocumentCommand(RadRichTextBox associatedRichTextBox) : base(associatedRichTextBox)
        {
        }

        protected internal override void ExecuteOverride(object parameter)
        {
            OpenFileDialog dialog = new OpenFileDialog { Filter = FileFilter(provider => provider.CanImport) };
            if (dialog.ShowDialog() != true)
            {
                return;
            }

            IDocumentFormatProvider provider = DocumentFormatProvidersManager.GetProviderByExtension(Path.GetExtension(dialog.FileName));
            if (provider == null || !provider.CanImport)
            {
                return;
            }

            using (FileStream stream = File.OpenRead(dialog.FileName))
            {
                this.AssociatedRichTextBox.Document = provider.Import(stream);
            }
        }

        internal static string FileFilter(Func<IDocumentFormatProvider, bool> predicate)
        {
            return string.Join("|", DocumentFormatProvidersManager.FormatProviders.Where(predicate).Select(provider =>
            {
                string patterns = string.Join(";", provider.SupportedExtensions.Select(extension => "*." + extension.TrimStart('.')));
                return provider.FilesDescription + " (" + patterns + ")|" + patterns;
            }));
        }
    }

    /// <summary>Asks for a file name (the parameter, when given, is the extension to save as) and saves the document there.</summary>
    public class SaveCommand : ReadOnlyRichTextBoxCommandBase
    {
        public SaveCommand(RadRichTextBox associatedRichTextBox) : base(associatedRichTextBox)
        {
        }

        protected internal override void ExecuteOverride(object parameter)
        {
            string extension = parameter as string;
            SaveFileDialog dialog = new SaveFileDialog
            {
                Filter = OpenDocumentCommand.FileFilter(provider => provider.CanExport && (string.IsNullOrEmpty(extension) || provider.SupportedExtensions.Any(supported => supported.TrimStart('.') == extension.TrimStart('.')))),
                DefaultExt = extension
            };
            if (dialog.ShowDialog() != true)
            {
                return;
            }

            IDocumentFormatProvider provider = DocumentFormatProvidersManager.GetProviderByExtension(Path.GetExtension(dialog.FileName));
            if (provider == null || !provider.CanExport)
            {
                return;
            }

            using (FileStream stream = File.Create(dialog.FileName))
            {
                provider.Export(this.AssociatedRichTextBox.Document, stream);
            }
        }
    }

    /// <summary>Opens a small find and replace window on the box's document.</summary>
    public class ShowFindReplaceDialogCommand : ReadOnlyRichTextBoxCommandBase
    {
        public ShowFindReplaceDialogCommand(RadRichTextBox associatedRichTextBox) : base(associatedRichTextBox)
        {
        }

        protected internal override void ExecuteOverride(object parameter)
        {
            RadRichTextBox box = this.AssociatedRichTextBox;
            // Telerik's box opens its own find and replace dialog, while this stub builds a plain
            // window with only Find Next and Replace All and no button to replace a single match.
            TextBox findBox = new TextBox { MinWidth = 240, Margin = new Thickness(0, 2, 0, 6), Text = parameter as string ?? box.Document.Selection.GetSelectedText() };
            TextBox replaceBox = new TextBox { MinWidth = 240, Margin = new Thickness(0, 2, 0, 6) };
            Button findButton = new Button { Content = "Find Next", IsDefault = true, MinWidth = 90, Margin = new Thickness(0, 0, 8, 0) };
            Button replaceButton = new Button { Content = "Replace All", MinWidth = 90 };
            StackPanel buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            buttons.Children.Add(findButton);
            buttons.Children.Add(replaceButton);
            StackPanel panel = new StackPanel { Margin = new Thickness(12) };
            panel.Children.Add(new TextBlock { Text = "Find what:" });
            panel.Children.Add(findBox);
            panel.Children.Add(new TextBlock { Text = "Replace with:" });
            panel.Children.Add(replaceBox);
            panel.Children.Add(buttons);
            Window window = new Window { Title = "Find and Replace", Content = panel, SizeToContent = SizeToContent.WidthAndHeight, ResizeMode = ResizeMode.NoResize, Owner = Window.GetWindow(box) };
            findButton.Click += (sender, e) => FindNext(box.Document, findBox.Text);
            replaceButton.Click += (sender, e) =>
            {
                box.Document.CaretPosition.MoveToDocumentStart();
                while (!box.IsReadOnly && FindNext(box.Document, findBox.Text))
                {
                    box.ActiveDocumentEditor.Insert(replaceBox.Text);
                }
            };
            window.Show();
        }

        /// <summary>Selects the next occurrence of the text after the caret; false when there is none.</summary>
        private static bool FindNext(RadDocument document, string text)
        {
            DocumentPosition caret = document.CaretPosition;
            foreach (TextSearch.TextRange range in new TextSearch.DocumentTextSearch(document).FindAll(text))
            {
                if (range.StartPosition.CompareTo(caret) >= 0)
                {
                    document.Selection.SetSelectionStart(range.StartPosition);
                    document.Selection.AddSelectionEnd(range.EndPosition);
                    return true;
                }
            }

            return false;
        }
    }

    /// <summary>The commands of one rich text box.</summary>
    public class RichTextBoxCommands
    {
        /// <summary>
        /// The stub offers only these nine commands, while Telerik's RichTextBoxCommands also has
        /// undo, formatting and many other commands.
        /// </summary>
        public RichTextBoxCommands(RadRichTextBox associatedRichTextBox)
        {
            this.AssociatedRichTextBox = associatedRichTextBox;
            this.InsertTextCommand = new InsertTextCommand(associatedRichTextBox);
            this.DeleteCommand = new DeleteCommand(associatedRichTextBox);
            this.PasteCommand = new PasteCommand(associatedRichTextBox);
            this.CopyCommand = new CopyCommand(associatedRichTextBox);
            this.CutCommand = new CutCommand(associatedRichTextBox);
            this.NewDocumentCommand = new NewDocumentCommand(associatedRichTextBox);
            this.OpenDocumentCommand = new OpenDocumentCommand(associatedRichTextBox);
            this.SaveCommand = new SaveCommand(associatedRichTextBox);
            this.ShowFindReplaceDialogCommand = new ShowFindReplaceDialogCommand(associatedRichTextBox);
        }

        public RadRichTextBox AssociatedRichTextBox { get; }

        public InsertTextCommand InsertTextCommand { get; }

        public DeleteCommand DeleteCommand { get; }

        public PasteCommand PasteCommand { get; }

        public CopyCommand CopyCommand { get; }

        public CutCommand CutCommand { get; }

        public NewDocumentCommand NewDocumentCommand { get; }

        public OpenDocumentCommand OpenDocumentCommand { get; }

        public SaveCommand SaveCommand { get; }

        public ShowFindReplaceDialogCommand ShowFindReplaceDialogCommand { get; }
    }

    public class CommandExecutingEventArgs : EventArgs
    {
        public CommandExecutingEventArgs(RichTextBoxCommandBase command, object commandParameter)
        {
            this.Command = command;
            this.CommandParameter = commandParameter;
        }

        public RichTextBoxCommandBase Command { get; }

        public object CommandParameter { get; set; }

        public bool Cancel { get; set; }
    }

    public class CommandExecutedEventArgs : EventArgs
    {
        public CommandExecutedEventArgs(RichTextBoxCommandBase command, object commandParameter)
        {
            this.Command = command;
            this.CommandParameter = commandParameter;
        }

        public RichTextBoxCommandBase Command { get; }

        public object CommandParameter { get; }
    }
}
