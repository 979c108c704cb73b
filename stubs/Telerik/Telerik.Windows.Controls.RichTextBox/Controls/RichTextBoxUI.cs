// Stand-in for Telerik UI for WPF's rich text box UI: the ribbon, ruler, context menu and style dialog as plain WPF controls.
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.Styles;

namespace Telerik.Windows.Controls.RichTextBoxUI
{
    /// <summary>The ribbon of a rich text box: a ribbon view.</summary>
    public class RadRichTextBoxRibbonUI : RadRibbonView
    {
    }

    /// <summary>The ruler around a rich text box: a content control that shows the box, with a plain strip above and beside it (Themes/Generic.xaml).</summary>
    public class DocumentRuler : ContentControl
    {
        /// <summary>
        /// Only the default style key is set here, so this ruler has no members for measuring or
        /// dragging page margins and indents, unlike Telerik's DocumentRuler, which lets the user
        /// drag them.
        /// </summary>
        static DocumentRuler()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(DocumentRuler), new FrameworkPropertyMetadata(typeof(DocumentRuler)));
        }
    }
}

namespace Telerik.Windows.Controls.RichTextBoxUI.Menus
{
    public enum ContextMenuGroupType
    {
        Clipboard,
        Delete,
        Custom
    }

    public class ContextMenuGroup : Collection<RadMenuItem>
    {
        public ContextMenuGroup()
        {
            this.Type = ContextMenuGroupType.Custom;
        }

        public ContextMenuGroup(ContextMenuGroupType type)
        {
            this.Type = type;
        }

        public ContextMenuGroupType Type { get; }
    }

    public class ContextMenuGroupCollection : Collection<ContextMenuGroup>
    {
    }

    public class ContextMenuEventArgs : EventArgs
    {
        public ContextMenuEventArgs(ContextMenuGroupCollection contextMenuGroupCollection)
        {
            this.ContextMenuGroupCollection = contextMenuGroupCollection;
        }

        public ContextMenuGroupCollection ContextMenuGroupCollection { get; }
    }

    /// <summary>
    /// The rich text box's context menu: on opening it builds its groups (clipboard, delete), lets
    /// Showing change them, and shows their items with separators between groups.
    /// </summary>
    public class ContextMenu : System.Windows.Controls.ContextMenu
    {
        public event EventHandler<ContextMenuEventArgs> Showing;

        protected override void OnOpened(RoutedEventArgs e)
        {
            ContextMenuGroupCollection groups = new ContextMenuGroupCollection();
            // Only a clipboard group and a delete group are built, and only when the menu opens
            // over a RadRichTextBox. Telerik's menu also adds groups chosen by what lies at the
            // caret, such as spelling suggestions and table or hyperlink commands.
            if (this.PlacementTarget is RadRichTextBox box)
            {
                groups.Add(CreateGroup(ContextMenuGroupType.Clipboard, ("Cut", box.Commands?.CutCommand), ("Copy", box.Commands?.CopyCommand), ("Paste", box.Commands?.PasteCommand)));
                groups.Add(CreateGroup(ContextMenuGroupType.Delete, ("Delete", new DelegateMenuCommand(() => box.ActiveDocumentEditor.Delete(false)))));
            }

            this.Showing?.Invoke(this, new ContextMenuEventArgs(groups));
            this.Items.Clear();
            foreach (ContextMenuGroup group in groups.Where(group => group.Count > 0))
            {
                if (this.Items.Count > 0)
                {
                    this.Items.Add(new Separator());
                }

                foreach (RadMenuItem item in group)
                {
                    this.Items.Add(item);
                }
            }

            base.OnOpened(e);
        }

        private static ContextMenuGroup CreateGroup(ContextMenuGroupType type, params (string Header, System.Windows.Input.ICommand Command)[] items)
        {
            ContextMenuGroup group = new ContextMenuGroup(type);
            foreach ((string header, System.Windows.Input.ICommand command) in items)
            {
                group.Add(new RadMenuItem { Header = header, Command = command });
            }

            return group;
        }

        private sealed class DelegateMenuCommand : System.Windows.Input.ICommand
        {
            private readonly Action action;

            internal DelegateMenuCommand(Action action)
            {
                this.action = action;
            }

