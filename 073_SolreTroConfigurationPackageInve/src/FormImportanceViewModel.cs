#pragma warning disable 1591

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.ObjectModel;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
	using System.ComponentModel.DataAnnotations.Schema;
	using global::SolreTro.Annotations.Attributes;
	using global::SolreTro.Annotations.Enums;
	using global::SolreTro.DataTypes;
	using global::SolreTro.DataTypes.ViewModel;
	using global::SolreTro.ConfigurationPackage.Investigation;
	
	[In8UIClassDescription(ResourceName="resource6417AC9348793418031B9A67C5475860E3CB950AA12C76CD8DD39CBCFB76155E", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
	[In8UISingularName(ResourceName="resource6417AC9348793418031B9A67C5475860E3CB950AA12C76CD8DD39CBCFB76155E", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
	[In8UIPluralName(ResourceName="resource99008B850BD77684F3914D08D40EF467DA7C66094DA785DE4D2548A63AA0EEF4", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
	[GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
	public class FormImportanceViewModel : global::SolreTro.Forms.ViewModel.FormImportanceViewModel, global::SolreTro.Forms.IFormImportance, global::SolreTro.DataTypes.IKeyedObjectBase, global::SolreTro.DataTypes.IMetadataItem
	{
		private global::System.Collections.Generic.ICollection<global::SolreTro.Forms.IForm> forms;
		
		[Association("Form", null, null)]
		[In8UIPropertyLabel(ResourceName="resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName="resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName="resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName="resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		#region Validation
		[Display(Name="resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8", ShortName="resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8", Description="resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8", Prompt="resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		#endregion// Validation
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("FormLinks")]
		public override global::System.Collections.Generic.ICollection<global::SolreTro.Forms.IForm> Forms
		{
			get { return forms; }
			set
			{
				this.ChangeProperty(ref this.forms, value, "Forms");
			}
		}
		#region Navigation Properties

		[SourceProperty("Forms")]
		public override global::SolreTro.DataTypes.Links FormLinks { get; set; }
		#endregion //  Navigation Properties
		
		#region Object Methods
		public static new FormImportanceViewModel CreateWithDefaults()
		{
			var returnObject = new FormImportanceViewModel();
			
			try
			{
				returnObject.IsLoading = true;
				returnObject.SetDefaults();
				return returnObject;
			}
			finally
			{
				returnObject.IsLoading = false;
			}
		}

		
		public override void SetDefaults()
		{
			base.SetDefaults();
			this.Forms = new ObservableCollection<global::SolreTro.Forms.IForm>();
		}
		#endregion // Object Methods
	}
}
#pragma warning restore 1591
