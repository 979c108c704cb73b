using System.CodeDom.Compiler;
using SolreTro.DataTypes;
using SolreTro.Project;

namespace SolreTro.Entities
{
    /// <summary>
    /// An email address entity
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IEmail : IKeyedObjectBase, IEntity, IDeconflictionEntity, IUserCreatable
    {
    }
}
