// Stand-in for Telerik UI for WPF's RadRichTextBox: a plain WPF control that holds a RadDocument, its editor, commands and events
// (no text layout or rendering is rebuilt).
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using Telerik.Windows.Automation.Peers;
using Telerik.Windows.Controls.RichTextBoxUI.Menus;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Proofing;
using Telerik.Windows.Documents.RichTextBoxCommands;
using Telerik.Windows.Documents.UI;

namespace Telerik.Windows.Controls
{
    public class RadRichTextBox : Control
    {
        public static readonly DependencyProperty DocumentProperty = DependencyProperty.Register(
            nameof(Document), typeof(RadDocument), typeof(RadRichTextBox), new PropertyMetadata(null, OnDocumentChanged, CoerceDocument));

        public static readonly DependencyProperty CommandsProperty = DependencyProperty.Register(
            nameof(Commands), typeof(RichTextBoxCommands), typeof(RadRichTextBox), new PropertyMetadata(null));

        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(
            nameof(IsReadOnly), typeof(bool), typeof(RadRichTextBox), new PropertyMetadata(false, OnIsReadOnlyChanged));

        public static readonly DependencyProperty ScaleFactorProperty = DependencyProperty.Register(
            nameof(ScaleFactor), typeof(Size), typeof(RadRichTextBox), new PropertyMetadata(new Size(1, 1), OnScaleFactorChanged));

        public static readonly DependencyProperty LayoutModeProperty = DependencyProperty.Register(
            nameof(LayoutMode), typeof(DocumentLayoutMode), typeof(RadRichTextBox), new PropertyMetadata(DocumentLayoutMode.Paged, OnLayoutModeChanged));

        private RadDocumentEditor activeDocumentEditor;

        public RadRichTextBox()
        {
            this.Document = new RadDocument();
            this.Commands = new RichTextBoxCommands(this);
            this.ContextMenu = new Telerik.Windows.Controls.RichTextBoxUI.Menus.ContextMenu();
            this.MinScaleFactor = new Size(0.1, 0.1);
            this.MaxScaleFactor = new Size(5, 5);
        }

        public RadDocument Document
        {
            get { return (RadDocument)this.GetValue(DocumentProperty); }
            set { this.SetValue(DocumentProperty, value); }
        }

        public RichTextBoxCommands Commands
        {
            get { return (RichTextBoxCommands)this.GetValue(CommandsProperty); }
            set { this.SetValue(CommandsProperty, value); }
        }

        public bool IsReadOnly
        {
            get { return (bool)this.GetValue(IsReadOnlyProperty); }
            set { this.SetValue(IsReadOnlyProperty, value); }
        }

        public Size ScaleFactor
        {
            get { return (Size)this.GetValue(ScaleFactorProperty); }
            set { this.SetValue(ScaleFactorProperty, value); }
        }

        public Size MinScaleFactor { get; set; }

        public Size MaxScaleFactor { get; set; }

        public DocumentLayoutMode LayoutMode
        {
            get { return (DocumentLayoutMode)this.GetValue(LayoutModeProperty); }
            set { this.SetValue(LayoutModeProperty, value); }
        }

        /// <summary>The editor of the current document; a new document gets a new editor.</summary>
        public IDocumentEditor ActiveDocumentEditor
        {
            get
            {
                if (this.activeDocumentEditor == null || this.activeDocumentEditor.Document != this.Document)
                {
                    this.activeDocumentEditor = new RadDocumentEditor(this.Document);
                }

                return this.activeDocumentEditor;
            }
        }

        public ISpellChecker SpellChecker { get; set; }

        public UserInfo CurrentUser { get; set; }

        public event EventHandler DocumentChanging;

        public event EventHandler DocumentChanged;

        public event EventHandler DocumentContentChanged;

        public event EventHandler SelectionChanged;

        public event EventHandler IsReadOnlyChanged;

        public event EventHandler ScaleFactorChanged;

        public event EventHandler DocumentLayoutModeChanged;

        public event EventHandler ProtectionStateChanged;

        public event EventHandler<CommentShowingEventArgs> CommentShowing;

        public event EventHandler<CommandExecutingEventArgs> CommandExecuting;

        public event EventHandler<CommandExecutedEventArgs> CommandExecuted;

        public void ChangeLayoutMode(DocumentLayoutMode layoutMode)
        {
            this.LayoutMode = layoutMode;
        }

        /// <summary>Runs a command through the box: executing (which may cancel), the command's work, executed.</summary>
        internal bool ExecuteCommand(RichTextBoxCommandBase command, object parameter)
        {
            CommandExecutingEventArgs executing = new CommandExecutingEventArgs(command, parameter);
            this.OnCommandExecuting(executing);
            if (executing.Cancel)
            {
                return false;
            }

            command.ExecuteOverride(executing.CommandParameter);
            this.OnCommandExecuted(new CommandExecutedEventArgs(command, executing.CommandParameter));
            return true;
        }

