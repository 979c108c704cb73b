#pragma warning disable

#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;

using SolreTro.Platform.Workflow;

using SolreTro.Platform.ViewModel.Properties;

#endregion

namespace SolreTro.Platform.ViewModel.Workflow
{


	[GeneratedCode( "ProjectConfigurationGenerator", "3.0.0" )]
	[In8UIClassDescriptionAttribute( ResourceName = "resource3AD927762D281DCE8CDB9C99D860607F5E7E6967B50321102B1A31C96BD70425", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
	[In8UISingularNameAttribute( ResourceName = "resource3AD927762D281DCE8CDB9C99D860607F5E7E6967B50321102B1A31C96BD70425", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
	[In8UIPluralNameAttribute( ResourceName = "resource7E65F4F8B7EE0C81641FD113F5B958C5450EED5545EFFF5ECE310BBB2938660F", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
	public abstract class WorkflowParametersBaseViewModel : ViewModelBase, IWorkflowParameters
	{
		#region declarations


		private String contextCreatorRegisteredName;
		private String workflowName;


		#endregion
		#region exposed properties
		/// <summary>
		/// Caption: Context Creator Registered Name<br/>
		/// Description: Context Creator Registered Name<br/>
		/// </summary>
		[In8UIPropertyLabel( ResourceName = "resource3E380C9D1443760AA96C314CDAA709CA5D858C054FED4EAA8F835BDEF0D6BDA9", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIColumnLabel( ResourceName = "resource3E380C9D1443760AA96C314CDAA709CA5D858C054FED4EAA8F835BDEF0D6BDA9", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIPropertyDescription( ResourceName = "resource3E380C9D1443760AA96C314CDAA709CA5D858C054FED4EAA8F835BDEF0D6BDA9", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIPropertyWatermark( ResourceName = "resource3E380C9D1443760AA96C314CDAA709CA5D858C054FED4EAA8F835BDEF0D6BDA9", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[Display(Name="resource3E380C9D1443760AA96C314CDAA709CA5D858C054FED4EAA8F835BDEF0D6BDA9",ShortName = "resource3E380C9D1443760AA96C314CDAA709CA5D858C054FED4EAA8F835BDEF0D6BDA9",Description = "resource3E380C9D1443760AA96C314CDAA709CA5D858C054FED4EAA8F835BDEF0D6BDA9",Prompt = "resource3E380C9D1443760AA96C314CDAA709CA5D858C054FED4EAA8F835BDEF0D6BDA9",GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIVisible]
		[Browsable( false )]
		[In8UICasing( CasingType = StringCasingType.Lower )]
		public virtual String ContextCreatorRegisteredName
		{
			get
			{
				return contextCreatorRegisteredName;
			}
			set
			{
				this.ChangeProperty( ref contextCreatorRegisteredName, value, "ContextCreatorRegisteredName" );
			}
		}
		/// <summary>
		/// Caption: Workflow Name<br/>
		/// Description: Workflow Name<br/>
		/// </summary>
		[In8UIPropertyLabel( ResourceName = "resource0860A40AAF51C3E2BA804296924C631216F195BB93C908AFAB16F83F1D37D156", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIColumnLabel( ResourceName = "resource0860A40AAF51C3E2BA804296924C631216F195BB93C908AFAB16F83F1D37D156", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIPropertyDescription( ResourceName = "resource0860A40AAF51C3E2BA804296924C631216F195BB93C908AFAB16F83F1D37D156", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIPropertyWatermark( ResourceName = "resource0860A40AAF51C3E2BA804296924C631216F195BB93C908AFAB16F83F1D37D156", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[Display(Name="resource0860A40AAF51C3E2BA804296924C631216F195BB93C908AFAB16F83F1D37D156",ShortName = "resource0860A40AAF51C3E2BA804296924C631216F195BB93C908AFAB16F83F1D37D156",Description = "resource0860A40AAF51C3E2BA804296924C631216F195BB93C908AFAB16F83F1D37D156",Prompt = "resource0860A40AAF51C3E2BA804296924C631216F195BB93C908AFAB16F83F1D37D156",GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof( Platform.ViewModel.Properties.Strings ) )]
		[In8UIVisible]
		[Browsable( false )]
		[In8UICasing( CasingType = StringCasingType.Lower )]
		public virtual String WorkflowName
		{
			get
			{
				return workflowName;
			}
			set
			{
				this.ChangeProperty( ref workflowName, value, "WorkflowName" );
			}
		}

		#endregion

		/// <summary>
		/// Set default values for new WorkflowParametersBaseViewModel
		/// </summary>
		public override void SetDefaults()
		{
			base.SetDefaults();
			
		}
	}
}
