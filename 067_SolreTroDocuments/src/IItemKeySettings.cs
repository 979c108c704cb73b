using SolreTro.DataTypes;

namespace SolreTro.Documents
{
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// Represents the settings used to generate a document item key
    /// </summary>
    [GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public interface IItemKeySettings : IKeyedObjectBase
    {
        /// <summary>
        /// True if the system should allow temporary keys to be generated when saving new documents</summary>
        bool AllowTemporaryItemKey { get; set; }

        /// <summary>
        /// True if the item key format is locked and cannot be changed; otherwise, false</summary>
        bool IsLocked { get; set; }

        /// <summary>
        /// The number of digits included in the item key</summary>
        int NumberOfDigits { get; set; }

        /// <summary>
        /// The prefix to use when generating a document item key.</summary>
        string Prefix { get; set; }

        /// <summary>
        /// Gets the formatted preview value that will be generated when creating a document item key.</summary>
        string Preview { get; }

        /// <summary>
        /// The number to start with</summary>
        int StartingNumber { get; set; }

        /// <summary>
        /// The suffix to use when generating a document item key.</summary>
        string Suffix { get; set; }

        /// <summary>
        /// The temporary prefix to use when generating a temporary document item key.</summary>
        string TemporaryPrefix { get; set; }

        /// <summary>
        /// The temporary suffix to use when generating a temporary document item key.</summary>
        string TemporarySuffix { get; set; }
    }
}
