using System.Collections.ObjectModel;


using SolreTro.Annotations.Attributes;

using SolreTro.DataTypes;

using Project = SolreTro.Project;


using System.CodeDom.Compiler;

using System.Collections.Generic;

using System.ComponentModel;

using System.ComponentModel.DataAnnotations;


using System.Windows;


using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel;

	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	[SearchCategory(CategoryName = "Search Warrant")]
	[In8UIClassDescription(ResourceName = nameof(Strings.SearchWarrant), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
	[In8UISingularName(ResourceName = nameof(Strings.SearchWarrant), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
	[In8UIPluralName(ResourceName = nameof(Strings.SearchWarrant_PluralName), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
	[In8UIClassCanvasObject(ShowOnCanvas = true)]
	[In8UIUserCreate(CanUserCreate = true)]
	public class SearchWarrantItemViewModel: SolreTro.DataTypes.ViewModel.ViewModelBase, Project.ITaggable, Project.INoteable, SolreTro.Locations.ISourceLocation, Project.IUserCreatable
	{
		private int itemNumber;
		[In8UIRequired]
		[Required]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.ItemNumber), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.ItemNumber), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.ItemNumber_Description), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.ItemNumber_Watermark), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[Display(Name = nameof(Strings.ItemNumber), ShortName = nameof(Strings.ItemNumber), Description = nameof(Strings.ItemNumber_Description), Prompt = nameof(Strings.ItemNumber_Watermark), GroupName = nameof(Strings.SearchWarrantGroup), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIColumnPosition(1)]
		[In8UISequence(SequenceType = Annotations.Attributes.UISequenceType.View, Sequence = 1)]
		public virtual int ItemNumber
		{
			get => this.itemNumber;
			set => this.ChangeProperty(ref this.itemNumber, value, nameof(this.ItemNumber));
		}
		private string whereFound;
		[In8UIRequired]
		[Required]
		[SpellCheck]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.WhereFound), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.WhereFound), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.WhereFound_Description), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.WhereFound_Watermark), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[Display(Name = nameof(Strings.WhereFound), ShortName = nameof(Strings.WhereFound), Description = nameof(Strings.WhereFound_Description), Prompt = nameof(Strings.WhereFound_Watermark), GroupName = nameof(Strings.SearchWarrantGroup), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIColumnPosition(2)]
		[In8UISequence(SequenceType = Annotations.Attributes.UISequenceType.View, Sequence = 2)]
		[In8UICasing(CasingType = StringCasingType.Captalize)]
		public virtual string WhereFound
		{
			get => this.whereFound;
			set => this.ChangeProperty(ref this.whereFound, value, nameof(this.WhereFound));
		}
		private bool contraband;
		[In8UIRequired]
		[Required]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.Contraband), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.Contraband), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.Contraband_Description), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.Contraband_Watermark), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[Display(Name = nameof(Strings.Contraband), ShortName = nameof(Strings.Contraband), Description = nameof(Strings.Contraband_Description), Prompt = nameof(Strings.Contraband_Watermark), GroupName = nameof(Strings.SearchWarrantGroup), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIColumnPosition(4)]
		[In8UISequence(SequenceType = Annotations.Attributes.UISequenceType.View, Sequence = 3)]
		public virtual bool Contraband
		{
			get => this.contraband;
			set => this.ChangeProperty(ref this.contraband, value, nameof(this.Contraband));
		}
		private bool possibleTaint;
		[In8UIRequired]
		[Required]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.PossibleTaint), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.PossibleTaint), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.PossibleTaint_Description), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.PossibleTaint_Watermark), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[Display(Name = nameof(Strings.PossibleTaint), ShortName = nameof(Strings.PossibleTaint), Description = nameof(Strings.PossibleTaint_Description), Prompt = nameof(Strings.PossibleTaint_Watermark), GroupName = nameof(Strings.SearchWarrantGroup), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIColumnPosition(5)]
		[In8UISequence(SequenceType = Annotations.Attributes.UISequenceType.View, Sequence = 4)]
		public virtual bool PossibleTaint
		{
			get => this.possibleTaint;
			set => this.ChangeProperty(ref this.possibleTaint, value, nameof(this.PossibleTaint));
		}
		private string description;
		[In8UIPropertyLabel(ResourceName = nameof(Strings.Description), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.Description), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.Description), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.Description_Watermark), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[Display(Name = nameof(Strings.Description), ShortName = nameof(Strings.Description), Description = nameof(Strings.Description), Prompt = nameof(Strings.Description_Watermark), GroupName = nameof(Strings.SearchWarrantGroup), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[MergableProperty(true)]
		[In8UISequence(SequenceType = Annotations.Attributes.UISequenceType.View, Sequence = 5)]
		[In8UICasing(CasingType = StringCasingType.Captalize)]
		public virtual string Description
		{
			get => this.description;
			set => this.ChangeProperty(ref this.description, value, nameof(this.Description));
		}
		[In8UIPropertyLabel(ResourceName = nameof(Strings.DisplayDescription), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.DisplayDescription), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.DisplayDescription_Description), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.DisplayDescription_Watermark), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[Display(Name = nameof(Strings.DisplayDescription), ShortName = nameof(Strings.DisplayDescription), Description = nameof(Strings.DisplayDescription_Description), Prompt = nameof(Strings.DisplayDescription_Watermark), GroupName = nameof(Strings.SearchWarrantGroup), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[DependentProperty(nameof(ItemNumber))]
		[In8UIVisible]
		[Browsable(false)]
		[MergableProperty(true)]
		[In8UICasing(CasingType = StringCasingType.Captalize)]
		[ReadOnly(true)]
		public override string DisplayDescription
		{
			get => ItemNumber.ToString();
		}
		[In8UIPropertyLabel(ResourceName = nameof(Strings.DetailDescription), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.DetailDescription), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.DetailDescription_Description), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.DetailDescription_Watermark), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[Display(Name = nameof(Strings.DetailDescription), ShortName = nameof(Strings.DetailDescription), Description = nameof(Strings.DetailDescription_Description), Prompt = nameof(Strings.DetailDescription_Watermark), GroupName = nameof(Strings.SearchWarrantGroup), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[DependentProperty(nameof(Description))]
		[In8UIVisible]
		[Browsable(false)]
		[MergableProperty(true)]
		[In8UICasing(CasingType = StringCasingType.Captalize)]
		[ReadOnly(true)]
		public override string DetailDescription
		{
			get => Description;
		}
		private SearchWarrantPersonViewModel foundBy;
		[LinkProperty(nameof(FoundByLink))]
		[Annotations.Attributes.Association("SearchWarrantItemFoundBy", null, null, IsForeignKey = true)]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.FoundBy), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.FoundBy), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.FoundBy), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.FoundBy), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[Display(Name = nameof(Strings.FoundBy), ShortName = nameof(Strings.FoundBy), Description = nameof(Strings.FoundBy), Prompt = nameof(Strings.FoundBy), GroupName = nameof(Strings.SearchWarrantGroup), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		public virtual SearchWarrantPersonViewModel FoundBy
		{
			get => this.foundBy;
			set => this.ChangeProperty(ref this.foundBy, value, nameof(this.FoundBy));
		}
		[SourceProperty(nameof(FoundBy))]
		public virtual Link FoundByLink
		{
			get;
			set;
		}
		private ICollection<Project.INote> notes;
		[LinkProperty(nameof(NoteLinks))]
		[Annotations.Attributes.Association("Note", null, null)]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.Notes), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.Notes), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.Notes), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.Notes), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[Display(Name = nameof(Strings.Notes), ShortName = nameof(Strings.Notes), Description = nameof(Strings.Notes), Prompt = nameof(Strings.Notes), GroupName = nameof(Strings.SearchWarrantGroup), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		public virtual ICollection<Project.INote> Notes
		{
			get => this.notes;
			set => this.ChangeProperty(ref this.notes, value, nameof(this.Notes));
		}
		[SourceProperty(nameof(Notes))]
		public virtual Links NoteLinks
		{
			get;
			set;
		}
		private ICollection<Project.ITag> tags;
		[LinkProperty(nameof(TagLinks))]
		[Annotations.Attributes.Association("Tag", null, null)]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.Tags), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.Tags), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.Tags), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.Tags), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[Display(Name = nameof(Strings.Tags), ShortName = nameof(Strings.Tags), Description = nameof(Strings.Tags), Prompt = nameof(Strings.Tags), GroupName = nameof(Strings.SearchWarrantGroup), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		public virtual ICollection<Project.ITag> Tags
		{
			get => this.tags;
			set => this.ChangeProperty(ref this.tags, value, nameof(this.Tags));
		}
		[SourceProperty(nameof(Tags))]
		public virtual Links TagLinks
		{
			get;
			set;
		}
		private SearchWarrantAreaViewModel searchWarrantArea;
		[LinkProperty(nameof(SearchWarrantAreaLink))]
		[Annotations.Attributes.Association("SearchWarrantItem", null, null, IsForeignKey = true)]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.InvestigationItemSearchWarrantArea), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.InvestigationItemSearchWarrantArea), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.InvestigationItemSearchWarrantArea), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.InvestigationItemSearchWarrantArea), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[Display(Name = nameof(Strings.InvestigationItemSearchWarrantArea), ShortName = nameof(Strings.InvestigationItemSearchWarrantArea), Description = nameof(Strings.InvestigationItemSearchWarrantArea), Prompt = nameof(Strings.InvestigationItemSearchWarrantArea), GroupName = nameof(Strings.SearchWarrantGroup), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		public virtual SearchWarrantAreaViewModel SearchWarrantArea
		{
			get => this.searchWarrantArea;
			set => this.ChangeProperty(ref this.searchWarrantArea, value, nameof(this.SearchWarrantArea));
		}
		[SourceProperty(nameof(SearchWarrantArea))]
		public virtual Link SearchWarrantAreaLink
		{
			get;
			set;
		}
		private SearchWarrantBoxViewModel searchWarrantBox;
		[LinkProperty(nameof(SearchWarrantBoxLink))]
		[Annotations.Attributes.Association("SearchWarrantItem", null, null, IsForeignKey = true)]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.InvestigationItemSearchWarrantBox), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.InvestigationItemSearchWarrantBox), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.InvestigationItemSearchWarrantBox), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.InvestigationItemSearchWarrantBox), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[Display(Name = nameof(Strings.InvestigationItemSearchWarrantBox), ShortName = nameof(Strings.InvestigationItemSearchWarrantBox), Description = nameof(Strings.InvestigationItemSearchWarrantBox), Prompt = nameof(Strings.InvestigationItemSearchWarrantBox), GroupName = nameof(Strings.SearchWarrantGroup), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		public virtual SearchWarrantBoxViewModel SearchWarrantBox
		{
			get => this.searchWarrantBox;
			set => this.ChangeProperty(ref this.searchWarrantBox, value, nameof(this.SearchWarrantBox));
		}
		[SourceProperty(nameof(SearchWarrantBox))]
		public virtual Link SearchWarrantBoxLink
		{
			get;
			set;
		}
		private ICollection<SolreTro.Entities.ViewModel.EntityViewModel> entities;
		[LinkProperty(nameof(EntityLinks))]
		[Annotations.Attributes.Association("Entity", null, null)]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.Entities), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.Entities), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.Entities), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.Entities), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[Display(Name = nameof(Strings.Entities), ShortName = nameof(Strings.Entities), Description = nameof(Strings.Entities), Prompt = nameof(Strings.Entities), GroupName = nameof(Strings.SearchWarrantGroup), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		public virtual ICollection<SolreTro.Entities.ViewModel.EntityViewModel> Entities
		{
			get => this.entities;
			set => this.ChangeProperty(ref this.entities, value, nameof(this.Entities));
		}
		[SourceProperty(nameof(Entities))]
		public virtual Links EntityLinks
		{
			get;
			set;
		}
		private ICollection<DocumentViewModel> itemPhotos;
		[LinkProperty(nameof(ItemPhotoLinks))]
		[Annotations.Attributes.Association("ItemPhoto", null, null)]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.Photos), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.Photos), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.Photos), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.Photos), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[Display(Name = nameof(Strings.Photos), ShortName = nameof(Strings.Photos), Description = nameof(Strings.Photos), Prompt = nameof(Strings.Photos), GroupName = nameof(Strings.SearchWarrantGroup), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		public virtual ICollection<DocumentViewModel> ItemPhotos
		{
			get => this.itemPhotos;
			set => this.ChangeProperty(ref this.itemPhotos, value, nameof(this.ItemPhotos));
		}
		[SourceProperty(nameof(ItemPhotos))]
		public virtual Links ItemPhotoLinks
		{
			get;
			set;
		}
		private SearchWarrantPropertySeizedGroupViewModel searchWarrantPropertySeizedGroup;
		[LinkProperty(nameof(SearchWarrantPropertySeizedGroupLink))]
		[Annotations.Attributes.Association("SearchWarrantItem", null, null, IsForeignKey = true)]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.InvestigationItemSearchWarrantPropertySeizedGroup), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.InvestigationItemSearchWarrantPropertySeizedGroup), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.InvestigationItemSearchWarrantPropertySeizedGroup), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.InvestigationItemSearchWarrantPropertySeizedGroup), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[Display(Name = nameof(Strings.InvestigationItemSearchWarrantPropertySeizedGroup), ShortName = nameof(Strings.InvestigationItemSearchWarrantPropertySeizedGroup), Description = nameof(Strings.InvestigationItemSearchWarrantPropertySeizedGroup), Prompt = nameof(Strings.InvestigationItemSearchWarrantPropertySeizedGroup), GroupName = nameof(Strings.SearchWarrantGroup), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		public virtual SearchWarrantPropertySeizedGroupViewModel SearchWarrantPropertySeizedGroup
		{
			get => this.searchWarrantPropertySeizedGroup;
			set => this.ChangeProperty(ref this.searchWarrantPropertySeizedGroup, value, nameof(this.SearchWarrantPropertySeizedGroup));
		}
		[SourceProperty(nameof(SearchWarrantPropertySeizedGroup))]
		public virtual Link SearchWarrantPropertySeizedGroupLink
		{
			get;
			set;
		}
		private SearchWarrantPersonViewModel seizedBy;
		[LinkProperty(nameof(SeizedByLink))]
		[Annotations.Attributes.Association("SearchWarrantItemSeizedBy", null, null, IsForeignKey = true)]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.SeizedBy), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.SeizedBy), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.SeizedBy), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.SeizedBy), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[Display(Name = nameof(Strings.SeizedBy), ShortName = nameof(Strings.SeizedBy), Description = nameof(Strings.SeizedBy), Prompt = nameof(Strings.SeizedBy), GroupName = nameof(Strings.SearchWarrantGroup), ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		public virtual SearchWarrantPersonViewModel SeizedBy
		{
			get => this.seizedBy;
			set => this.ChangeProperty(ref this.seizedBy, value, nameof(this.SeizedBy));
		}
		[SourceProperty(nameof(SeizedBy))]
		public virtual Link SeizedByLink
		{
			get;
			set;
		}

		public static SearchWarrantItemViewModel CreateWithDefaults()
		{
			var newItem = new SearchWarrantItemViewModel();

			try
			{
				newItem.IsLoading = true;
			    newItem.SetDefaults();
			    return newItem;
			}
			finally
			{
				newItem.IsLoading = false;
			}
		}

		public override void SetDefaults()
		{
			base.SetDefaults();
			this.Notes = new ObservableCollection<Project.INote>();
			this.Tags = new ObservableCollection<Project.ITag>();
			this.Entities = new ObservableCollection<SolreTro.Entities.ViewModel.EntityViewModel>();
			this.ItemPhotos = new ObservableCollection<DocumentViewModel>();
			this.Contraband = false;
			this.PossibleTaint = false;
		}

		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			switch (propertyName)
			{
				case nameof(this.Description):
				RaisePropertyChanged(nameof(this.DetailDescription));
				break;
				case nameof(this.ItemNumber):
				RaisePropertyChanged(nameof(this.DisplayDescription));
				break;
			}
		}
	}
