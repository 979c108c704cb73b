using SolreTro.DataTypes;

namespace SolreTro.Documents
{
    /// <summary>
    /// Describes a cite-able item within a document
    /// </summary>
    /// <generated/>
    [global::System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface ICitableItem : IKeyedObjectBase
    {
        /// <summary>
        /// Part of the base contract for citable items. No UI attributes are attached, so automatic
        /// UIs get no localized label for this or the other members.
        /// </summary>
        IFuzzyDateTimeOffset CiteDate { get; set; }

        string Description { get; set; }

        IDocumentBase DocumentBase { get; set; }

        string ItemType { get; set; }

    }
}
