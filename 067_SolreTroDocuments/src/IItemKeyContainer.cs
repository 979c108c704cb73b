using SolreTro.DataTypes;

namespace SolreTro.Documents
{
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// Represents a container for one or more item keys
    /// </summary>
    [GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public interface IItemKeyContainer : IKeyedObjectBase
    {
        /// <summary>
        /// The reference to the item key settings that this container defines the last sequence for</summary>
        IItemKeySettings ItemKeySettings { get; set; }

        /// <summary>
        /// Gets or sets the last sequence used for item key generation</summary>
        int LastSequenceUsed { get; set; }
    }
}
