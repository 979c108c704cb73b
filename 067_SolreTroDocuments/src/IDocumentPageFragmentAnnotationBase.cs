namespace SolreTro.Documents
{
    using SolreTro.DataTypes;

    /// <summary>
    /// A document page annotation that marks a fragment of the page
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IDocumentPageFragmentAnnotationBase : IKeyedObjectBase, SolreTro.Documents.IDocumentPageAnnotationBase
    {
    }
}
