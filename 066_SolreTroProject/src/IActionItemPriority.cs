using SolreTro.DataTypes;

namespace SolreTro.Project
{
    /// <summary>
    /// Global priority of an action item (High, Medium, Low): one entry of a metadata list
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IActionItemPriority : global::SolreTro.DataTypes.IKeyedObjectBase, global::SolreTro.DataTypes.IMetadataItem
    {
    }
}
