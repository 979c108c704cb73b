/*
 * Ribbon group whose controls come entirely from its XAML; the constructor does nothing beyond
 * loading that markup.
 */
using Telerik.Windows.Controls;

namespace SolreTro.Windows.Word.Ribbon
{
    /// <summary>
    /// Interaction logic for CitationsBibliographyRibbonGroup.xaml
    /// </summary>
    public partial class CitationsBibliographyRibbonGroup : RadRibbonGroup
    {
        public CitationsBibliographyRibbonGroup()
        {
            InitializeComponent();
        }
    }
}
