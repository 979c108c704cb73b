/*
 * Pairs a resource URI with a key inside that resource.
 */
namespace SolreTro.DataTypes
{
    public class ControlTemplateLocation
    {
        public string ResourceUri { get; set; }
        public string ResourceKey { get; set; }
    }
}