        protected virtual void OnCommandExecuting(CommandExecutingEventArgs e)
        {
            this.CommandExecuting?.Invoke(this, e);
        }

        protected virtual void OnCommandExecuted(CommandExecutedEventArgs e)
        {
            this.CommandExecuted?.Invoke(this, e);
        }

        /// <summary>Raised before a comment is shown, so its author and name can be filled in.</summary>
        protected internal virtual void OnCommentShowing(CommentShowingEventArgs e)
        {
            this.CommentShowing?.Invoke(this, e);
        }

        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new RadRichTextBoxAutomationPeer(this);
        }

        private static object CoerceDocument(DependencyObject d, object baseValue)
        {
            return baseValue ?? new RadDocument();
        }

        private static void OnDocumentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RadRichTextBox box = (RadRichTextBox)d;
            if (e.OldValue is RadDocument oldDocument)
            {
                oldDocument.DocumentContentChanged -= box.Document_DocumentContentChanged;
                oldDocument.Selection.SelectionChanged -= box.Selection_SelectionChanged;
            }

            box.DocumentChanging?.Invoke(box, EventArgs.Empty);
            if (e.NewValue is RadDocument newDocument)
            {
                newDocument.DocumentContentChanged += box.Document_DocumentContentChanged;
                newDocument.Selection.SelectionChanged += box.Selection_SelectionChanged;
                newDocument.IsReadOnly = box.IsReadOnly;
                box.SetCurrentValue(LayoutModeProperty, newDocument.LayoutMode);
            }

            box.DocumentChanged?.Invoke(box, EventArgs.Empty);
        }

        private void Document_DocumentContentChanged(object sender, EventArgs e)
        {
            this.DocumentContentChanged?.Invoke(this, e);
        }

        private void Selection_SelectionChanged(object sender, EventArgs e)
        {
            this.SelectionChanged?.Invoke(this, e);
        }

        private static void OnIsReadOnlyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RadRichTextBox box = (RadRichTextBox)d;
            if (box.Document != null)
            {
                box.Document.IsReadOnly = (bool)e.NewValue;
            }

            box.IsReadOnlyChanged?.Invoke(box, EventArgs.Empty);
            box.ProtectionStateChanged?.Invoke(box, EventArgs.Empty);
        }

        private static void OnScaleFactorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RadRichTextBox box = (RadRichTextBox)d;
            box.ScaleFactorChanged?.Invoke(box, EventArgs.Empty);
        }

        private static void OnLayoutModeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RadRichTextBox box = (RadRichTextBox)d;
            if (box.Document != null)
            {
                box.Document.LayoutMode = (DocumentLayoutMode)e.NewValue;
            }

            box.DocumentLayoutModeChanged?.Invoke(box, EventArgs.Empty);
        }
    }
}

namespace Telerik.Windows.Automation.Peers
{
    using Telerik.Windows.Controls;

    public class RadRichTextBoxAutomationPeer : FrameworkElementAutomationPeer
    {
        public RadRichTextBoxAutomationPeer(RadRichTextBox owner) : base(owner)
        {
        }

        protected override AutomationControlType GetAutomationControlTypeCore()
        {
            return AutomationControlType.Document;
        }

        protected override string GetClassNameCore()
        {
            return nameof(RadRichTextBox);
        }
    }
}

namespace Telerik.Windows.Documents.Model
{
    public class UserInfo
    {
        public UserInfo(string group, string username, string displayName, string email)
        {
            this.Group = group;
            this.Username = username;
            this.DisplayName = displayName;
            this.Email = email;
        }

        public string Group { get; }

        public string Username { get; }

        public string DisplayName { get; }

        public string Email { get; }
    }
}

namespace Telerik.Windows.Documents.UI
{
    public class CommentShowingEventArgs : EventArgs
    {
        public CommentShowingEventArgs(Comment comment)
        {
            this.Comment = comment;
        }

        public Comment Comment { get; }
    }
}

namespace Telerik.Windows.Documents.Proofing
{
    public interface ISpellChecker
    {
        event EventHandler DataChanged;

        bool CheckWordIsCorrect(string word);

        System.Collections.Generic.ICollection<string> GetSuggestions(string word);

        void AddWord(string word);
    }

    public interface IWordDictionary
    {
    }

    public interface ICustomWordDictionary : IWordDictionary
    {
    }

    public class SpellCheckerSettings
    {
        public bool SpellCheckUppercaseWords { get; set; }

        public bool SpellCheckWordsWithNumbers { get; set; }
    }
}
