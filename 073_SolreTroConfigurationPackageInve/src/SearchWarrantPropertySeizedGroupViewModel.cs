using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Annotations;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Project;
using SolreTro.Project.ViewModel;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{	
	/// <summary>
	/// Describes a group of assets or property seized under a search warrant
	/// </summary> 
	[SearchCategoryAttribute(CategoryName="Search Warrant")]	
	[In8UIClassDescriptionAttribute(ResourceName="resource47077F1C6B73DBAC263CF7981F8AB83D421DFC9267C175AB7436EE45E46954F9", ResourceType=typeof(Strings))]	
	[In8UISingularNameAttribute(ResourceName="resource47077F1C6B73DBAC263CF7981F8AB83D421DFC9267C175AB7436EE45E46954F9", ResourceType=typeof(Strings))]	
	[In8UIPluralNameAttribute(ResourceName="resource66D0FF18F02C920773059C14FAA580F621758E672B499A0767C189AC3CD7EA08", ResourceType=typeof(Strings))]			
	[In8UIClassCanvasObjectAttribute(ShowOnCanvas=true)]		
	[GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
	public class SearchWarrantPropertySeizedGroupViewModel :ViewModelBase
	{
		
		private SearchWarrantViewModel searchWarrant;
		/// <summary>
		/// Gets and sets the SearchWarrant associated with this instance 
		/// </summary> 
		[AssociationAttribute("SearchWarrantPropertySeizedGroup", IsForeignKey=true)]
		[In8UIPropertyLabelAttribute( ResourceName="resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C", ResourceType=typeof(Strings))]
		[In8UIColumnLabelAttribute( ResourceName="resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C", ResourceType=typeof(Strings))]
		[In8UIPropertyDescriptionAttribute( ResourceName="resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C", ResourceType=typeof(Strings))]
		[In8UIPropertyWatermarkAttribute( ResourceName="resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C", ResourceType=typeof(Strings))]
		[Display(Name="resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C", ShortName="resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C", Description="resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C", Prompt="resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]		
		[Relationship(RelationshipTypeObject1 = RelationshipType.OneToMany, RelationshipTypeObject2 = RelationshipType.ManyToOne, RelationshipTypesLocked = true)]
		[In8UIVisibleAttribute]
		[Browsable(false)]
		[LinkPropertyAttribute("SearchWarrantLink")]
		public virtual SearchWarrantViewModel SearchWarrant
		{
			get {return searchWarrant;}
			set {ChangeProperty(ref searchWarrant, value, "SearchWarrant");}
		}
		/// <summary>
		/// Provides a link from the SearchWarrant property.
		/// </summary>		
		[SourcePropertyAttribute("SearchWarrant")]
		public virtual SolreTro.DataTypes.Link SearchWarrantLink { get; set; }
		
		private System.Collections.Generic.ICollection<SearchWarrantItemViewModel> searchWarrantItems;
		/// <summary>
		/// Gets and sets the SearchWarrantItems providing the specifics on what is to be seized as part of this group 
		/// </summary> 
		[AssociationAttribute("SearchWarrantItem")]
		[In8UIPropertyLabelAttribute( ResourceName="resourceA21CD0F2C2AE3ED201EA13B76EF4EC8F166F5957DD0371A4C0451F4FBAFB3D06", ResourceType=typeof(Strings))]
		[In8UIColumnLabelAttribute( ResourceName="resourceA21CD0F2C2AE3ED201EA13B76EF4EC8F166F5957DD0371A4C0451F4FBAFB3D06", ResourceType=typeof(Strings))]
		[In8UIPropertyDescriptionAttribute( ResourceName="resourceA21CD0F2C2AE3ED201EA13B76EF4EC8F166F5957DD0371A4C0451F4FBAFB3D06", ResourceType=typeof(Strings))]
		[In8UIPropertyWatermarkAttribute( ResourceName="resourceA21CD0F2C2AE3ED201EA13B76EF4EC8F166F5957DD0371A4C0451F4FBAFB3D06", ResourceType=typeof(Strings))]
		[Display(Name="resourceA21CD0F2C2AE3ED201EA13B76EF4EC8F166F5957DD0371A4C0451F4FBAFB3D06", ShortName="resourceA21CD0F2C2AE3ED201EA13B76EF4EC8F166F5957DD0371A4C0451F4FBAFB3D06", Description="resourceA21CD0F2C2AE3ED201EA13B76EF4EC8F166F5957DD0371A4C0451F4FBAFB3D06", Prompt="resourceA21CD0F2C2AE3ED201EA13B76EF4EC8F166F5957DD0371A4C0451F4FBAFB3D06", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]		
		[In8UIVisibleAttribute]
		[Browsable(false)]
		[LinkPropertyAttribute("SearchWarrantItemLinks")]
		public virtual System.Collections.Generic.ICollection<SearchWarrantItemViewModel> SearchWarrantItems
		{
			get {return searchWarrantItems;}
			set {ChangeProperty(ref searchWarrantItems, value, "SearchWarrantItems");}
		}
		/// <summary>
		/// Provides a link from the SearchWarrantItems property.
		/// </summary>		
		[SourcePropertyAttribute("SearchWarrantItems")]
		public virtual SolreTro.DataTypes.Links SearchWarrantItemLinks { get; set; }
		
		/// <summary>
		/// Returns a new instance of the SearchWarrantPropertySeizedGroupViewModel
		/// </summary>
		/// <returns>A new instance of the SearchWarrantPropertySeizedGroupViewModel</returns>
		public static SearchWarrantPropertySeizedGroupViewModel CreateWithDefaults()
		{
			var returnValue = new SearchWarrantPropertySeizedGroupViewModel();
			
			try
			{
				returnValue.IsLoading = true;
				
				returnValue.SetDefaults();
				return returnValue;
			}
			finally
			{
				returnValue.IsLoading = false;			
			}
		}
		
		/// <summary>
		/// Sets the default values for the SearchWarrantPropertySeizedGroupViewModel.
		/// </summary>
		public override void SetDefaults()
		{
			base.SetDefaults();
			
			SearchWarrantItems = new System.Collections.ObjectModel.ObservableCollection<SearchWarrantItemViewModel>();
		}	
	}
}
