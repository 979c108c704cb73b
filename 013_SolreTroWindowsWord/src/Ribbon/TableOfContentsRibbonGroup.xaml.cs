using System.Windows;
using System.Windows.Input;

using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Model;

using SolreTro.OpenXml.Office.Word.TelerikExtension;
using SolreTro.Windows.Input;

namespace SolreTro.Windows.Word.Ribbon;
/// <summary>
/// Interaction logic for TableOfContentsRibbonGroup.xaml
/// </summary>
public partial class TableOfContentsRibbonGroup
    {
    /// <summary>
    /// Exposed as a dependency property so the XAML can bind the "update table" button.
    /// </summary>
    public static readonly DependencyProperty UpdateTableOfContentsCommandProperty =
        DependencyProperty.Register(nameof(UpdateTableOfContentsCommand), typeof(ICommand), typeof(TableOfContentsRibbonGroup));
    public ICommand UpdateTableOfContentsCommand
        {
        get => (ICommand)GetValue(UpdateTableOfContentsCommandProperty);
        set => SetValue(UpdateTableOfContentsCommandProperty, value);
        }

    /// <summary>
    /// Contents list group; its content comes from the XAML.
    /// </summary>
    public TableOfContentsRibbonGroup()
        {
        UpdateTableOfContentsCommand = new RelayCommand(ExecuteUpdateTableOfContentsCommand, o => { return true; });

        InitializeComponent();
        }

    /// <summary>
    /// Updates the document's table of contents field alone (the parameter is the rich text box), so
    /// the citation fields are left as they are.
    /// </summary>
    private void ExecuteUpdateTableOfContentsCommand(object obj)
        {
        if (obj is RadRichTextBox richTextBox && richTextBox.Document.GetTOCElement() is FieldRangeStart tableOfContents)
            {
            richTextBox.ActiveDocumentEditor.UpdateField(tableOfContents);
            }
        }
    }
