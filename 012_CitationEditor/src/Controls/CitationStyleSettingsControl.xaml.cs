/*
 * Holds bindable settings for citation styles: the names chosen for link and attachment styles,
 * the list of style names to pick from, and a name-to-StyleDefinition dictionary from the Telerik
 * document model. It also holds two commands for editing the linked and attachment styles. The
 * code-behind has no logic beyond loading its XAML. Each value is stored only as a dependency
 * property, so data reaches and leaves the control through bindings or direct assignment.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Windows.Documents.Model.Styles;

namespace CitationEditor.Controls
{
    public partial class CitationStyleSettingsControl : UserControl
    {
        /// <summary>
        /// Null by default. It holds whatever string is assigned, with no check that the name
        /// appears in AvailableStyles.
        /// </summary>
        public static readonly DependencyProperty LinkStyleNameProperty =
            DependencyProperty.Register(nameof(LinkStyleName), typeof(string), typeof(CitationStyleSettingsControl), new PropertyMetadata(default(string)));

        public static readonly DependencyProperty AttachmentStyleNameProperty =
            DependencyProperty.Register(nameof(AttachmentStyleName), typeof(string), typeof(CitationStyleSettingsControl), new PropertyMetadata(default(string)));

        /// <summary>
        /// Typed as IEnumerable&lt;string&gt;, so any sequence can be assigned. The type itself
        /// promises no change notification when items are added or removed.
        /// </summary>
        public static readonly DependencyProperty AvailableStylesProperty =
            DependencyProperty.Register(nameof(AvailableStyles), typeof(IEnumerable<string>), typeof(CitationStyleSettingsControl), new PropertyMetadata(default(IEnumerable<string>)));

        /// <summary>
        /// Maps style names to Telerik StyleDefinition objects. It is null until assigned.
        /// </summary>
        public static readonly DependencyProperty StyleDefinitionsDictionaryProperty =
            DependencyProperty.Register(nameof(StyleDefinitionsDictionary), typeof(IDictionary<string, StyleDefinition>), typeof(CitationStyleSettingsControl), new PropertyMetadata(default(IDictionary<string, StyleDefinition>)));

        /// <summary>
        /// Null by default, like the attachment command below. The control itself never executes
        /// either command.
        /// </summary>
        public static readonly DependencyProperty EditLinkedStyleCommandProperty =
            DependencyProperty.Register(nameof(EditLinkedStyleCommand), typeof(ICommand), typeof(CitationStyleSettingsControl), new PropertyMetadata(default(ICommand)));

        public static readonly DependencyProperty EditAttachmentStyleCommandProperty =
            DependencyProperty.Register(nameof(EditAttachmentStyleCommand), typeof(ICommand), typeof(CitationStyleSettingsControl), new PropertyMetadata(default(ICommand)));

        public CitationStyleSettingsControl()
        {
            InitializeComponent();
        }

        public string LinkStyleName
        {
            get { return (string)this.GetValue(LinkStyleNameProperty); }
            set { this.SetValue(LinkStyleNameProperty, value); }
        }

        public string AttachmentStyleName
        {
            get { return (string)this.GetValue(AttachmentStyleNameProperty); }
            set { this.SetValue(AttachmentStyleNameProperty, value); }
        }

        public IEnumerable<string> AvailableStyles
        {
            get { return (IEnumerable<string>)this.GetValue(AvailableStylesProperty); }
            set { this.SetValue(AvailableStylesProperty, value); }
        }

        public IDictionary<string, StyleDefinition> StyleDefinitionsDictionary
        {
            get { return (IDictionary<string, StyleDefinition>)this.GetValue(StyleDefinitionsDictionaryProperty); }
            set { this.SetValue(StyleDefinitionsDictionaryProperty, value); }
        }

        public ICommand EditLinkedStyleCommand
        {
            get { return (ICommand)this.GetValue(EditLinkedStyleCommandProperty); }
            set { this.SetValue(EditLinkedStyleCommandProperty, value); }
        }

        public ICommand EditAttachmentStyleCommand
        {
            get { return (ICommand)this.GetValue(EditAttachmentStyleCommandProperty); }
            set { this.SetValue(EditAttachmentStyleCommandProperty, value); }
        }
    }
}
