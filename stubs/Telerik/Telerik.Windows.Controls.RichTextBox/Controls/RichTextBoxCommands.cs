// Stand-in for Telerik UI for WPF's RadRichTextBox commands: the commands of a rich text box that act on its document.
using System;
using System.Windows;
using System.Windows.Input;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Model;

namespace Telerik.Windows.Documents.RichTextBoxCommands
{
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

    public class CopyCommand : RichTextBoxCommandBase
    {
        public CopyCommand(RadRichTextBox associatedRichTextBox) : base(associatedRichTextBox)
        {
        }

        public override bool CanExecute(object parameter)
        {
            return this.AssociatedRichTextBox != null;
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

    /// <summary>The commands of one rich text box.</summary>
    public class RichTextBoxCommands
    {
        public RichTextBoxCommands(RadRichTextBox associatedRichTextBox)
        {
            this.AssociatedRichTextBox = associatedRichTextBox;
            this.PasteCommand = new PasteCommand(associatedRichTextBox);
            this.CopyCommand = new CopyCommand(associatedRichTextBox);
            this.CutCommand = new CutCommand(associatedRichTextBox);
        }

        public RadRichTextBox AssociatedRichTextBox { get; }

        public PasteCommand PasteCommand { get; }

        public CopyCommand CopyCommand { get; }

        public CutCommand CutCommand { get; }
    }

    public class CommandExecutingEventArgs : EventArgs
    {
        public CommandExecutingEventArgs(ICommand command, object commandParameter)
        {
            this.Command = command;
            this.CommandParameter = commandParameter;
        }

        public ICommand Command { get; }

        public object CommandParameter { get; set; }

        public bool Cancel { get; set; }
    }

    public class CommandExecutedEventArgs : EventArgs
    {
        public CommandExecutedEventArgs(ICommand command, object commandParameter)
        {
            this.Command = command;
            this.CommandParameter = commandParameter;
        }

        public ICommand Command { get; }

        public object CommandParameter { get; }
    }
}
