using System.CodeDom.Compiler;
using SolreTro.DataTypes;
using SolreTro.Project;

namespace SolreTro.Entities
{
    /// <summary>
    /// An IP address entity
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IIPAddress : IKeyedObjectBase, IEntity, IDeconflictionEntity, IUserCreatable
    {
    }
}
