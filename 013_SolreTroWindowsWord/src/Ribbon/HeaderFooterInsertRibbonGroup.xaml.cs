/*
 * Ribbon group for inserting header and footer content that exposes one command. The command
 * inserts a page-of-pages field through the active document editor of the RadRichTextBox passed as
 * the command parameter.
 */
using System.Windows;
using System.Windows.Input;

using Telerik.Windows.Controls;

using SolreTro.OpenXml.Office.Word.TelerikExtension;
using SolreTro.Windows.Input;

namespace SolreTro.Windows.Word.Ribbon
{
    /// <summary>
    /// Interaction logic for HeaderFooterInsertRibbonGroup.xaml
    /// </summary>
    public partial class HeaderFooterInsertRibbonGroup : RadRibbonGroup
    {
        public static readonly DependencyProperty InsertPageOfPagesFieldCommandProperty =
            DependencyProperty.Register(nameof(InsertPageOfPagesFieldCommand), typeof(ICommand), typeof(HeaderFooterInsertRibbonGroup));
        public ICommand InsertPageOfPagesFieldCommand
        {
            get => (ICommand)GetValue(InsertPageOfPagesFieldCommandProperty);
            set => SetValue(InsertPageOfPagesFieldCommandProperty, value);
        }

        public HeaderFooterInsertRibbonGroup()
        {
            // Created before InitializeComponent so that bindings in the XAML see a command
            // already set; CanExecute always returns true.
            InsertPageOfPagesFieldCommand = new RelayCommand(ExecuteInsertPageofPagesFieldCommand, o => { return true; });

            InitializeComponent();
        }

        private void ExecuteInsertPageofPagesFieldCommand(object obj)
        {
            // Any parameter that is not a RadRichTextBox, including null, makes the command do
            // nothing.
            if (obj is RadRichTextBox richTextBox)
            {
                richTextBox.ActiveDocumentEditor.InsertPageofPagesField();
            }
        }
    }
}
