using SolreTro.Windows.Dialogs;
using System.Windows;
using System.Windows.Controls;

namespace SolreTro.Windows.Help
{
    /// <summary>
    /// This class provides a default implementation of a window that will show a GIF as a help file
    /// </summary>
    public partial class GifHelpWindow : StandardDialog
    {
        /// <summary>
        /// The default constructor
        /// </summary>
        public GifHelpWindow()
        {
            // Loads the XAML markup, which declares this as a StandardDialog with no content of
            // its own.
            this.InitializeComponent();
        }
    }
}
