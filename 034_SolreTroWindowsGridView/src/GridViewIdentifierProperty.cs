/*
 * Lists two identifier choices for a grid view: Name or Tag.
 */
namespace SolreTro.Windows.GridView;

public enum GridViewIdentifierProperty
{
    Name,
    Tag
}
