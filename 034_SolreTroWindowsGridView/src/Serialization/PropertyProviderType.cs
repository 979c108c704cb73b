/*
 * Lists two provider kinds for serialization: GridView and GridViewLayout.
 */
namespace SolreTro.Windows.GridView.Serialization;

public enum PropertyProviderType
{
    GridView,
    GridViewLayout
}
