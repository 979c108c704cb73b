/*
 * Partial code-behind that only loads the editor's XAML markup when constructed.
 */
namespace SolreTro.Windows.GridView;

public partial class FuzzyDateEditor
{
    public FuzzyDateEditor()
    {
        InitializeComponent();
    }
}
