using System.CodeDom.Compiler;
using SolreTro.DataTypes;
using SolreTro.Project;

namespace SolreTro.Entities
{
    /// <summary>
    /// A mobile device IMEI entity
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IIMEI : IKeyedObjectBase, IEntity, IDeconflictionEntity, IUserCreatable
    {
    }
}
