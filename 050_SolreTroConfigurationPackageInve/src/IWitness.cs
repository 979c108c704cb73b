using System.CodeDom.Compiler;
using SolreTro.DataTypes;

namespace SolreTro.ConfigurationPackage.Investigation
{
    /// <summary>
    /// A person or business that acts as a witness
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IWitness : IKeyedObjectBase
    {
    }
}
