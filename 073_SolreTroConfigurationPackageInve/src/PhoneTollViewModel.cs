namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
	using SolreTro.Annotations.Attributes;
	using SolreTro.DataTypes;
	using SolreTro.DataTypes.Annotations;
	using SolreTro.DataTypes.ViewModel;
	using SolreTro.Project;

	/// <summary>
	/// Represents a view model for a <see cref = "SolreTro.ConfigurationPackage.Investigation.ViewModel.PhoneTollViewModel" /> object.
	/// </summary>
	[SearchCategory(CategoryName = "Phone Toll")]
	[In8UIClassDescription(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource34F1F275BD32963F0FA38F08AEC69F7694E22BACA039635D775274C83634E8CF")]
	[In8UISingularName(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource34F1F275BD32963F0FA38F08AEC69F7694E22BACA039635D775274C83634E8CF")]
	[In8UIPluralName(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource65933B24698D619A348EA38496AB44B739FF01144A95A4CF41DAA83B6A3C62F8")]
	[In8UIClassCanvasObject(ShowOnCanvas = true)]
	[In8UIUserCreate(CanUserCreate = true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
	public class PhoneTollViewModel : ViewModelBase, IUserCreatable, IKeyedObjectBase
	{
		/// <summary>
		/// Backing field
		/// See <see cref = "InvestigationProject" />
		/// </summary>
		private InvestigationProjectViewModel investigationProject;
		/// <summary>
		/// Backing field
		/// See <see cref = "PhoneNumbers" />
		/// </summary>
		private ICollection<PhoneNumberViewModel> phoneNumbers;
		/// <summary>
		/// Backing field
		/// See <see cref = "PhoneTollItemDetails" />
		/// </summary>
		private ICollection<PhoneTollItemDetailViewModel> phoneTollItemDetails;
		/// <summary>
		/// Backing field
		/// See <see cref = "PhoneTollOwners" />
		/// </summary>
		private ICollection<SolreTro.Entities.IPersonBusiness> phoneTollOwners;
		/// <summary>
		/// Backing field
		/// See <see cref = "PhoneTollType" />
		/// </summary>
		private PhoneTollTypeViewModel phoneTollType;
		#region Properties
		/// <summary>
		/// Gets or sets InvestigationProject.
		/// </summary>
		[Association(@"PhoneToll", IsForeignKey = true)]
		[LinkProperty("InvestigationProjectLink")]
		[In8UIPropertyLabel(ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A")]
		[In8UIColumnLabel(ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A")]
		[In8UIPropertyDescription(ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A")]
		[In8UIPropertyWatermark(ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A")]
		[Display(Name = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ShortName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", Description = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", Prompt = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[Relationship(RelationshipTypeObject2 = RelationshipType.One, RelationshipTypeObject1 = RelationshipType.Many, RelationshipTypesLocked = true)]
		[In8UIVisible]
		[Browsable(false)]
		public virtual InvestigationProjectViewModel InvestigationProject
		{
			get
			{
				return this.investigationProject;
			}

			set
			{
				this.ChangeProperty(ref this.investigationProject, value, "InvestigationProject");
			}
		} 

		/// <summary>
		/// Gets or sets InvestigationProjectLink.
		/// </summary>
		[SourceProperty("InvestigationProject")]
		public virtual Link InvestigationProjectLink { get; set; } 

		/// <summary>
		/// Gets or sets PhoneNumbers.
		/// </summary>
		[Association(@"PhoneNumber")]
		[LinkProperty("PhoneNumberLinks")]
		[In8UIPropertyLabel(ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceCD7DDA49449C851B428B3B8BF1029A8B5CF069188290B3BC25C23DD74AE1E7E9")]
		[In8UIColumnLabel(ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceCD7DDA49449C851B428B3B8BF1029A8B5CF069188290B3BC25C23DD74AE1E7E9")]
		[In8UIPropertyDescription(ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceCD7DDA49449C851B428B3B8BF1029A8B5CF069188290B3BC25C23DD74AE1E7E9")]
		[In8UIPropertyWatermark(ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceCD7DDA49449C851B428B3B8BF1029A8B5CF069188290B3BC25C23DD74AE1E7E9")]
		[Display(Name = "resourceCD7DDA49449C851B428B3B8BF1029A8B5CF069188290B3BC25C23DD74AE1E7E9", ShortName = "resourceCD7DDA49449C851B428B3B8BF1029A8B5CF069188290B3BC25C23DD74AE1E7E9", Description = "resourceCD7DDA49449C851B428B3B8BF1029A8B5CF069188290B3BC25C23DD74AE1E7E9", Prompt = "resourceCD7DDA49449C851B428B3B8BF1029A8B5CF069188290B3BC25C23DD74AE1E7E9", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		public virtual ICollection<PhoneNumberViewModel> PhoneNumbers
		{
			get
			{
				return this.phoneNumbers;
			}

			set
			{
				this.ChangeProperty(ref this.phoneNumbers, value, "PhoneNumbers");
			}
		} 

		/// <summary>
		/// Gets or sets PhoneNumberLinks.
		/// </summary>
		[SourceProperty("PhoneNumbers")]
		public virtual Links PhoneNumberLinks { get; set; } 

		/// <summary>
		/// Gets or sets PhoneTollItemDetails.
		/// </summary>
		[Association(@"PhoneTollItemDetail")]
		[LinkProperty("PhoneTollItemDetailLinks")]
		[In8UIPropertyLabel(ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource65DC987D1CA3A389373145532C19137691AEA4D6C09DD0C71AC9D287F922F019")]
		[In8UIColumnLabel(ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource65DC987D1CA3A389373145532C19137691AEA4D6C09DD0C71AC9D287F922F019")]
		[In8UIPropertyDescription(ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource65DC987D1CA3A389373145532C19137691AEA4D6C09DD0C71AC9D287F922F019")]
		[In8UIPropertyWatermark(ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource65DC987D1CA3A389373145532C19137691AEA4D6C09DD0C71AC9D287F922F019")]
		[Display(Name = "resource65DC987D1CA3A389373145532C19137691AEA4D6C09DD0C71AC9D287F922F019", ShortName = "resource65DC987D1CA3A389373145532C19137691AEA4D6C09DD0C71AC9D287F922F019", Description = "resource65DC987D1CA3A389373145532C19137691AEA4D6C09DD0C71AC9D287F922F019", Prompt = "resource65DC987D1CA3A389373145532C19137691AEA4D6C09DD0C71AC9D287F922F019", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[Relationship(RelationshipTypeObject2 = RelationshipType.One, RelationshipTypeObject1 = RelationshipType.Many, RelationshipTypesLocked = true)]
		[In8UIVisible]
		[Browsable(false)]
		public virtual ICollection<PhoneTollItemDetailViewModel> PhoneTollItemDetails
		{
			get
			{
				return this.phoneTollItemDetails;
			}

			set
			{
				this.ChangeProperty(ref this.phoneTollItemDetails, value, "PhoneTollItemDetails");
			}
		} 

		/// <summary>
		/// Gets or sets PhoneTollItemDetailLinks.
		/// </summary>
		[SourceProperty("PhoneTollItemDetails")]
		public virtual Links PhoneTollItemDetailLinks { get; set; } 

		/// <summary>
		/// Gets or sets PhoneTollOwners.
		/// </summary>
		[Association(@"PhoneTollOwner")]
		[LinkProperty("PhoneTollOwnerLinks")]
		[In8UIPropertyLabel(ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceF21B551D45B9729F6C478E2E34E3C6BE99AC5980BF153F818BF8F2E5E6DD4772")]
		[In8UIColumnLabel(ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceF21B551D45B9729F6C478E2E34E3C6BE99AC5980BF153F818BF8F2E5E6DD4772")]
		[In8UIPropertyDescription(ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceF21B551D45B9729F6C478E2E34E3C6BE99AC5980BF153F818BF8F2E5E6DD4772")]
		[In8UIPropertyWatermark(ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceF21B551D45B9729F6C478E2E34E3C6BE99AC5980BF153F818BF8F2E5E6DD4772")]
		[Display(Name = "resourceF21B551D45B9729F6C478E2E34E3C6BE99AC5980BF153F818BF8F2E5E6DD4772", ShortName = "resourceF21B551D45B9729F6C478E2E34E3C6BE99AC5980BF153F818BF8F2E5E6DD4772", Description = "resourceF21B551D45B9729F6C478E2E34E3C6BE99AC5980BF153F818BF8F2E5E6DD4772", Prompt = "resourceF21B551D45B9729F6C478E2E34E3C6BE99AC5980BF153F818BF8F2E5E6DD4772", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		public virtual ICollection<SolreTro.Entities.IPersonBusiness> PhoneTollOwners
		{
			get
			{
				return this.phoneTollOwners;
			}

			set
			{
				this.ChangeProperty(ref this.phoneTollOwners, value, "PhoneTollOwners");
			}
		} 

		/// <summary>
		/// Gets or sets PhoneTollOwnerLinks.
		/// </summary>
		[SourceProperty("PhoneTollOwners")]
		public virtual Links PhoneTollOwnerLinks { get; set; } 

		/// <summary>
		/// Gets or sets PhoneTollType.
		/// </summary>
		[Association(@"PhoneToll", IsForeignKey = true)]
		[LinkProperty("PhoneTollTypeLink")]
		[In8UIPropertyLabel(ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource578F7E1AA7C916D2C07F7362AC50702C9EFE5E8870FF96701694F187D8F6BD1A")]
		[In8UIColumnLabel(ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource578F7E1AA7C916D2C07F7362AC50702C9EFE5E8870FF96701694F187D8F6BD1A")]
		[In8UIPropertyDescription(ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource578F7E1AA7C916D2C07F7362AC50702C9EFE5E8870FF96701694F187D8F6BD1A")]
		[In8UIPropertyWatermark(ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource578F7E1AA7C916D2C07F7362AC50702C9EFE5E8870FF96701694F187D8F6BD1A")]
		[Display(Name = "resource578F7E1AA7C916D2C07F7362AC50702C9EFE5E8870FF96701694F187D8F6BD1A", ShortName = "resource578F7E1AA7C916D2C07F7362AC50702C9EFE5E8870FF96701694F187D8F6BD1A", Description = "resource578F7E1AA7C916D2C07F7362AC50702C9EFE5E8870FF96701694F187D8F6BD1A", Prompt = "resource578F7E1AA7C916D2C07F7362AC50702C9EFE5E8870FF96701694F187D8F6BD1A", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		public virtual PhoneTollTypeViewModel PhoneTollType
		{
			get
			{
				return this.phoneTollType;
			}

			set
			{
				this.ChangeProperty(ref this.phoneTollType, value, "PhoneTollType");
			}
		} 

		/// <summary>
		/// Gets or sets PhoneTollTypeLink.
		/// </summary>
		[SourceProperty("PhoneTollType")]
		public virtual Link PhoneTollTypeLink { get; set; } 
		#endregion

		/// <summary>
		/// Creates a new instance of the <see cref = "PhoneTollViewModel" /> class with default property settings.
		/// </summary>
		/// <returns>A new instance of the <see cref = "PhoneTollViewModel" /> class with default property settings.</returns>
		public new static PhoneTollViewModel CreateWithDefaults()
		{
			var viewModel = new PhoneTollViewModel();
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
		/// Sets the property defaults.
		/// </summary>
		public override void SetDefaults()
		{
			base.SetDefaults();

			// Initialize child object collections here,
			// to automatically handle notifications between them.
			this.PhoneNumbers = new ObservableCollection<PhoneNumberViewModel>();
			this.PhoneTollItemDetails = new ObservableCollection<PhoneTollItemDetailViewModel>();
			this.PhoneTollOwners = new ObservableCollection<SolreTro.Entities.IPersonBusiness>();
		}
	}
}
