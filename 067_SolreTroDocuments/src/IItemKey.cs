using SolreTro.DataTypes;

namespace SolreTro.Documents
{
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// Represents a key that can identify and catalog a document
    /// </summary>
    [GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public interface IItemKey : IKeyedObjectBase
    {
        /// <summary>
        /// The item key settings used to generate the item key</summary>
        IItemKeySettings ItemKeySettings { get; set; }

        /// <summary>
        /// The serial number that was used to generate the item key</summary>
        int SerialNumber { get; set; }
    }
}
