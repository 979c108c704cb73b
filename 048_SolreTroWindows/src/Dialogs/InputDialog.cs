using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace SolreTro.Windows.Dialogs
{
    /// <summary>
    /// Modal dialog that asks for one line of text: a label above the input box and an optional
    /// description below it. <see cref="Window.ShowDialog"/> returns true when the input is confirmed;
    /// the text is then in <see cref="InputValue"/>.
    /// </summary>
    public class InputDialog : BindableDialog
    {
        public static readonly DependencyProperty LabelProperty =
            DependencyProperty.Register(nameof(Label), typeof(string), typeof(InputDialog));

        public static readonly DependencyProperty InputValueProperty =
            DependencyProperty.Register(nameof(InputValue), typeof(string), typeof(InputDialog), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public static readonly DependencyProperty DetailDescriptionProperty =
            DependencyProperty.Register(nameof(DetailDescription), typeof(string), typeof(InputDialog));

        /// <summary>
        /// The body is built here: the label, the input box bound to <see cref="InputValue"/> and the
        /// description.
        /// </summary>
        public InputDialog()
        {
            TextBlock labelTextBlock = new TextBlock { TextWrapping = TextWrapping.Wrap, Margin = new Thickness(0, 0, 0, 4) };
            labelTextBlock.SetBinding(TextBlock.TextProperty, new Binding(nameof(Label)) { Source = this });

            TextBox inputTextBox = new TextBox { MinWidth = 250 };
            inputTextBox.SetBinding(TextBox.TextProperty, new Binding(nameof(InputValue)) { Source = this, Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });

            TextBlock detailTextBlock = new TextBlock { TextWrapping = TextWrapping.Wrap, Margin = new Thickness(0, 8, 0, 0) };
            detailTextBlock.SetBinding(TextBlock.TextProperty, new Binding(nameof(DetailDescription)) { Source = this });

            StackPanel panel = new StackPanel { Margin = new Thickness(10) };
            panel.Children.Add(labelTextBlock);
            panel.Children.Add(inputTextBox);
            panel.Children.Add(detailTextBlock);

            Content = panel;
        }

        /// <summary>
        /// Gets or sets the text above the input box.
        /// </summary>
        public string Label
        {
            get { return (string)GetValue(LabelProperty); }
            set { SetValue(LabelProperty, value); }
        }

        /// <summary>
        /// Gets or sets the text in the input box.
        /// </summary>
        public string InputValue
        {
            get { return (string)GetValue(InputValueProperty); }
            set { SetValue(InputValueProperty, value); }
        }

        /// <summary>
        /// Gets or sets the text below the input box, for example a numbered list of choices.
        /// </summary>
        public string DetailDescription
        {
            get { return (string)GetValue(DetailDescriptionProperty); }
            set { SetValue(DetailDescriptionProperty, value); }
        }
    }
}
