using System.CodeDom.Compiler;
using SolreTro.DataTypes;
using SolreTro.Project;

namespace SolreTro.Entities
{
    /// <summary>
    /// A device identifier entity
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IDeviceID : IKeyedObjectBase, IEntity, IDeconflictionEntity, IUserCreatable
    {
    }
}
