using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SolreTro.DataTypes;
using SolreTro.Annotations.Attributes;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
using Strings = SolreTro.Platform.Properties.Strings;

namespace SolreTro.Platform.Workflow
{
  /// <summary>
  /// Defines a registered instance of a <see cref="Workflow"/>.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator","3.0.0")]
  public interface IWorkflow : IKeyedObjectBase
  {

    /// <summary>
    /// Gets or sets the InitialStateName property.
    /// </summary>
    string InitialStateName { get; set; }

    /// <summary>
    /// Gets or sets the Name property.
    /// </summary>
    string Name { get; set; }

    /// <summary>
    /// Gets or sets the States navigation property.
    /// </summary>
    [Association("State", null, null),
     Display(Name = nameof(Strings.PropertyNameForIWorkflow_States), ShortName = nameof(Strings.PropertyNameForIWorkflow_States), ResourceType = typeof(Strings), Description = nameof(Strings.PropertyNameForIWorkflow_States), Prompt = nameof(Strings.PropertyNameForIWorkflow_States),
         GroupName = nameof(Strings.GroupOtherInformation)),
     In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForIWorkflow_States)),
     In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForIWorkflow_States)),
     In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForIWorkflow_States)),
     In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForIWorkflow_States))]
    ICollection<IWorkflowState> States { get; set; }

  }
}
