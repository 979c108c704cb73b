// Stand-in for Telerik UI for WPF's RadRichTextBox: a plain WPF control that holds a RadDocument, its editor, commands and events
// (no text layout or rendering is rebuilt).
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Telerik.Windows.Documents;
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

        public static readonly DependencyProperty IsSpellCheckingEnabledProperty = DependencyProperty.Register(
            nameof(IsSpellCheckingEnabled), typeof(bool), typeof(RadRichTextBox), new PropertyMetadata(true, (d, e) => ((RadRichTextBox)d).InvalidateVisual()));

        public static readonly DependencyProperty ShowFormattingSymbolsProperty = DependencyProperty.Register(
            nameof(ShowFormattingSymbols), typeof(bool), typeof(RadRichTextBox), new PropertyMetadata(false, (d, e) => ((RadRichTextBox)d).InvalidateVisual()));

        public static readonly DependencyProperty ShowCommentsProperty = DependencyProperty.Register(
            nameof(ShowComments), typeof(bool), typeof(RadRichTextBox), new PropertyMetadata(true));

        /// <summary>The smallest and largest zoom, as factors of the normal size.</summary>
        public const double MinScaleFactor = 0.1;
        public const double MaxScaleFactor = 5;

        private RadDocumentEditor activeDocumentEditor;
        private string currentEditingStyleName;

        public RadRichTextBox()
        {
            this.Focusable = true;
            this.Document = new RadDocument();
            this.Commands = new RichTextBoxCommands(this);
            this.ContextMenu = new Telerik.Windows.Controls.RichTextBoxUI.Menus.ContextMenu();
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

        public DocumentLayoutMode LayoutMode
        {
            get { return (DocumentLayoutMode)this.GetValue(LayoutModeProperty); }
            set { this.SetValue(LayoutModeProperty, value); }
        }

        /// <summary>When on, the words of the document are checked through SpellChecker and the wrong ones underlined.</summary>
        public bool IsSpellCheckingEnabled
        {
            get { return (bool)this.GetValue(IsSpellCheckingEnabledProperty); }
            set { this.SetValue(IsSpellCheckingEnabledProperty, value); }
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

        /// <summary>
        /// Nothing in this stub reads CurrentUser, while Telerik's box uses it to mark who wrote
        /// comments and tracked changes.
        /// </summary>
        public UserInfo CurrentUser { get; set; }

        /// <summary>Held for the caller (the plain layout draws no comments).</summary>
        public bool ShowComments
        {
            get { return (bool)this.GetValue(ShowCommentsProperty); }
            set { this.SetValue(ShowCommentsProperty, value); }
        }

        /// <summary>When on, a pilcrow is drawn at the end of each paragraph.</summary>
        public bool ShowFormattingSymbols
        {
            get { return (bool)this.GetValue(ShowFormattingSymbolsProperty); }
            set { this.SetValue(ShowFormattingSymbolsProperty, value); }
        }

        public event EventHandler DocumentChanging;

        public event EventHandler DocumentChanged;

        public event EventHandler DocumentContentChanged;

        public event EventHandler SelectionChanged;

        /// <summary>Raised when the caret moves to text of another style (its span's style, else its paragraph's).</summary>
        public event EventHandler CurrentEditingStyleChanged;

        public event EventHandler IsReadOnlyChanged;

        public event EventHandler ScaleFactorChanged;

        public event EventHandler DocumentLayoutModeChanged;

        public event EventHandler ProtectionStateChanged;

        /// <summary>
        /// CommentShowing is never raised by this stub, which draws no comments, while Telerik's
        /// box raises it before it shows a comment.
        /// </summary>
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

        /// <summary>Typed text goes through the insert-text command.</summary>
        protected override void OnTextInput(TextCompositionEventArgs e)
        {
            base.OnTextInput(e);
            if (!string.IsNullOrEmpty(e.Text) && !char.IsControl(e.Text[0]))
            {
                this.Commands?.InsertTextCommand.Execute(e.Text);
                e.Handled = true;
            }
        }

        /// <summary>Editing and clipboard keys go through the box's commands; arrows and Home/End move the caret.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            RichTextBoxCommands commands = this.Commands;
            DocumentPosition caret = this.Document.CaretPosition;
            bool control = (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control;
            e.Handled = true;
            switch (e.Key)
            {
                case Key.Back:
                    commands?.DeleteCommand.Execute(true);
                    break;
                case Key.Delete:
                    commands?.DeleteCommand.Execute(false);
                    break;
                case Key.Enter:
                    commands?.InsertTextCommand.Execute("\r\n");
                    break;
                // Shift is never read, so Shift with an arrow moves the caret and drops the
                // selection here instead of extending it as Telerik's box does, and Ctrl+Z is not
                // handled, though Telerik's box undoes with it.
                case Key.Left:
                    this.Document.Selection.Clear();
                    caret.MoveToPrevious();
                    break;
                case Key.Right:
                    this.Document.Selection.Clear();
                    caret.MoveToNext();
                    break;
                case Key.Up:
                    this.Document.Selection.Clear();
                    caret.MoveUp();
                    break;
                case Key.Down:
                    this.Document.Selection.Clear();
                    caret.MoveDown();
                    break;
                case Key.Home:
                    caret.MoveToCurrentLineStart();
                    break;
                case Key.End:
                    caret.MoveToCurrentLineEnd();
                    break;
                case Key.A when control:
                    this.Document.Selection.SelectAll();
                    break;
                case Key.C when control:
                    commands?.CopyCommand.Execute(null);
                    break;
                case Key.X when control:
                    commands?.CutCommand.Execute(null);
                    break;
                case Key.V when control:
                    commands?.PasteCommand.Execute(null);
                    break;
                case Key.S when control:
                    commands?.SaveCommand.Execute(null);
                    break;
                case Key.O when control:
                    commands?.OpenDocumentCommand.Execute(null);
                    break;
                case Key.N when control:
                    commands?.NewDocumentCommand.Execute(null);
                    break;
                case Key.F when control:
                    commands?.ShowFindReplaceDialogCommand.Execute(null);
                    break;
                default:
                    e.Handled = false;
                    return;
            }

            this.InvalidateVisual();
        }

        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            // A press only places the caret, and dragging selects nothing in this stub, while
            // Telerik's box selects text as the mouse is dragged.
            base.OnMouseDown(e);
            this.Focus();
            Point point = e.GetPosition(this);
            this.Document.Selection.Clear();
            this.Document.CaretPosition.SetPosition(new PointF((float)(point.X / this.ScaleFactor.Width), (float)(point.Y / this.ScaleFactor.Height)));
            this.InvalidateVisual();
        }

        /// <summary>The plain layout: each paragraph's text in lines of fixed length, one line height apart, and the caret.</summary>
        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);
            drawingContext.DrawRectangle(Brushes.White, null, new Rect(0, 0, this.ActualWidth, this.ActualHeight));
            drawingContext.PushTransform(new ScaleTransform(this.ScaleFactor.Width, this.ScaleFactor.Height));
            Typeface typeface = new Typeface("Consolas");
            double pixelsPerDip = VisualTreeHelper.GetDpi(this).PixelsPerDip;
            double y = 0;
            // Lines break after a fixed count of characters rather than at the control's or page's
            // width, every run is drawn in one font, size and colour, LayoutMode is not read and
            // the selection is never highlighted, unlike Telerik's box, which lays out and paints
            // text by its formatting and pages and shows the selection.
            foreach (Paragraph paragraph in this.Document.EnumerateChildrenOfType<Paragraph>())
            {
                string text = DocumentPosition.GetSlotText(paragraph);
                double lineEnd = 0;
                do
                {
                    string line = text.Length > DocumentPosition.LineLength ? text.Substring(0, DocumentPosition.LineLength) : text;
                    text = text.Substring(line.Length);
                    FormattedText formatted = new FormattedText(line, System.Globalization.CultureInfo.CurrentUICulture, FlowDirection.LeftToRight, typeface, 11.5, Brushes.Black, pixelsPerDip);
                    drawingContext.DrawText(formatted, new Point(0, y));
                    this.UnderlineMisspelledWords(drawingContext, formatted, line, y);
                    lineEnd = formatted.WidthIncludingTrailingWhitespace;
                    y += DocumentPosition.LineHeight;
                }
                while (text.Length > 0);

                // Only the paragraph mark is drawn here, while Telerik's box also shows symbols
                // for spaces and tabs.
                if (this.ShowFormattingSymbols)
                {
                    drawingContext.DrawText(new FormattedText("\u00B6", System.Globalization.CultureInfo.CurrentUICulture, FlowDirection.LeftToRight, typeface, 11.5, Brushes.Gray, pixelsPerDip), new Point(lineEnd, y - DocumentPosition.LineHeight));
                }
            }

            if (this.IsKeyboardFocused)
            {
                Point caret = this.Document.CaretPosition.Location;
                drawingContext.DrawLine(new Pen(Brushes.Black, 1), caret, new Point(caret.X, caret.Y + DocumentPosition.LineHeight));
            }

            drawingContext.Pop();
        }

        /// <summary>Draws a red line under each word of the line that the spell checker finds wrong.</summary>
        private void UnderlineMisspelledWords(DrawingContext drawingContext, FormattedText formatted, string line, double y)
        {
            if (!this.IsSpellCheckingEnabled || this.SpellChecker == null)
            {
                return;
            }

            foreach (System.Text.RegularExpressions.Match word in System.Text.RegularExpressions.Regex.Matches(line, @"\p{L}[\p{L}']*"))
            {
                if (!this.SpellChecker.CheckWordIsCorrect(word.Value))
                {
                    Rect bounds = formatted.BuildHighlightGeometry(new Point(0, y), word.Index, word.Length).Bounds;
                    drawingContext.DrawLine(new Pen(Brushes.Red, 1), bounds.BottomLeft, bounds.BottomRight);
                }
            }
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
                oldDocument.CaretPosition.PositionChanged -= box.CaretPosition_PositionChanged;
            }

            box.DocumentChanging?.Invoke(box, EventArgs.Empty);
            if (e.NewValue is RadDocument newDocument)
            {
                newDocument.DocumentContentChanged += box.Document_DocumentContentChanged;
                newDocument.Selection.SelectionChanged += box.Selection_SelectionChanged;
                newDocument.CaretPosition.PositionChanged += box.CaretPosition_PositionChanged;
                newDocument.IsReadOnly = box.IsReadOnly;
                box.SetCurrentValue(LayoutModeProperty, newDocument.LayoutMode);
            }

            box.DocumentChanged?.Invoke(box, EventArgs.Empty);
        }

        private void Document_DocumentContentChanged(object sender, EventArgs e)
        {
            this.DocumentContentChanged?.Invoke(this, e);
            this.InvalidateVisual();
        }

        private void Selection_SelectionChanged(object sender, EventArgs e)
        {
            this.SelectionChanged?.Invoke(this, e);
            this.InvalidateVisual();
        }

        private void CaretPosition_PositionChanged(object sender, EventArgs e)
        {
            DocumentPosition caret = (DocumentPosition)sender;
            string styleName = caret.GetCurrentSpan()?.StyleName ?? caret.GetCurrentParagraph()?.StyleName;
            if (styleName != this.currentEditingStyleName)
            {
                this.currentEditingStyleName = styleName;
                this.CurrentEditingStyleChanged?.Invoke(this, EventArgs.Empty);
            }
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
        public UserInfo(string group, string realName, string username, string email)
        {
            this.Group = group;
            this.RealName = realName;
            this.Username = username;
            this.Email = email;
        }

        public string Group { get; }

        public string RealName { get; }

        public string Username { get; }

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
