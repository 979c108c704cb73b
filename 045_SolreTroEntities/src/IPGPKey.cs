using System.CodeDom.Compiler;
using SolreTro.DataTypes;
using SolreTro.Project;

namespace SolreTro.Entities
{
    /// <summary>
    /// A PGP key entity
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IPGPKey : IKeyedObjectBase, IEntity, IDeconflictionEntity, IUserCreatable
    {
    }
}
