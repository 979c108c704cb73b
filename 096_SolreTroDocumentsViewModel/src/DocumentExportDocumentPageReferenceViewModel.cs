#pragma warning disable CS0105
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes.Annotations;
using System.CodeDom.Compiler;
using System.ComponentModel;
using SolreTro.DataTypes.ViewModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#pragma warning restore CS0105
namespace SolreTro.Documents.ViewModel
{
	/// <summary>
	/// View Model object 'Document Export Document Page Reference' 
	/// </summary>
	[SearchCategory(CategoryName = "Export")]
	[In8UIClassDescription(ResourceName = nameof(Properties.Strings.resource2A5F6EDDC6AFF4B2D44EF1408E02811FD70D51B0ED16781099BF03DFE3DDA8A0), ResourceType = typeof(Properties.Strings))]
	[In8UISingularName(ResourceName = nameof(Properties.Strings.resource2A5F6EDDC6AFF4B2D44EF1408E02811FD70D51B0ED16781099BF03DFE3DDA8A0), ResourceType = typeof(Properties.Strings))]
	[In8UIPluralName(ResourceName = nameof(Properties.Strings.resource8572A6136E109F2DB0529A6F7ECDD3EE756AF464DB462B1637F7CE7BFE1100BD), ResourceType = typeof(Properties.Strings))]
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class DocumentExportDocumentPageReferenceViewModel : global::SolreTro.DataTypes.ViewModel.ViewModelBase, SolreTro.Documents.IDocumentExportDocumentPageReference, global::SolreTro.DataTypes.IKeyedObjectBase
	{

		private global::SolreTro.Documents.IItemKey itemKey ;
		[In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource4C88D6B8694F47739FB13B652DAC78B6BF8F6F2D1A9977C238C67EFB73ED9FC9), ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource4C88D6B8694F47739FB13B652DAC78B6BF8F6F2D1A9977C238C67EFB73ED9FC9), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource4C88D6B8694F47739FB13B652DAC78B6BF8F6F2D1A9977C238C67EFB73ED9FC9), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource4C88D6B8694F47739FB13B652DAC78B6BF8F6F2D1A9977C238C67EFB73ED9FC9), ResourceType = typeof(Properties.Strings))]
		[Display(Name = nameof(Properties.Strings.resource4C88D6B8694F47739FB13B652DAC78B6BF8F6F2D1A9977C238C67EFB73ED9FC9), ShortName = nameof(Properties.Strings.resource4C88D6B8694F47739FB13B652DAC78B6BF8F6F2D1A9977C238C67EFB73ED9FC9), Description = nameof(Properties.Strings.resource4C88D6B8694F47739FB13B652DAC78B6BF8F6F2D1A9977C238C67EFB73ED9FC9), Prompt = nameof(Properties.Strings.resource4C88D6B8694F47739FB13B652DAC78B6BF8F6F2D1A9977C238C67EFB73ED9FC9), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIColumnPosition(5)]
		[In8UISequence(Sequence = 5, SequenceType = UISequenceType.LeftToRightTopToBottom)]
		[LinkProperty(nameof(ItemKeyLink))]
		public global::SolreTro.Documents.IItemKey ItemKey
		{
			get
			{
				return this.itemKey;
			}
			set
			{
				this.ChangeProperty(ref this.itemKey, value, nameof(ItemKey));
			}
		}
		[In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0), ResourceType = typeof(Properties.Strings))]
		[Display(Name = nameof(Properties.Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ShortName = nameof(Properties.Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), Description = nameof(Properties.Strings.resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E), Prompt = nameof(Properties.Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
		[DependentProperty(nameof(ItemKey))]
		[In8UIVisible]
		[Browsable(false)]
		[In8UICasing(CasingType = StringCasingType.AsEntered)]
		[MergableProperty(true)]
		[ReadOnly(true)]
		public override string DisplayDescription 
		{
			get
			{
				return this.ItemKey?.ToString() ?? Properties.Strings.resource8290035D4CF4B73639357A7251E0192EBE5B5242A6A3E3148F764C10E73291B2;
			}
		}
		[In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27), ResourceType = typeof(Properties.Strings))]
		[Display(Name = nameof(Properties.Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ShortName = nameof(Properties.Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), Description = nameof(Properties.Strings.resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132), Prompt = nameof(Properties.Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
		[DependentProperty(nameof(DocumentPage))]
		[In8UIVisible]
		[Browsable(false)]
		[In8UICasing(CasingType = StringCasingType.AsEntered)]
		[MergableProperty(true)]
		[ReadOnly(true)]
		public override string DetailDescription 
		{
			get
			{
				return Properties.Strings.resource7515EC940C7119C40CBC1497D53368E28811E0A54EAE305AEE7FBB16E91CA74C + ":" + DocumentPage?.ItemKey?.ToString();
			}
		}
		public virtual global::SolreTro.DataTypes.Link ItemKeyLink 
		{
			get;
			set;
		}
		private global::SolreTro.Documents.IDocumentExportDocumentReference documentExportDocumentReference ;
		[global::SolreTro.Annotations.Attributes.Association("DocumentExportDocumentPageReference", IsForeignKey = true)]
		[In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource9CA241368951288AB5B3E29B84233044D04ED69C172025C2448BFD87EFEFE359), ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource9CA241368951288AB5B3E29B84233044D04ED69C172025C2448BFD87EFEFE359), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource9CA241368951288AB5B3E29B84233044D04ED69C172025C2448BFD87EFEFE359), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource9CA241368951288AB5B3E29B84233044D04ED69C172025C2448BFD87EFEFE359), ResourceType = typeof(Properties.Strings))]
		[Display(Name = nameof(Properties.Strings.resource9CA241368951288AB5B3E29B84233044D04ED69C172025C2448BFD87EFEFE359), ShortName = nameof(Properties.Strings.resource9CA241368951288AB5B3E29B84233044D04ED69C172025C2448BFD87EFEFE359), Description = nameof(Properties.Strings.resource9CA241368951288AB5B3E29B84233044D04ED69C172025C2448BFD87EFEFE359), Prompt = nameof(Properties.Strings.resource9CA241368951288AB5B3E29B84233044D04ED69C172025C2448BFD87EFEFE359), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty(nameof(DocumentExportDocumentReferenceLink))]
		[Relationship(RelationshipTypeObject1 = global::SolreTro.DataTypes.RelationshipType.Composition, RelationshipTypeObject2 = global::SolreTro.DataTypes.RelationshipType.Collection, RelationshipTypesLocked = false)]
		public virtual global::SolreTro.Documents.IDocumentExportDocumentReference DocumentExportDocumentReference
		{
			get
			{
				return this.documentExportDocumentReference;
			}
			set
			{
				this.ChangeProperty(ref this.documentExportDocumentReference, value, nameof(DocumentExportDocumentReference));
			}
		}
		[SourceProperty(nameof(DocumentExportDocumentReference))]
		public virtual global::SolreTro.DataTypes.Link DocumentExportDocumentReferenceLink 
		{
			get;
			set;
		}
		private global::SolreTro.Documents.IDocumentPage documentPage ;
		[global::SolreTro.Annotations.Attributes.Association("DocumentExportDocumentPageReference", IsForeignKey = true)]
		[In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B), ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B), ResourceType = typeof(Properties.Strings))]
		[Display(Name = nameof(Properties.Strings.resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B), ShortName = nameof(Properties.Strings.resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B), Description = nameof(Properties.Strings.resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B), Prompt = nameof(Properties.Strings.resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty(nameof(DocumentPageLink))]
		[Relationship(RelationshipTypeObject1 = global::SolreTro.DataTypes.RelationshipType.Composition, RelationshipTypeObject2 = global::SolreTro.DataTypes.RelationshipType.Collection, RelationshipTypesLocked = false)]
		public virtual global::SolreTro.Documents.IDocumentPage DocumentPage
		{
			get
			{
				return this.documentPage;
			}
			set
			{
				this.ChangeProperty(ref this.documentPage, value, nameof(DocumentPage));
			}
		}
		[SourceProperty(nameof(DocumentPage))]
		public virtual global::SolreTro.DataTypes.Link DocumentPageLink 
		{
			get;
			set;
		}
		public static global::SolreTro.Documents.ViewModel.DocumentExportDocumentPageReferenceViewModel CreateWithDefaults()
		{
			global::SolreTro.Documents.ViewModel.DocumentExportDocumentPageReferenceViewModel result = new global::SolreTro.Documents.ViewModel.DocumentExportDocumentPageReferenceViewModel();
			try
			{
				result.IsLoading = true;
				result.SetDefaults();
				
				return result;
			}
			finally
			{
				result.IsLoading = false;
			}
		}
		/// <summary>
		/// Set the default values for primative types on a newly created instance of the object.
		/// </summary>
		public override void SetDefaults()
		{
			base.SetDefaults();
		}
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			switch(propertyName)
			{
				case nameof(this.DocumentPage):
				if (this.DocumentPage is System.ComponentModel.INotifyPropertyChanged _DocumentPageItemKeyPropertyChangedHandler)
				{
					PropertyChangedEventManager.AddHandler(_DocumentPageItemKeyPropertyChangedHandler, this.DocumentPageItemKeyPropertyChangedEventHandler, nameof(ItemKey));
				}

				this.RaisePropertyChanged(nameof(DetailDescription));
				break;
				case nameof(this.ItemKey):
				if (this.ItemKey is System.ComponentModel.INotifyPropertyChanged _ItemKeyPropertyChangedHandler)
				{
					PropertyChangedEventManager.AddHandler(_ItemKeyPropertyChangedHandler, this.ItemKeyPropertyChangedEventHandler, string.Empty);
				}
				
				this.RaisePropertyChanged(nameof(DisplayDescription));
				break;
			}
		}
		protected override bool OnPropertyChanging(string propertyName)
		{
			if (base.OnPropertyChanging(propertyName))
			{
				return true;
			}
			switch(propertyName)
			{
				case nameof(this.DocumentPage):
				if (this.DocumentPage is System.ComponentModel.INotifyPropertyChanged _DocumentPageItemKeyPropertyChangedHandler)
				{
					PropertyChangedEventManager.RemoveHandler(_DocumentPageItemKeyPropertyChangedHandler, this.DocumentPageItemKeyPropertyChangedEventHandler, nameof(ItemKey));
				}
				break;
				case nameof(this.ItemKey):
				if (this.ItemKey is System.ComponentModel.INotifyPropertyChanged _ItemKeyPropertyChangedHandler)
				{
					PropertyChangedEventManager.RemoveHandler(_ItemKeyPropertyChangedHandler, this.ItemKeyPropertyChangedEventHandler, string.Empty);
				}
				break;
			}
			return false;
		}
		#region Property Changed Event Handlers
		void DocumentPageItemKeyPropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
		{
			this.RaisePropertyChanged(nameof(DetailDescription));
		}
		void ItemKeyPropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
		{
			this.RaisePropertyChanged(nameof(DisplayDescription));
		}
		#endregion


	}
}
