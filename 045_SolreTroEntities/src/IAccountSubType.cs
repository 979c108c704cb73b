using System.CodeDom.Compiler;
using SolreTro.DataTypes;

namespace SolreTro.Entities
{
    /// <summary>
    /// Metadata item for the sub type of an account
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IAccountSubType : IKeyedObjectBase, IMetadataItem
    {
    }
}
