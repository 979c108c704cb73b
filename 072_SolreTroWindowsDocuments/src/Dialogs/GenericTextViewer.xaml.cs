using System.Windows;


namespace SolreTro.Windows.Documents.Dialogs;

/// <summary>
/// Interaction logic for GenericTextViewer
/// </summary>
public partial class GenericTextViewer : Window
{
    #region Constructors and destructors

    /// <summary>
    /// Initializes a new instance of the <see cref="GenericTextViewer"/> class.
    /// </summary>
    public GenericTextViewer()
    {
        // Loads the XAML for the window; its content and bindings are defined in markup.
        this.InitializeComponent();
    }
    #endregion
}
