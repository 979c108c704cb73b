#pragma warning disable

#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;

using SolreTro.Platform.Workflow;

using SolreTro.Platform.ViewModel.Properties;

#endregion

namespace SolreTro.Platform.ViewModel.Workflow
{


	[GeneratedCode( "ProjectConfigurationGenerator", "3.0.0" )]
	[In8UIClassDescriptionAttribute( ResourceName = "resource04682772011275886849BC38117B3670E07A11D3B48AB8327974229611700837", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
	[In8UISingularNameAttribute( ResourceName = "resource04682772011275886849BC38117B3670E07A11D3B48AB8327974229611700837", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
	[In8UIPluralNameAttribute( ResourceName = "resourceDFA1CD49C34665F782B467F81C0535F7EED4B97D500643912EC185A29B8DF803", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
	public class WorkflowStateViewModel : ViewModelBase, IWorkflowState
	{
		#region declarations


		private Object contextData;
		private String displayName;
		private Boolean isAborted;
		private Boolean isComplete;
		private Boolean isInteractive;
		private String stateName;
		private Guid workflowId;
		private ICollection<IWorkflow> workflows;


		#endregion
		#region exposed properties
		/// <summary>
		/// Caption: Context Data<br/>
		/// Description: Context Data<br/>
		/// </summary>
		[In8UIPropertyLabel( ResourceName = "resource71458C539BBC01F8668B87E10DF9B1D4B389A9048719D72B7DF7F17246460577", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIColumnLabel( ResourceName = "resource71458C539BBC01F8668B87E10DF9B1D4B389A9048719D72B7DF7F17246460577", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIPropertyDescription( ResourceName = "resource71458C539BBC01F8668B87E10DF9B1D4B389A9048719D72B7DF7F17246460577", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIPropertyWatermark( ResourceName = "resource71458C539BBC01F8668B87E10DF9B1D4B389A9048719D72B7DF7F17246460577", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[Display(Name="resource71458C539BBC01F8668B87E10DF9B1D4B389A9048719D72B7DF7F17246460577",ShortName = "resource71458C539BBC01F8668B87E10DF9B1D4B389A9048719D72B7DF7F17246460577",Description = "resource71458C539BBC01F8668B87E10DF9B1D4B389A9048719D72B7DF7F17246460577",Prompt = "resource71458C539BBC01F8668B87E10DF9B1D4B389A9048719D72B7DF7F17246460577",GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIVisible]
		[Browsable( false )]
		[LinkProperty("ContextDataLink")]
		public virtual Object ContextData
		{
			get
			{
				return contextData;
			}
			set
			{
				this.ChangeProperty( ref contextData, value, "ContextData" );
			}
		}
		/// <summary>
		/// Caption: Display Name<br/>
		/// Description: Display Name<br/>
		/// </summary>
		[In8UIPropertyLabel( ResourceName = "resource1F14A4B85048F48C3A21FCE66182D2CB15BD5CFC7820711F9488A81951F4775D", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIColumnLabel( ResourceName = "resource1F14A4B85048F48C3A21FCE66182D2CB15BD5CFC7820711F9488A81951F4775D", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIPropertyDescription( ResourceName = "resource1F14A4B85048F48C3A21FCE66182D2CB15BD5CFC7820711F9488A81951F4775D", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIPropertyWatermark( ResourceName = "resource1F14A4B85048F48C3A21FCE66182D2CB15BD5CFC7820711F9488A81951F4775D", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[Display(Name="resource1F14A4B85048F48C3A21FCE66182D2CB15BD5CFC7820711F9488A81951F4775D",ShortName = "resource1F14A4B85048F48C3A21FCE66182D2CB15BD5CFC7820711F9488A81951F4775D",Description = "resource1F14A4B85048F48C3A21FCE66182D2CB15BD5CFC7820711F9488A81951F4775D",Prompt = "resource1F14A4B85048F48C3A21FCE66182D2CB15BD5CFC7820711F9488A81951F4775D",GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIVisible]
		[Browsable( false )]
		[In8UICasing( CasingType = StringCasingType.Lower )]
		public virtual String DisplayName
		{
			get
			{
				return displayName;
			}
			set
			{
				this.ChangeProperty( ref displayName, value, "DisplayName" );
			}
		}
		/// <summary>
		/// Caption: Is Aborted<br/>
		/// Description: Is Aborted<br/>
		/// </summary>
		[In8UIPropertyLabel( ResourceName = "resourceB48747BB54D197DAC6F40EBA07BB31AACFA54D5284D0A8950987AE6A485AD4C4", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIColumnLabel( ResourceName = "resourceB48747BB54D197DAC6F40EBA07BB31AACFA54D5284D0A8950987AE6A485AD4C4", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIPropertyDescription( ResourceName = "resourceB48747BB54D197DAC6F40EBA07BB31AACFA54D5284D0A8950987AE6A485AD4C4", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIPropertyWatermark( ResourceName = "resourceB48747BB54D197DAC6F40EBA07BB31AACFA54D5284D0A8950987AE6A485AD4C4", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[Display(Name="resourceB48747BB54D197DAC6F40EBA07BB31AACFA54D5284D0A8950987AE6A485AD4C4",ShortName = "resourceB48747BB54D197DAC6F40EBA07BB31AACFA54D5284D0A8950987AE6A485AD4C4",Description = "resourceB48747BB54D197DAC6F40EBA07BB31AACFA54D5284D0A8950987AE6A485AD4C4",Prompt = "resourceB48747BB54D197DAC6F40EBA07BB31AACFA54D5284D0A8950987AE6A485AD4C4",GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIVisible]
		[Browsable( false )]
		public virtual Boolean IsAborted
		{
			get
			{
				return isAborted;
			}
			set
			{
				this.ChangeProperty( ref isAborted, value, "IsAborted" );
			}
		}
		/// <summary>
		/// Caption: Is Complete<br/>
		/// Description: Is Complete<br/>
		/// </summary>
		[In8UIPropertyLabel( ResourceName = "resource99D4703A7BE50C148098D26A89F646441BDAF756CFD867802DD3A8BABA8850F8", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIColumnLabel( ResourceName = "resource99D4703A7BE50C148098D26A89F646441BDAF756CFD867802DD3A8BABA8850F8", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIPropertyDescription( ResourceName = "resource99D4703A7BE50C148098D26A89F646441BDAF756CFD867802DD3A8BABA8850F8", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIPropertyWatermark( ResourceName = "resource99D4703A7BE50C148098D26A89F646441BDAF756CFD867802DD3A8BABA8850F8", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[Display(Name="resource99D4703A7BE50C148098D26A89F646441BDAF756CFD867802DD3A8BABA8850F8",ShortName = "resource99D4703A7BE50C148098D26A89F646441BDAF756CFD867802DD3A8BABA8850F8",Description = "resource99D4703A7BE50C148098D26A89F646441BDAF756CFD867802DD3A8BABA8850F8",Prompt = "resource99D4703A7BE50C148098D26A89F646441BDAF756CFD867802DD3A8BABA8850F8",GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIVisible]
		[Browsable( false )]
		public virtual Boolean IsComplete
		{
			get
			{
				return isComplete;
			}
			set
			{
				this.ChangeProperty( ref isComplete, value, "IsComplete" );
			}
		}
		/// <summary>
		/// Caption: Is Interactive<br/>
		/// Description: Is Interactive<br/>
		/// </summary>
		[In8UIPropertyLabel( ResourceName = "resourceFC8E29106278ABDD72513754F06467536BB2FDFBEF8A4CF1ABF382600435A433", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIColumnLabel( ResourceName = "resourceFC8E29106278ABDD72513754F06467536BB2FDFBEF8A4CF1ABF382600435A433", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIPropertyDescription( ResourceName = "resourceFC8E29106278ABDD72513754F06467536BB2FDFBEF8A4CF1ABF382600435A433", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIPropertyWatermark( ResourceName = "resourceFC8E29106278ABDD72513754F06467536BB2FDFBEF8A4CF1ABF382600435A433", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[Display(Name="resourceFC8E29106278ABDD72513754F06467536BB2FDFBEF8A4CF1ABF382600435A433",ShortName = "resourceFC8E29106278ABDD72513754F06467536BB2FDFBEF8A4CF1ABF382600435A433",Description = "resourceFC8E29106278ABDD72513754F06467536BB2FDFBEF8A4CF1ABF382600435A433",Prompt = "resourceFC8E29106278ABDD72513754F06467536BB2FDFBEF8A4CF1ABF382600435A433",GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIVisible]
		[Browsable( false )]
		public virtual Boolean IsInteractive
		{
			get
			{
				return isInteractive;
			}
			set
			{
				this.ChangeProperty( ref isInteractive, value, "IsInteractive" );
			}
		}
		/// <summary>
		/// Caption: State Name<br/>
		/// Description: State Name<br/>
		/// </summary>
		[In8UIPropertyLabel( ResourceName = "resource5F9D0B0FBD6D23638DAD9E9D9E8B2459E1CEAF5CD0B779E0E8BCB151DBD05589", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIColumnLabel( ResourceName = "resource5F9D0B0FBD6D23638DAD9E9D9E8B2459E1CEAF5CD0B779E0E8BCB151DBD05589", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIPropertyDescription( ResourceName = "resource5F9D0B0FBD6D23638DAD9E9D9E8B2459E1CEAF5CD0B779E0E8BCB151DBD05589", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIPropertyWatermark( ResourceName = "resource5F9D0B0FBD6D23638DAD9E9D9E8B2459E1CEAF5CD0B779E0E8BCB151DBD05589", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[Display(Name="resource5F9D0B0FBD6D23638DAD9E9D9E8B2459E1CEAF5CD0B779E0E8BCB151DBD05589",ShortName = "resource5F9D0B0FBD6D23638DAD9E9D9E8B2459E1CEAF5CD0B779E0E8BCB151DBD05589",Description = "resource5F9D0B0FBD6D23638DAD9E9D9E8B2459E1CEAF5CD0B779E0E8BCB151DBD05589",Prompt = "resource5F9D0B0FBD6D23638DAD9E9D9E8B2459E1CEAF5CD0B779E0E8BCB151DBD05589",GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIVisible]
		[Browsable( false )]
		[In8UICasing( CasingType = StringCasingType.Lower )]
		public virtual String StateName
		{
			get
			{
				return stateName;
			}
			set
			{
				this.ChangeProperty( ref stateName, value, "StateName" );
			}
		}
		/// <summary>
		/// Caption: Workflow Id<br/>
		/// Description: Workflow Id<br/>
		/// </summary>
		[In8UIPropertyLabel( ResourceName = "resourceB3B85CC2A1794525B31B1D7EE8ED2F6058CB6EBDF438F6F053554C792817773E", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIColumnLabel( ResourceName = "resourceB3B85CC2A1794525B31B1D7EE8ED2F6058CB6EBDF438F6F053554C792817773E", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIPropertyDescription( ResourceName = "resourceB3B85CC2A1794525B31B1D7EE8ED2F6058CB6EBDF438F6F053554C792817773E", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIPropertyWatermark( ResourceName = "resourceB3B85CC2A1794525B31B1D7EE8ED2F6058CB6EBDF438F6F053554C792817773E", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[Display(Name="resourceB3B85CC2A1794525B31B1D7EE8ED2F6058CB6EBDF438F6F053554C792817773E",ShortName = "resourceB3B85CC2A1794525B31B1D7EE8ED2F6058CB6EBDF438F6F053554C792817773E",Description = "resourceB3B85CC2A1794525B31B1D7EE8ED2F6058CB6EBDF438F6F053554C792817773E",Prompt = "resourceB3B85CC2A1794525B31B1D7EE8ED2F6058CB6EBDF438F6F053554C792817773E",GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIVisible]
		[Browsable( false )]
		public Guid WorkflowId
		{
			get
			{
				return workflowId;
			}
			set
			{
				this.ChangeProperty( ref workflowId, value, "WorkflowId" );
			}
		}
		public virtual global::SolreTro.DataTypes.Link ContextDataLink {get; set;}
		/// <summary>
		/// Caption: Workflow<br/>
		/// Description: Workflow<br/>
		/// </summary>
		[SolreTro.Annotations.Attributes.Association("Workflow", null, null)]
		[In8UIPropertyLabel( ResourceName = "resourceE599D8DC342F2736013AB5B067E538CBEEAD21D5AFED9AAC39A157686D843550", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIColumnLabel( ResourceName = "resourceE599D8DC342F2736013AB5B067E538CBEEAD21D5AFED9AAC39A157686D843550", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIPropertyDescription( ResourceName = "resourceE599D8DC342F2736013AB5B067E538CBEEAD21D5AFED9AAC39A157686D843550", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIPropertyWatermark( ResourceName = "resourceE599D8DC342F2736013AB5B067E538CBEEAD21D5AFED9AAC39A157686D843550", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[Display(Name="resourceE599D8DC342F2736013AB5B067E538CBEEAD21D5AFED9AAC39A157686D843550",ShortName = "resourceE599D8DC342F2736013AB5B067E538CBEEAD21D5AFED9AAC39A157686D843550",Description = "resourceE599D8DC342F2736013AB5B067E538CBEEAD21D5AFED9AAC39A157686D843550",Prompt = "resourceE599D8DC342F2736013AB5B067E538CBEEAD21D5AFED9AAC39A157686D843550",GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIVisible]
		[Browsable( false )]
		[LinkProperty("WorkflowLinks")]
		public virtual ICollection<IWorkflow> Workflows
		{
			get
			{
				return workflows;
			}
			set
			{
				this.ChangeProperty( ref workflows, value, "Workflows" );
			}
		}
		[SourceProperty("Workflows")]
		public virtual global::SolreTro.DataTypes.Links WorkflowLinks {get; set;}

		#endregion

		/// <summary>
		/// Create a new WorkflowStateViewModel with default values
		/// </summary>
		public static WorkflowStateViewModel CreateWithDefaults()
		{
			WorkflowStateViewModel viewModel = new WorkflowStateViewModel();
			try
			{
				viewModel.IsLoading = true;
				viewModel.SetDefaults();
				return viewModel;
			}
			finally
			{
				viewModel.IsLoading = false;
			}
		}

		/// <summary>
		/// Set default values for new WorkflowStateViewModel
		/// </summary>
		public override void SetDefaults()
		{
			base.SetDefaults();
			
			Workflows = new ObservableCollection<IWorkflow>();
		}
	}
}
