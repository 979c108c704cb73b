using System;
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
  /// Defines a state in a <see cref="Workflow"/>.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator","3.0.0")]
  public interface IWorkflowState : IKeyedObjectBase
  {

    /// <summary>
    /// Gets or sets the WorkflowId property.
    /// </summary>
    Guid WorkflowId { get; set; }

    /// <summary>
    /// Gets or sets the StateName property.
    /// </summary>
    string StateName { get; set; }

    /// <summary>
    /// Gets or sets the DisplayName property.
    /// </summary>
    string DisplayName { get; set; }

    /// <summary>
    /// Gets or sets the IsInteractive property.
    /// </summary>
    bool IsInteractive { get; set; }

    /// <summary>
    /// Gets or sets the IsAborted property.
    /// </summary>
    bool IsAborted { get; set; }

    /// <summary>
    /// Gets or sets the IsComplete property.
    /// </summary>
    bool IsComplete { get; set; }

    /// <summary>
    /// Gets or sets the ContextData property.
    /// </summary>
    object? ContextData { get; set; }

    /// <summary>
    /// Gets or sets the Workflows navigation property.
    /// </summary>
    [Association("Workflow", null, null),
     Display(Name = nameof(Strings.PropertyNameForIWorkflowState_Workflows), ShortName = nameof(Strings.PropertyNameForIWorkflowState_Workflows), ResourceType = typeof(Strings), Description = nameof(Strings.PropertyNameForIWorkflowState_Workflows), Prompt = nameof(Strings.PropertyNameForIWorkflowState_Workflows),
         GroupName = nameof(Strings.GroupOtherInformation)),
     In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForIWorkflowState_Workflows)),
     In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForIWorkflowState_Workflows)),
     In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForIWorkflowState_Workflows)),
     In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForIWorkflowState_Workflows))]
    ICollection<IWorkflow> Workflows { get; set; }

  }
}
