using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.CodeDom.Compiler;
using System.Windows;


using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Financials;


namespace SolreTro.Financials.ViewModel
{
	///	<summary>
	///	C# implementation of the DepositItemViewModel model class.
	///	</summary>
	[In8UISupportsCustomIcon(true)]
	[SearchCategory(CategoryName = "CitableItem")]
	[In8UIClassDescription(ResourceName="resource258361CCA5E0C438971C04CF18BBDC18056D57A9C63B6F1787D4FFEC12605F93", ResourceType = typeof(global::SolreTro.Financials.ViewModel.Properties.Strings))]
	[In8UISingularName(ResourceName="resource258361CCA5E0C438971C04CF18BBDC18056D57A9C63B6F1787D4FFEC12605F93", ResourceType = typeof(global::SolreTro.Financials.ViewModel.Properties.Strings))]
	[In8UIPluralName(ResourceName="resourceDDD314A8D27C2616D049E5A1F745EA2EDCF1427580037229DAB16FF09DD46CA3", ResourceType = typeof(global::SolreTro.Financials.ViewModel.Properties.Strings))]
	[In8UIClassCanvasObject(ShowOnCanvas=true)]
	[In8UIUserCreate(CanUserCreate = true)]
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public	class	DepositItemViewModel
	:
		CheckViewModel,
		global::SolreTro.Financials.IDepositItem,
		global::SolreTro.DataTypes.IKeyedObjectBase
	{
	///	<summary>
	///	Construct an instance of the <see cref="DepositItemViewModel"/> class.
	///	</summary>
		public	DepositItemViewModel()
		:
			base()
		{
		}
		#region Properties
		///	<summary>
		///	Source field for the <see cref="BankItem1"/> property.
		///	</summary>
		private	global::SolreTro.Financials.IBankItem	bankItem1;
		///	<summary>
		///	Source field for the <see cref="BankItem2s"/> property.
		///	</summary>
		private	global::System.Collections.Generic.ICollection<global::SolreTro.Financials.IBankItem>	bankItem2s;
		///	<summary>
		///	Source field for the <see cref="BankAccount"/> property.
		///	</summary>
		private	global::SolreTro.Financials.IBankAccount	bankAccount;
		///	<summary>
		///	Source field for the <see cref="Deposit"/> property.
		///	</summary>
		private	global::SolreTro.Financials.IDeposit	deposit;
		///	<summary>
		///	Source field for the <see cref="BankTransactions"/> property.
		///	</summary>
		private	global::System.Collections.Generic.ICollection<global::SolreTro.Financials.IBankTransaction>	bankTransactions;
		///	<summary>
		///	Get the concatenation of the FirstPageItemKeyValue of ItemDocument and the singular name of our class.
		///	</summary>
		[In8UIPropertyLabel(ResourceName="resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(global::SolreTro.Financials.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName="resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(global::SolreTro.Financials.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName="resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(global::SolreTro.Financials.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName="resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(global::SolreTro.Financials.ViewModel.Properties.Strings))]
		[Display(
			Name="resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926",
			ShortName="resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926",
			Description="resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926",
			Prompt="resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926",
			GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
			ResourceType=typeof(global::SolreTro.Financials.ViewModel.Properties.Strings)
		)]
		[DependentProperty("CiteDisplay")]
		[DependentProperty("ItemDocument")]
		[DependentProperty("DocumentBase")]
		[In8UIVisibleAttribute]
		[Browsable(false)]
		[MergableProperty(true)]
		[In8UICasing(CasingType = SolreTro.Annotations.Attributes.StringCasingType.None)]
		[ReadOnly(true)]
		public	override	global::System.String	DisplayDescription
		{
			get
			{
				return
					 ( this.ItemDocument?.FirstPageItemKeyValue ?? global::SolreTro.Financials.ViewModel.Properties.Strings.resourceAAC310D0946F312B7E873F640EDB0F872603424229A2F95D133D51E2EC38D9C7 ) + " - " + global::SolreTro.Financials.ViewModel.Properties.Strings.resource258361CCA5E0C438971C04CF18BBDC18056D57A9C63B6F1787D4FFEC12605F93;
			}
			
		}
		///	<summary>
		///	Implements <see cref="global::SolreTro.Financials.IBankItem.BankItem1"/> .
		///	</summary>
		[SolreTro.Annotations.Attributes.Association("BankItem2", null, null, IsForeignKey=true)]
		[In8UIPropertyLabel(ResourceName="resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209", ResourceType = typeof(global::SolreTro.Financials.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName="resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209", ResourceType = typeof(global::SolreTro.Financials.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName="resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209", ResourceType = typeof(global::SolreTro.Financials.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName="resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209", ResourceType = typeof(global::SolreTro.Financials.ViewModel.Properties.Strings))]
		[Display(
			Name="resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209",
			ShortName="resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209",
			Description="resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209",
			Prompt="resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209",
			GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
			ResourceType=typeof(global::SolreTro.Financials.ViewModel.Properties.Strings)
		)]
		[In8UIVisibleAttribute]
		[Browsable(false)]
		[LinkProperty("BankItem1Link")]
		public override	global::SolreTro.Financials.IBankItem	BankItem1
		{
			get
			{
				return this.bankItem1;
			}
			set
			{
				this.ChangeProperty<global::SolreTro.Financials.IBankItem>(ref this.bankItem1, value, "BankItem1");
			}
		}
		///	<summary>
		///	Implements <see cref="global::SolreTro.Financials.IBankItem.BankItem1Link"/> .
		///	</summary>
		[SourceProperty("BankItem1")]
		public override	global::SolreTro.DataTypes.Link BankItem1Link
		{
			get;
			set;
		}
		///	<summary>
		///	Implements <see cref="global::SolreTro.Financials.IBankItem.BankItem2s"/> .
		///	</summary>
		[SolreTro.Annotations.Attributes.Association("BankItem2", null, null)]
		[In8UIPropertyLabel(ResourceName="resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F", ResourceType = typeof(global::SolreTro.Financials.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName="resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F", ResourceType = typeof(global::SolreTro.Financials.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName="resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F", ResourceType = typeof(global::SolreTro.Financials.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName="resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F", ResourceType = typeof(global::SolreTro.Financials.ViewModel.Properties.Strings))]
		[Display(
			Name="resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F",
			ShortName="resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F",
			Description="resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F",
			Prompt="resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F",
			GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
			ResourceType=typeof(global::SolreTro.Financials.ViewModel.Properties.Strings)
		)]
		[In8UIVisibleAttribute]
		[Browsable(false)]
		[LinkProperty("BankItem2Links")]
		public override	global::System.Collections.Generic.ICollection<global::SolreTro.Financials.IBankItem>	BankItem2s
		{
			get
			{
				return this.bankItem2s;
			}
			set
			{
				this.ChangeProperty<global::System.Collections.Generic.ICollection<global::SolreTro.Financials.IBankItem>>(ref this.bankItem2s, value, "BankItem2s");
			}
		}
		///	<summary>
		///	Implements <see cref="global::SolreTro.Financials.IBankItem.BankItem2Links"/> .
		///	</summary>
		[SourceProperty("BankItem2s")]
		public override	global::SolreTro.DataTypes.Links BankItem2Links
		{
			get;
			set;
		}
		///	<summary>
		///	Implements <see cref="global::SolreTro.Financials.IBankItem.BankAccount"/> .
		///	</summary>
		[SolreTro.Annotations.Attributes.Association("BankItem", null, null, IsForeignKey=true)]
		[In8UIPropertyLabel(ResourceName="resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ResourceType = typeof(global::SolreTro.Financials.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName="resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ResourceType = typeof(global::SolreTro.Financials.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName="resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ResourceType = typeof(global::SolreTro.Financials.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName="resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ResourceType = typeof(global::SolreTro.Financials.ViewModel.Properties.Strings))]
		[Display(
			Name="resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197",
			ShortName="resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197",
			Description="resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197",
			Prompt="resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197",
			GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
			ResourceType=typeof(global::SolreTro.Financials.ViewModel.Properties.Strings)
		)]
		[SolreTro.DataTypes.Annotations.Relationship(
			RelationshipTypeObject1=SolreTro.DataTypes.RelationshipType.ManyToMany,
			RelationshipTypeObject2=SolreTro.DataTypes.RelationshipType.OneToMany,
			RelationshipTypesLocked = true
		)]
		[In8UIVisibleAttribute]
		[Browsable(false)]
		[LinkProperty("BankAccountLink")]
		public override	global::SolreTro.Financials.IBankAccount	BankAccount
		{
			get
			{
				return this.bankAccount;
			}
			set
			{
				this.ChangeProperty<global::SolreTro.Financials.IBankAccount>(ref this.bankAccount, value, "BankAccount");
			}
		}
		///	<summary>
		///	Implements <see cref="global::SolreTro.Financials.IBankItem.BankAccountLink"/> .
		///	</summary>
		[SourceProperty("BankAccount")]
		public override	global::SolreTro.DataTypes.Link BankAccountLink
		{
			get;
			set;
		}
		///	<summary>
		///	Implements <see cref="global::SolreTro.Financials.IDepositItem.Deposit"/> .
		///	</summary>
		[SolreTro.Annotations.Attributes.Association("DepositItem", null, null, IsForeignKey=true)]
		[In8UIPropertyLabel(ResourceName="resource5AD2F860CEEBC20C5FF8AB78EE0625EC77C07A588BD792753159C04FE5EAE8A7", ResourceType = typeof(global::SolreTro.Financials.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName="resource5AD2F860CEEBC20C5FF8AB78EE0625EC77C07A588BD792753159C04FE5EAE8A7", ResourceType = typeof(global::SolreTro.Financials.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName="resource5AD2F860CEEBC20C5FF8AB78EE0625EC77C07A588BD792753159C04FE5EAE8A7", ResourceType = typeof(global::SolreTro.Financials.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName="resource5AD2F860CEEBC20C5FF8AB78EE0625EC77C07A588BD792753159C04FE5EAE8A7", ResourceType = typeof(global::SolreTro.Financials.ViewModel.Properties.Strings))]
		[Display(
			Name="resource5AD2F860CEEBC20C5FF8AB78EE0625EC77C07A588BD792753159C04FE5EAE8A7",
			ShortName="resource5AD2F860CEEBC20C5FF8AB78EE0625EC77C07A588BD792753159C04FE5EAE8A7",
			Description="resource5AD2F860CEEBC20C5FF8AB78EE0625EC77C07A588BD792753159C04FE5EAE8A7",
			Prompt="resource5AD2F860CEEBC20C5FF8AB78EE0625EC77C07A588BD792753159C04FE5EAE8A7",
			GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
			ResourceType=typeof(global::SolreTro.Financials.ViewModel.Properties.Strings)
		)]
		[In8UIVisibleAttribute]
		[Browsable(false)]
		[LinkProperty("DepositLink")]
		public virtual	global::SolreTro.Financials.IDeposit	Deposit
		{
			get
			{
				return this.deposit;
			}
			set
			{
				this.ChangeProperty<global::SolreTro.Financials.IDeposit>(ref this.deposit, value, "Deposit");
			}
		}
		///	<summary>
		///	Implements <see cref="global::SolreTro.Financials.IDepositItem.DepositLink"/> .
		///	</summary>
		[SourceProperty("Deposit")]
		public virtual	global::SolreTro.DataTypes.Link DepositLink
		{
			get;
			set;
		}
		///	<summary>
		///	Implements <see cref="global::SolreTro.Financials.IBankItem.BankTransactions"/> .
		///	</summary>
		[SolreTro.Annotations.Attributes.Association("BankTransaction", null, null)]
		[In8UIPropertyLabel(ResourceName="resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", ResourceType = typeof(global::SolreTro.Financials.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName="resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", ResourceType = typeof(global::SolreTro.Financials.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName="resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", ResourceType = typeof(global::SolreTro.Financials.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName="resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", ResourceType = typeof(global::SolreTro.Financials.ViewModel.Properties.Strings))]
		[Display(
			Name="resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186",
			ShortName="resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186",
			Description="resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186",
			Prompt="resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186",
			GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
			ResourceType=typeof(global::SolreTro.Financials.ViewModel.Properties.Strings)
		)]
		[In8UIVisibleAttribute]
		[Browsable(false)]
		[LinkProperty("BankTransactionLinks")]
		public override	global::System.Collections.Generic.ICollection<global::SolreTro.Financials.IBankTransaction>	BankTransactions
		{
			get
			{
				return this.bankTransactions;
			}
			set
			{
				this.ChangeProperty<global::System.Collections.Generic.ICollection<global::SolreTro.Financials.IBankTransaction>>(ref this.bankTransactions, value, "BankTransactions");
			}
		}
		///	<summary>
		///	Implements <see cref="global::SolreTro.Financials.IBankItem.BankTransactionLinks"/> .
		///	</summary>
		[SourceProperty("BankTransactions")]
		public override	global::SolreTro.DataTypes.Links BankTransactionLinks
		{
			get;
			set;
		}
		#endregion // Properties
		#region Other methods
		///	<summary>
		///	Create an instance of this class and set its defaults.
		///	</summary>
		///	<returns>
		///	An instance of the <see cref="DepositItemViewModel"/> class, with defaults set.
		///	</returns>
		public	new	static	DepositItemViewModel	CreateWithDefaults()
		{
			DepositItemViewModel		toReturn = new	DepositItemViewModel();
			try
			{
				toReturn.IsLoading = true;
				toReturn.SetDefaults();
				return	toReturn;
			}
			finally
			{
				toReturn.IsLoading = false;
			}
		}
		/// <summary>
		/// Set the defaults for this instance, creating empty collections for its many-valued properties.
		/// </summary>
		public	override	void	SetDefaults()
		{
			base.SetDefaults();
			this.BankItem2s	=	new	global::System.Collections.ObjectModel.ObservableCollection<global::SolreTro.Financials.IBankItem>();
			this.BankTransactions	=	new	global::System.Collections.ObjectModel.ObservableCollection<global::SolreTro.Financials.IBankTransaction>();
		}
		///	<summary>
		///	Override this method to be informed that our property has been changed.
		///	</summary>
		///	<param name="propertyName">
		///	Name of the property that has been changed.
		///	</param>
		protected	override	void	OnPropertyChanged(global::System.String	propertyName)
		{
			base.OnPropertyChanged(propertyName);
			switch(propertyName)
			{
				case	"CiteDisplay":
				{
					base.RaisePropertyChanged("DisplayDescription");
					break;
				}
				case	"ItemDocument":
				{
					// Implement a handler for property changes.
					INotifyPropertyChanged		notifyThis = this.ItemDocument as INotifyPropertyChanged;
					if
					(
					 notifyThis	!=	null
					)
					{
	PropertyChangedEventManager.AddHandler(notifyThis, this.ItemDocumentFirstPageItemKeyValuePropertyChangedEventHandler, "FirstPageItemKeyValue");
					}
					base.RaisePropertyChanged("DisplayDescription");
					break;
				}
			}
		}
		/// <summary>
		/// Override this method to be informed that our property is about to be changed.
		/// </summary>
		/// <param name="propertyName">
		/// Name of the property that is about to be changed.
		/// </param>
		/// <returns>
		/// If true, then we should proceed with the property change.
		/// </returns>
		protected	override	bool	OnPropertyChanging(global::System.String	propertyName)
		{
			if
			(
			 base.OnPropertyChanging(propertyName)
			)
			{
				switch(propertyName)
				{
					case	"ItemDocument":
					{
						// Remove references to event handlers.
						INotifyPropertyChanged		notifyThis = this.ItemDocument as INotifyPropertyChanged;
						if
						(
						 notifyThis	!=	null
						)
						{
	PropertyChangedEventManager.RemoveHandler(notifyThis, this.ItemDocumentFirstPageItemKeyValuePropertyChangedEventHandler, "FirstPageItemKeyValue");
						}
						break;
					}		
				}
				return	true;
			}
			return	false;
		}
		#endregion // Other methods
		#region Property change event handlers
		/// <summary>
		/// On changes to the ItemDocument's FirstPageItemKeyValue property we need to notify our DisplayDescription property.
		/// </summary>
		/// <param name="sender">The object raising the event.</param>
		/// <param name="e">Event arguments providing details about the event.</param>
		private void ItemDocumentFirstPageItemKeyValuePropertyChangedEventHandler(Object sender, PropertyChangedEventArgs e)
		{
			this.RaisePropertyChanged("DisplayDescription");
		}
		#endregion // Property change event handlers
	}
}
