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
	
	[In8UIClassDescription(ResourceName="resourceABBB75F181D5A6FA04F8E50797A5961A6B28124B3B51140507882ED34CFB25EE", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
	[In8UISingularName(ResourceName="resourceABBB75F181D5A6FA04F8E50797A5961A6B28124B3B51140507882ED34CFB25EE", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
	[In8UIPluralName(ResourceName="resource00F4A3600046A21B65750D1F17DA9DE053D7BFA9E0DA75DD030E2608478FA87F", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
	[GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
	public class FormStatusViewModel : global::SolreTro.Forms.ViewModel.FormStatusViewModel, global::SolreTro.Forms.IFormStatus, global::SolreTro.DataTypes.IKeyedObjectBase, global::SolreTro.DataTypes.IMetadataItem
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
		public static new FormStatusViewModel CreateWithDefaults()
		{
			var returnObject = new FormStatusViewModel();
			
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
