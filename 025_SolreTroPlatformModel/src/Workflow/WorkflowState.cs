using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;

using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Model;
using SolreTro.Platform.Workflow;

namespace SolreTro.Platform.Model.Workflow
{
    /// <summary>Workflow State - The varioous workflow states.</summary>
    [In8UIClassDescription(ResourceName = "resource04682772011275886849BC38117B3670E07A11D3B48AB8327974229611700837", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
    [In8UISingularName(ResourceName = "resource04682772011275886849BC38117B3670E07A11D3B48AB8327974229611700837", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
    [In8UIPluralName(ResourceName = "resourceDFA1CD49C34665F782B467F81C0535F7EED4B97D500643912EC185A29B8DF803", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class WorkflowState : KeyedObjectBase, IWorkflowState, IKeyedObjectBase
    {
        /// <summary>Gets or sets the final persisted context data..</summary>
        /// <value>The context data.</value>
        /// <seealso cref="IWorkflowState.ContextData"/>
        [In8UIPropertyLabel(ResourceName = "resource71458C539BBC01F8668B87E10DF9B1D4B389A9048719D72B7DF7F17246460577", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource71458C539BBC01F8668B87E10DF9B1D4B389A9048719D72B7DF7F17246460577", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource71458C539BBC01F8668B87E10DF9B1D4B389A9048719D72B7DF7F17246460577", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource71458C539BBC01F8668B87E10DF9B1D4B389A9048719D72B7DF7F17246460577", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        [Display(Name = "resource71458C539BBC01F8668B87E10DF9B1D4B389A9048719D72B7DF7F17246460577", ShortName = "resource71458C539BBC01F8668B87E10DF9B1D4B389A9048719D72B7DF7F17246460577", Description = "resource71458C539BBC01F8668B87E10DF9B1D4B389A9048719D72B7DF7F17246460577", Prompt = "resource71458C539BBC01F8668B87E10DF9B1D4B389A9048719D72B7DF7F17246460577", GroupName ="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        public virtual object ContextData
        {
            get;
            set;
        }
        
        /// <summary>Gets or sets the display name for the state..</summary>
        /// <value>The display name.</value>
        /// <seealso cref="IWorkflowState.DisplayName"/>
        [In8UIPropertyLabel(ResourceName = "resource1F14A4B85048F48C3A21FCE66182D2CB15BD5CFC7820711F9488A81951F4775D", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource1F14A4B85048F48C3A21FCE66182D2CB15BD5CFC7820711F9488A81951F4775D", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource1F14A4B85048F48C3A21FCE66182D2CB15BD5CFC7820711F9488A81951F4775D", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource1F14A4B85048F48C3A21FCE66182D2CB15BD5CFC7820711F9488A81951F4775D", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        [Display(Name = "resource1F14A4B85048F48C3A21FCE66182D2CB15BD5CFC7820711F9488A81951F4775D", ShortName = "resource1F14A4B85048F48C3A21FCE66182D2CB15BD5CFC7820711F9488A81951F4775D", Description = "resource1F14A4B85048F48C3A21FCE66182D2CB15BD5CFC7820711F9488A81951F4775D", Prompt = "resource1F14A4B85048F48C3A21FCE66182D2CB15BD5CFC7820711F9488A81951F4775D", GroupName ="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        public string DisplayName
        {
            get;
            set;
        }
        
        /// <summary>Gets whether the workflow is aborted or not..</summary>
        /// <value>If true, the workflow is aborted, otherwise it is not.</value>
        /// <seealso cref="IWorkflowState.IsAborted"/>
        [In8UIPropertyLabel(ResourceName = "resourceB48747BB54D197DAC6F40EBA07BB31AACFA54D5284D0A8950987AE6A485AD4C4", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceB48747BB54D197DAC6F40EBA07BB31AACFA54D5284D0A8950987AE6A485AD4C4", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceB48747BB54D197DAC6F40EBA07BB31AACFA54D5284D0A8950987AE6A485AD4C4", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceB48747BB54D197DAC6F40EBA07BB31AACFA54D5284D0A8950987AE6A485AD4C4", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        [Display(Name = "resourceB48747BB54D197DAC6F40EBA07BB31AACFA54D5284D0A8950987AE6A485AD4C4", ShortName = "resourceB48747BB54D197DAC6F40EBA07BB31AACFA54D5284D0A8950987AE6A485AD4C4", Description = "resourceB48747BB54D197DAC6F40EBA07BB31AACFA54D5284D0A8950987AE6A485AD4C4", Prompt = "resourceB48747BB54D197DAC6F40EBA07BB31AACFA54D5284D0A8950987AE6A485AD4C4", GroupName ="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        public bool IsAborted
        {
            get;
            set;
        }
        
        /// <summary>Gets whether the workflow is complete or not..</summary>
        /// <value>If true, the workflow is complete, otherwise it is not.</value>
        /// <seealso cref="IWorkflowState.IsComplete"/>
        [In8UIPropertyLabel(ResourceName = "resource99D4703A7BE50C148098D26A89F646441BDAF756CFD867802DD3A8BABA8850F8", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource99D4703A7BE50C148098D26A89F646441BDAF756CFD867802DD3A8BABA8850F8", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource99D4703A7BE50C148098D26A89F646441BDAF756CFD867802DD3A8BABA8850F8", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource99D4703A7BE50C148098D26A89F646441BDAF756CFD867802DD3A8BABA8850F8", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        [Display(Name = "resource99D4703A7BE50C148098D26A89F646441BDAF756CFD867802DD3A8BABA8850F8", ShortName = "resource99D4703A7BE50C148098D26A89F646441BDAF756CFD867802DD3A8BABA8850F8", Description = "resource99D4703A7BE50C148098D26A89F646441BDAF756CFD867802DD3A8BABA8850F8", Prompt = "resource99D4703A7BE50C148098D26A89F646441BDAF756CFD867802DD3A8BABA8850F8", GroupName ="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        public bool IsComplete
        {
            get;
            set;
        }
        
        /// <summary>Gets or sets whether the workflow state is interactive or not.</summary>
        /// <value>If true, the state is interactive, otherwise it is not.</value>
        /// <seealso cref="IWorkflowState.IsInteractive"/>
        [In8UIPropertyLabel(ResourceName = "resourceFC8E29106278ABDD72513754F06467536BB2FDFBEF8A4CF1ABF382600435A433", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceFC8E29106278ABDD72513754F06467536BB2FDFBEF8A4CF1ABF382600435A433", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceFC8E29106278ABDD72513754F06467536BB2FDFBEF8A4CF1ABF382600435A433", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceFC8E29106278ABDD72513754F06467536BB2FDFBEF8A4CF1ABF382600435A433", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        [Display(Name = "resourceFC8E29106278ABDD72513754F06467536BB2FDFBEF8A4CF1ABF382600435A433", ShortName = "resourceFC8E29106278ABDD72513754F06467536BB2FDFBEF8A4CF1ABF382600435A433", Description = "resourceFC8E29106278ABDD72513754F06467536BB2FDFBEF8A4CF1ABF382600435A433", Prompt = "resourceFC8E29106278ABDD72513754F06467536BB2FDFBEF8A4CF1ABF382600435A433", GroupName ="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        public bool IsInteractive
        {
            get;
            set;
        }
        
        /// <summary>Gets or sets the name of the state.</summary>
        /// <value>The name.</value>
        /// <seealso cref="IWorkflowState.StateName"/>
        [In8UIPropertyLabel(ResourceName = "resource5F9D0B0FBD6D23638DAD9E9D9E8B2459E1CEAF5CD0B779E0E8BCB151DBD05589", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource5F9D0B0FBD6D23638DAD9E9D9E8B2459E1CEAF5CD0B779E0E8BCB151DBD05589", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource5F9D0B0FBD6D23638DAD9E9D9E8B2459E1CEAF5CD0B779E0E8BCB151DBD05589", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource5F9D0B0FBD6D23638DAD9E9D9E8B2459E1CEAF5CD0B779E0E8BCB151DBD05589", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        [Display(Name = "resource5F9D0B0FBD6D23638DAD9E9D9E8B2459E1CEAF5CD0B779E0E8BCB151DBD05589", ShortName = "resource5F9D0B0FBD6D23638DAD9E9D9E8B2459E1CEAF5CD0B779E0E8BCB151DBD05589", Description = "resource5F9D0B0FBD6D23638DAD9E9D9E8B2459E1CEAF5CD0B779E0E8BCB151DBD05589", Prompt = "resource5F9D0B0FBD6D23638DAD9E9D9E8B2459E1CEAF5CD0B779E0E8BCB151DBD05589", GroupName ="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        public string StateName
        {
            get;
            set;
        }
        
        /// <summary>Gets or sets the workflow identifier..</summary>
        /// <value>The identifier.</value>
        /// <seealso cref="IWorkflowState.WorkflowId"/>
        [In8UIPropertyLabel(ResourceName = "resourceB3B85CC2A1794525B31B1D7EE8ED2F6058CB6EBDF438F6F053554C792817773E", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceB3B85CC2A1794525B31B1D7EE8ED2F6058CB6EBDF438F6F053554C792817773E", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceB3B85CC2A1794525B31B1D7EE8ED2F6058CB6EBDF438F6F053554C792817773E", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceB3B85CC2A1794525B31B1D7EE8ED2F6058CB6EBDF438F6F053554C792817773E", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        [Display(Name = "resourceB3B85CC2A1794525B31B1D7EE8ED2F6058CB6EBDF438F6F053554C792817773E", ShortName = "resourceB3B85CC2A1794525B31B1D7EE8ED2F6058CB6EBDF438F6F053554C792817773E", Description = "resourceB3B85CC2A1794525B31B1D7EE8ED2F6058CB6EBDF438F6F053554C792817773E", Prompt = "resourceB3B85CC2A1794525B31B1D7EE8ED2F6058CB6EBDF438F6F053554C792817773E", GroupName ="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        public Guid WorkflowId
        {
            get;
            set;
        }
        
        /// <summary>Gets or sets the workflows that have this state.</summary>
        /// <value>The workflows.</value>
        /// <seealso cref="IWorkflowState.Workflows"/>
        [global::SolreTro.Annotations.Attributes.Association("Workflow", null, null)]
        [In8UIPropertyLabel(ResourceName = "resourceE599D8DC342F2736013AB5B067E538CBEEAD21D5AFED9AAC39A157686D843550", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceE599D8DC342F2736013AB5B067E538CBEEAD21D5AFED9AAC39A157686D843550", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceE599D8DC342F2736013AB5B067E538CBEEAD21D5AFED9AAC39A157686D843550", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceE599D8DC342F2736013AB5B067E538CBEEAD21D5AFED9AAC39A157686D843550", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        [Display(Name = "resourceE599D8DC342F2736013AB5B067E538CBEEAD21D5AFED9AAC39A157686D843550", ShortName = "resourceE599D8DC342F2736013AB5B067E538CBEEAD21D5AFED9AAC39A157686D843550", Description = "resourceE599D8DC342F2736013AB5B067E538CBEEAD21D5AFED9AAC39A157686D843550", Prompt = "resourceE599D8DC342F2736013AB5B067E538CBEEAD21D5AFED9AAC39A157686D843550", GroupName ="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Platform.Model.Properties.Strings))]
        public virtual ICollection<IWorkflow> Workflows
        {
            get;
            set;
        }
        
        /// <summary>Create a new WorkflowState instance, initialising any default values.</summary>
        /// <returns>A new WorkflowState object.</returns>
        public new static WorkflowState CreateWithDefaults()
        {
            WorkflowState value = new WorkflowState();
            value.SetDefaults();
            return value;
        }
        
        /// <summary>Initialise any default values in this object.</summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            Workflows = new Collection<IWorkflow>();
        }
    }
}
