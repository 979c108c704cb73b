/*
 * Describes one bank transaction type, storing a single flag, Increase, plus the collection of
 * transactions linked to it, with warning 618 (obsolete members) silenced for the file. The
 * metadata list settings mark the type as not addable, updatable or deletable through its list. As
 * in the detail view model, CreateWithDefaults raises IsLoading, runs SetDefaults and clears the
 * flag in a finally block before returning. SetDefaults fills the collection with an empty
 * ObservableCollection and resets Increase to false.
 */
#pragma warning disable 618

namespace SolreTro.Financials.ViewModel
{
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using SolreTro.Annotations.Attributes;
	using SolreTro.DataTypes;
	using SolreTro.DataTypes.ViewModel;
	using SolreTro.Platform.ViewModel;
	
	/// <summary>
	/// MetadataListSettings turns off add, update and delete for the list of these items. There is
	/// no user-create attribute or interface here, unlike the detail view model.
	/// </summary>
	[In8UIClassCanvasObject(ShowOnCanvas=true)]
	[MetadataListSettings(CanAdd=false,CanUpdate=false,CanDelete=false)]
	[In8UIClassDescription(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resourceE9C8ADD45B83B15C07415DA7F4A307869BC0126919ED481A0782A7BBDF347EDD))]
	[In8UIPluralName(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource9E004987ADF1A169D0AFFDFD06AF18BBD7224C39AC35D418DEAB429061F1D456))]
	[In8UISingularName(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resourceE9C8ADD45B83B15C07415DA7F4A307869BC0126919ED481A0782A7BBDF347EDD))]
	[SearchCategory(CategoryName="CitableItem")]
	[global::System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class BankTransactionTypeViewModel : MetadataItemViewModel, IBankTransactionType
	{
		#region IBankTransactionType Implementation
		
		/// <summary>
		/// Backing field for Increase. A bool field starts false, so a new instance already matches
		/// the default that SetDefaults assigns.
		/// </summary>
		private bool increase;
		
		/// <summary>
		/// Increase carries both In8UIRequired and Required. It sits at column 2 and is hidden from
		/// standard property grids by Browsable(false) while still shown through In8UIVisible.
		/// </summary>
		[In8UISequence(SequenceType=UISequenceType.Column, Sequence=2)]
		[In8UIColumnPosition(2)]
		[In8UIVisible]
		[Browsable(false)]
		[Display(Name=nameof(Properties.Strings.resource0C2D3B8713B00333AA08D38C6091EAC8F7B1B39A145EB16AB066C9DC3ADFC87F), ShortName=nameof(Properties.Strings.resource0C2D3B8713B00333AA08D38C6091EAC8F7B1B39A145EB16AB066C9DC3ADFC87F), Description=nameof(Properties.Strings.resourceAF33ECDD30EF452C8EB590AD77BFDF59B74C8829CAB53DF56A193865242F0247), Prompt=nameof(Properties.Strings.resourceA3F813CE61D0AE2725A6BC24A5F55343AE730C324CF062705A3D158AB26DE46A), GroupName=nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resourceAF33ECDD30EF452C8EB590AD77BFDF59B74C8829CAB53DF56A193865242F0247))]
		[In8UIPropertyLabel(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource0C2D3B8713B00333AA08D38C6091EAC8F7B1B39A145EB16AB066C9DC3ADFC87F))]
		[In8UIColumnLabel(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource0C2D3B8713B00333AA08D38C6091EAC8F7B1B39A145EB16AB066C9DC3ADFC87F))]
		[In8UIPropertyWatermark(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resourceA3F813CE61D0AE2725A6BC24A5F55343AE730C324CF062705A3D158AB26DE46A))]
		[In8UIRequired]
		[Required]
		public virtual bool Increase 
		{ 
			get { return increase; }
			// Changes go through the base class's ChangeProperty, the same path used for Amount in
			// the detail view model.
			set { this.ChangeProperty(ref increase, value); }
		}
		#endregion

		#region IBankTransactionType Overrides	
		
		/// <summary>
		/// LinkProperty names BankTransactionLinks, and that property's SourceProperty names
		/// BankTransactions back. The two attributes must be renamed together or the pairing
		/// breaks.
		/// </summary>
		[In8UIVisible]
		[Browsable(false)]
		[Display(Name=nameof(Properties.Strings.resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186), ShortName=nameof(Properties.Strings.resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186), Description=nameof(Properties.Strings.resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186), Prompt=nameof(Properties.Strings.resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186), GroupName=nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186))]
		[In8UIPropertyLabel(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186))]
		[In8UIColumnLabel(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186))]
		[In8UIPropertyWatermark(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186))]
		[SolreTro.Annotations.Attributes.Association("BankTransaction", null, null)]
		[LinkProperty ("BankTransactionLinks")]
		public virtual ICollection<SolreTro.Financials.IBankTransaction> BankTransactions { get; set; }
		
		/// <summary>
		/// SetDefaults does not assign this property, so on a new instance it stays at its initial
		/// value while BankTransactions gets an empty collection.
		/// </summary>
		[SourceProperty("BankTransactions")]
		public virtual SolreTro.DataTypes.Links BankTransactionLinks { get; set; }

		/// <summary>
		/// Same pattern as the detail factory. The finally block clears IsLoading before the
		/// returned instance reaches the caller.
		/// </summary>
		public static BankTransactionTypeViewModel CreateWithDefaults()
		{
			var @this = new BankTransactionTypeViewModel();
			try
			{
				@this.IsLoading = true;

				@this.SetDefaults();
				
				return @this;
			}
			finally
			{
				@this.IsLoading = false;
			}
		}
		
		public override void SetDefaults()
		{ 
			base.SetDefaults();
			
			// Assigned after base.SetDefaults, so this empty collection replaces any collection
			// set earlier. Calling SetDefaults again drops every linked transaction from the
			// collection.
			this.BankTransactions = new global::System.Collections.ObjectModel.ObservableCollection<SolreTro.Financials.IBankTransaction>();
			// Assigned through the property setter, not the field. On a fresh instance the value
			// is unchanged, while on a reused one a true flag is reset to false.
			Increase = false;
		}
		#endregion
	}
}
#pragma warning restore 618
