using System.ComponentModel.DataAnnotations;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.Project;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
namespace SolreTro.Locations{
    /// <summary>
    /// Represents a meta model for Source Location.
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "This would be breaking API.")]
    [SuppressMessage("CodeQuality","IDE0079:Remove unnecessary suppression", Justification = "Some are needed for generated and some not")]
    [SuppressMessage("CodeQuality","IDE0051:Remove unused private member", Justification = "Some things we generate are not used and that is ok")]
    public interface ISourceLocation : IKeyedObjectBase, ITaggable, INoteable
    {
        /// <summary>The description of the location.</summary>
        string Description
        {
            get;
        }
    }
}
