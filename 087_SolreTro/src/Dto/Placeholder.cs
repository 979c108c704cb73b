/*
 * Declares an empty class, internal by default since it has no access modifier.
 */
namespace SolreTro.Dto
{
    class Placeholder
    {
    }
}