            public event EventHandler CanExecuteChanged
            {
                add { }
                remove { }
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            public void Execute(object parameter)
            {
                this.action();
            }
        }
    }
}

namespace Telerik.Windows.Controls.RichTextBoxUI.Dialogs
{
    /// <summary>What the style dialog works on: a document of its own that ends up holding the created or edited style.</summary>
    public class StyleFormattingPropertiesDialogContext
    {
        public StyleFormattingPropertiesDialogContext(string header, RadRichTextBox owner) : this(header, StyleType.Paragraph, owner)
        {
        }

        public StyleFormattingPropertiesDialogContext(string header, StyleType styleType, RadRichTextBox owner)
        {
            this.Header = header;
            this.StyleType = styleType;
            this.Owner = owner;
            this.Document = new RadDocument();
        }

        public StyleFormattingPropertiesDialogContext(string header, StyleDefinition styleDefinition, RadRichTextBox owner) : this(header, styleDefinition?.Type ?? StyleType.Paragraph, owner)
        {
            this.StyleDefinition = styleDefinition;
        }

        public string Header { get; }

        public StyleType StyleType { get; }

        public StyleDefinition StyleDefinition { get; }

        public RadRichTextBox Owner { get; }

        public RadDocument Document { get; }
    }

    /// <summary>A plain dialog that asks for the style's name; on OK the style is put in the context's document as a custom style.</summary>
    public class StyleFormattingPropertiesDialog
    {
        /// <summary>
        /// Only a name is asked for. The style's formatting comes solely from the edited style it
        /// is copied from. Telerik's dialog also lets the user set the style's base style and its
        /// font and paragraph formatting.
        /// </summary>
        public bool? ShowDialog(StyleFormattingPropertiesDialogContext context)
        {
            TextBox nameBox = new TextBox { Text = context.StyleDefinition?.Name ?? string.Empty, MinWidth = 240, Margin = new Thickness(0, 4, 0, 8) };
            Button okButton = new Button { Content = "OK", IsDefault = true, MinWidth = 75, Margin = new Thickness(0, 0, 8, 0) };
            Button cancelButton = new Button { Content = "Cancel", IsCancel = true, MinWidth = 75 };
            StackPanel buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            buttons.Children.Add(okButton);
            buttons.Children.Add(cancelButton);
            StackPanel panel = new StackPanel { Margin = new Thickness(12) };
            panel.Children.Add(new TextBlock { Text = "Name:" });
            panel.Children.Add(nameBox);
            panel.Children.Add(buttons);
            Window window = new Window
            {
                Title = context.Header,
                Content = panel,
                SizeToContent = SizeToContent.WidthAndHeight,
                ResizeMode = ResizeMode.NoResize,
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
                Owner = context.Owner == null ? null : Window.GetWindow(context.Owner)
            };
            okButton.Click += (sender, e) => window.DialogResult = !string.IsNullOrWhiteSpace(nameBox.Text);
            bool? result = window.ShowDialog();
            if (result == true)
            {
                string name = nameBox.Text.Trim();
                StyleDefinition style = new StyleDefinition(name, context.StyleType);
                if (context.StyleDefinition != null)
                {
                    style.CopyPropertiesFrom(context.StyleDefinition);
                    style.DisplayName = name;
                }

                style.IsCustom = true;
                context.Document.StyleRepository.Add(style);
            }

            return result;
        }
    }
}

namespace Telerik.Windows.Documents.UI.Extensibility
{
    /// <summary>What the style dialog is asked to do: create a style of a type, or edit a given style.</summary>
    public class StyleFormattingPropertiesDialogSettings
    {
        public StyleFormattingPropertiesDialogSettings(StyleType styleType)
        {
            this.StyleType = styleType;
            this.CreateNew = true;
        }

        public StyleFormattingPropertiesDialogSettings(StyleDefinition styleDefinition)
        {
            this.StyleDefinition = styleDefinition;
            this.StyleType = styleDefinition?.Type ?? StyleType.Paragraph;
            this.CreateNew = false;
        }

        public StyleType StyleType { get; }

        public StyleDefinition StyleDefinition { get; }

        public bool CreateNew { get; }

        public bool IsListStyle
        {
            get { return this.StyleType == StyleType.Numbering; }
        }

        public StyleDefinition ListStyle
        {
            get { return this.IsListStyle ? this.StyleDefinition : null; }
        }
    }
}
