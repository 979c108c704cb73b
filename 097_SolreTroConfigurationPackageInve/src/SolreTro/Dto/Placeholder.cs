/*
 * Declares one empty class in the SolreTro.Dto namespace.
 */
namespace SolreTro.Dto
{
    /// <summary>
    /// With no access modifier, this class is visible only within its own assembly.
    /// </summary>
    class Placeholder
    {
    }
}
