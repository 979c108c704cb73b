using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SolreTro.DataTypes;
using SolreTro.Annotations.Attributes;
using Strings = SolreTro.Platform.Properties.Strings;

namespace SolreTro.Platform.Workflow
{
  /// <summary>
  /// Defines a registered instance of a <see cref="WorkflowParameters"/>.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator","3.0.0")]
  public interface IWorkflowParameters : IKeyedObjectBase
  {

    /// <summary>
    /// Gets the WorkflowName property.
    /// </summary>
    string WorkflowName { get; }

    /// <summary>
    /// Gets the ContextCreatorRegisteredName property.
    /// </summary>
    string ContextCreatorRegisteredName { get; }

  }
}
