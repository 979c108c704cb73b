namespace SolreTro.ConfigurationPackage.Investigation
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using global::SolreTro.Annotations.Attributes;
    using global::SolreTro.DataTypes;
    using global::SolreTro.DataTypes.Extensions;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public interface IEvidenceEvidenceType : IKeyedObjectBase
    {
        string Description { get; set; }
    }
}
