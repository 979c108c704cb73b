using System.Windows;

namespace SolreTro.Windows.Documents.Dialogs;

/// <summary>
/// Interaction logic for GridDataWindow
/// Window for displaying 2-D arrays
/// </summary>
public partial class GridDataWindow : Window
{
    #region Constructors and destructors

    /// <summary>
    /// Initializes a new instance of the <see cref="GridDataWindow"/> class.
    /// </summary>
    public GridDataWindow()
    {
        this.InitializeComponent();
    }
    #endregion
}
