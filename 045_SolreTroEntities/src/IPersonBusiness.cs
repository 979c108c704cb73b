using SolreTro.DataTypes;

namespace SolreTro.Entities
{
    /// <summary>
    /// Mix-in shared by persons and businesses: an entity that can be linked as a person or a business
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IPersonBusiness : IKeyedObjectBase, IEntity
    {
    }
}
