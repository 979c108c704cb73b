using System.CodeDom.Compiler;
using SolreTro.DataTypes;

namespace SolreTro.Entities
{
    /// <summary>
    /// Metadata item for a type of personally identifiable information to redact
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IPiiRedactionType : IKeyedObjectBase, IMetadataItem
    {
    }
}
