/*
 * User control that exposes style-selection data as dependency properties and routes its edit
 * button to a bound command. Once loaded, it looks up two named parts in its Template, a hidden
 * RadRichTextBox and the edit button, and hooks the button's Click. A click runs EditStyleCommand
 * with the selected style name and that hidden box packed into one array.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.Generic;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Model.Styles;

namespace SolreTro.Windows.Controls
{
    public partial class StyleSelectorControl : UserControl
    {
        /// <summary>
        /// Set from the template in the Loaded handler; stays null when no part with that name and
        /// type exists.
        /// </summary>
        private RadRichTextBox hiddenRichTextBox;
        private RadButton editButton;

        public StyleSelectorControl()
        {
            InitializeComponent();
            Loaded += StyleSelectorControl_Loaded;
        }

        private void StyleSelectorControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire more than once, such as after the control is removed from the tree
            // and added again. The lookup therefore reruns, and the handler is removed before it
            // is added, so one click never runs the command twice.
            if (Template != null)
            {
                hiddenRichTextBox = Template.FindName("HiddenRichTextBox", this) as RadRichTextBox;
                editButton = Template.FindName("PART_EditButton", this) as RadButton;
                
                if (editButton != null)
                {
                    editButton.Click -= EditButton_Click;
                    editButton.Click += EditButton_Click;
                }
            }
        }

        /// <summary>
        /// None of these properties has a change callback; this class itself reads only
        /// SelectedStyleName and EditStyleCommand.
        /// </summary>
        public static readonly DependencyProperty SelectedStyleNameProperty =
            DependencyProperty.Register(nameof(SelectedStyleName), typeof(string), typeof(StyleSelectorControl), new PropertyMetadata(null));

        public string SelectedStyleName
        {
            get { return (string)GetValue(SelectedStyleNameProperty); }
            set { SetValue(SelectedStyleNameProperty, value); }
        }

        public static readonly DependencyProperty AvailableStylesProperty =
            DependencyProperty.Register(nameof(AvailableStyles), typeof(IEnumerable<string>), typeof(StyleSelectorControl), new PropertyMetadata(null));

        public IEnumerable<string> AvailableStyles
        {
            get { return (IEnumerable<string>)GetValue(AvailableStylesProperty); }
            set { SetValue(AvailableStylesProperty, value); }
        }

        public static readonly DependencyProperty StyleDefinitionsDictionaryProperty =
            DependencyProperty.Register(nameof(StyleDefinitionsDictionary), typeof(IDictionary<string, StyleDefinition>), typeof(StyleSelectorControl), new PropertyMetadata(null));

        public IDictionary<string, StyleDefinition> StyleDefinitionsDictionary
        {
            get { return (IDictionary<string, StyleDefinition>)GetValue(StyleDefinitionsDictionaryProperty); }
            set { SetValue(StyleDefinitionsDictionaryProperty, value); }
        }

        public static readonly DependencyProperty PreviewTextProperty =
            DependencyProperty.Register(nameof(PreviewText), typeof(string), typeof(StyleSelectorControl), new PropertyMetadata("Sample Citation"));

        public string PreviewText
        {
            get { return (string)GetValue(PreviewTextProperty); }
            set { SetValue(PreviewTextProperty, value); }
        }

        public static readonly DependencyProperty EditStyleCommandProperty =
            DependencyProperty.Register(nameof(EditStyleCommand), typeof(ICommand), typeof(StyleSelectorControl), new PropertyMetadata(null));

        public ICommand EditStyleCommand
        {
            get { return (ICommand)GetValue(EditStyleCommandProperty); }
            set { SetValue(EditStyleCommandProperty, value); }
        }

        public static readonly DependencyProperty StyleLabelProperty =
            DependencyProperty.Register(nameof(StyleLabel), typeof(string), typeof(StyleSelectorControl), new PropertyMetadata("Style"));

        public string StyleLabel
        {
            get { return (string)GetValue(StyleLabelProperty); }
            set { SetValue(StyleLabelProperty, value); }
        }

        private void EditButton_Click(object sender, RoutedEventArgs e)
        {
            // With no command bound, or when CanExecute returns false, the click does nothing.
            if (EditStyleCommand != null && EditStyleCommand.CanExecute(null))
            {
                // The command receives an object[] whose index 0 is the style name and index 1 the
                // hidden RadRichTextBox, either of which may be null; the command must unpack them
                // by position.
                var parameters = new object[] { SelectedStyleName, hiddenRichTextBox };
                EditStyleCommand.Execute(parameters);
            }
        }
    }
}
