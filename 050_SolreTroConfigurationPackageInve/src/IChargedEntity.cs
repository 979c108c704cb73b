using System.CodeDom.Compiler;
using SolreTro.DataTypes;

namespace SolreTro.ConfigurationPackage.Investigation
{
    /// <summary>
    /// A person or business charged in a court activity
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IChargedEntity : IKeyedObjectBase
    {
    }
}
