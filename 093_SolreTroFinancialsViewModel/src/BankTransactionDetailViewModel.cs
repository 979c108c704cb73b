/*
 * Holds one bank transaction detail's money amount for binding and display, with warning 618 (use
 * of obsolete members) silenced until the matching restore at the end. Amount is the only stored
 * state. DisplayDescription and SummaryMoney both read it. DetailDescription and
 * SummaryDescription return empty strings whatever Amount holds. CreateWithDefaults is the factory
 * path: it raises IsLoading, runs SetDefaults (base defaults first, then a fresh Money for Amount)
 * and clears the flag in a finally block. The instance therefore reaches the caller with IsLoading
 * back to false.
 */
#pragma warning disable 618

namespace SolreTro.Financials.ViewModel
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using SolreTro.Annotations.Attributes;
	using SolreTro.DataTypes;
	using SolreTro.DataTypes.ViewModel;
	using SolreTro.Project;
	
	/// <summary>
	/// The class attributes give the UI its canvas visibility, names and search category from
	/// resource strings. In8UIUserCreate with CanUserCreate=true pairs with the IUserCreatable
	/// interface in the base list. Users may create these records directly, unlike the transaction
	/// type view model, whose list settings forbid adding.
	/// </summary>
	[In8UIClassCanvasObject(ShowOnCanvas=true)]
	[In8UIClassDescription(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource312B2126A3C06EA956E9E904ECA1F22BDC957E937060A21BBF17CDC49CED86F1))]
	[In8UIPluralName(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource1C6A542794008F3E7CADCB976257AC14263D2DF13B7858E89D488ACD070A07D8))]
	[In8UISingularName(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource312B2126A3C06EA956E9E904ECA1F22BDC957E937060A21BBF17CDC49CED86F1))]
	[In8UIUserCreate(CanUserCreate=true)]
	[SearchCategory(CategoryName="CitableItem")]
	[global::System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class BankTransactionDetailViewModel : ViewModelBase, IBankTransactionDetail, global::SolreTro.Project.ISummaryMoneyObject, global::SolreTro.Project.ISummaryObject, global::SolreTro.Project.IUserCreatable
	{
		#region IBankTransactionDetail Implementation
		
		/// <summary>
		/// Backing field for Amount. It starts null on a bare constructor call and only gets a
		/// Money instance once SetDefaults runs.
		/// </summary>
		private global::SolreTro.DataTypes.IMoney amount;
		
		/// <summary>
		/// Amount is marked required twice, through In8UIRequired for the UI layer and Required for
		/// DataAnnotations validation. EagerLoad asks for it to be loaded with its owner.
		/// Browsable(false) keeps it out of standard property grids while In8UIVisible still shows
		/// it in this UI, as column 1.
		/// </summary>
		[In8UISequence(SequenceType=UISequenceType.Column, Sequence=1)]
		[In8UIColumnPosition(1)]
		[In8UIVisible]
		[Browsable(false)]
		[Display(Name=nameof(Properties.Strings.resource49E96D7CDF58069CC793555324E2226642F2F7F8BFFF4CEBE0C11A61EECEF60A), ShortName=nameof(Properties.Strings.resource49E96D7CDF58069CC793555324E2226642F2F7F8BFFF4CEBE0C11A61EECEF60A), Description=nameof(Properties.Strings.resourceC7897E45753AC07F4CE892750874E76AF227A73D56840B224A81891D7520945A), Prompt=nameof(Properties.Strings.resource2D700AB232464414DD3EF5390068087580D63AC914E9257D3020EC478ACF7E11), GroupName=nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType=typeof(Properties.Strings))]
		[In8UIRequired]
		[In8UIPropertyDescription(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resourceC7897E45753AC07F4CE892750874E76AF227A73D56840B224A81891D7520945A))]
		[In8UIPropertyLabel(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource49E96D7CDF58069CC793555324E2226642F2F7F8BFFF4CEBE0C11A61EECEF60A))]
		[In8UIColumnLabel(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource49E96D7CDF58069CC793555324E2226642F2F7F8BFFF4CEBE0C11A61EECEF60A))]
		[In8UIPropertyWatermark(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource2D700AB232464414DD3EF5390068087580D63AC914E9257D3020EC478ACF7E11))]
		[Required]
		[EagerLoad]
		public global::SolreTro.DataTypes.IMoney Amount 
		{ 
			get { return amount; }
			// Writes go through the base class's ChangeProperty with the field by reference,
			// rather than assigning the field directly. Any change handling the base performs then
			// applies to Amount.
			set { this.ChangeProperty(ref amount, value); }
		}
		#endregion

		#region IBankTransactionDetail Overrides	

		/// <summary>
		/// The factory to use when a new, default-filled detail is wanted. A bare constructor
		/// leaves Amount null, and DisplayDescription would then fall back to its resource string.
		/// </summary>
		public static BankTransactionDetailViewModel CreateWithDefaults()
		{
			var @this = new BankTransactionDetailViewModel();
			try
			{
				// IsLoading is raised before defaults are applied, so the base class can treat the
				// assignments in SetDefaults as loading rather than as user edits.
				@this.IsLoading = true;

				@this.SetDefaults();
				
				return @this;
			}
			finally
			{
				// The finally block runs even though the try returns, so the flag is cleared
				// before the caller gets the instance. It is also cleared if SetDefaults throws.
				@this.IsLoading = false;
			}
		}
		
		/// <summary>
		/// The base defaults are applied first, so anything the base sets is in place before Amount
		/// is replaced. An override in a subclass should call this method for the same reason.
		/// </summary>
		public override void SetDefaults()
		{ 
			base.SetDefaults();
			
			// Each call assigns a new Money object, so calling SetDefaults on a used instance
			// discards the previous amount instead of resetting it in place.
			this.Amount = global::SolreTro.DataTypes.ViewModel.Money.CreateWithDefaults();
		}

		[In8UIVisible]
		[Browsable(false)]
		[In8UIPropertyDescription(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E))]
		[In8UIPropertyLabel(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468))]
		[In8UIColumnLabel(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468))]
		[In8UIPropertyWatermark(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0))]
		[MergableProperty(true)]
		[ReadOnly(true)]
		[Display(Name=nameof(Properties.Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ShortName=nameof(Properties.Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), Description=nameof(Properties.Strings.resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E), Prompt=nameof(Properties.Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0), GroupName=nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType=typeof(Properties.Strings))]
		[In8UICasing(CasingType = StringCasingType.SentenceCasing)]
		public override string DisplayDescription
		{
			// The null-conditional call yields null when Amount is null, and ?? then substitutes
			// the resource string. The same fallback applies if Amount's ToString itself returns
			// null. With a default Money, the text is whatever that Money's ToString produces.
			get { return this.Amount?.ToString() ?? Financials.ViewModel.Properties.Strings.resource8290035D4CF4B73639357A7251E0192EBE5B5242A6A3E3148F764C10E73291B2; }
		}
		
		
		[In8UIVisible]
		[Browsable(false)]
		[In8UIPropertyDescription(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132))]
		[In8UIPropertyLabel(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF))]
		[In8UIColumnLabel(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF))]
		[In8UIPropertyWatermark(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27))]
		[MergableProperty(true)]
		[ReadOnly(true)]
		[Display(Name=nameof(Properties.Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ShortName=nameof(Properties.Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), Description=nameof(Properties.Strings.resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132), Prompt=nameof(Properties.Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27), GroupName=nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType=typeof(Properties.Strings))]
		[In8UICasing(CasingType = StringCasingType.SentenceCasing)]
		public override string DetailDescription///
		/// This value will always be blank.
		///
		{
			// The getter never reads Amount, so changing the amount has no effect on this value.
			get { return string.Empty; }
		}
		#endregion
		
		#region ISumaryMoneyObject implementation
		
		/// <summary>
		/// In8DoNotPersist and NotMapped keep this derived value from being stored or mapped as its
		/// own column. ReadOnly(true) matches the getter-only declaration.
		/// </summary>
		[In8UIPropertyDescription(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource197CCB415944E2D3A16F7F1A331AC72ABE5ADE90D00D279EC4858203788BE6AD))]
		[In8UIPropertyLabel(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource197CCB415944E2D3A16F7F1A331AC72ABE5ADE90D00D279EC4858203788BE6AD))]
		[In8UIColumnLabel(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource197CCB415944E2D3A16F7F1A331AC72ABE5ADE90D00D279EC4858203788BE6AD))]
		[In8UIPropertyWatermark(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource197CCB415944E2D3A16F7F1A331AC72ABE5ADE90D00D279EC4858203788BE6AD))]
		[In8DoNotPersist]
		[NotMapped]
		[ReadOnly(true)]
		[Display(Name=nameof(Properties.Strings.resource197CCB415944E2D3A16F7F1A331AC72ABE5ADE90D00D279EC4858203788BE6AD), ShortName=nameof(Properties.Strings.resource197CCB415944E2D3A16F7F1A331AC72ABE5ADE90D00D279EC4858203788BE6AD), Description=nameof(Properties.Strings.resource197CCB415944E2D3A16F7F1A331AC72ABE5ADE90D00D279EC4858203788BE6AD), Prompt=nameof(Properties.Strings.resource197CCB415944E2D3A16F7F1A331AC72ABE5ADE90D00D279EC4858203788BE6AD), GroupName=nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType=typeof(Properties.Strings))]
		public virtual global::SolreTro.DataTypes.IMoney SummaryMoney
		{
			// Returns the same object Amount holds, not a copy, so the summary always follows the
			// current amount. It is null whenever Amount is null.
			get { return this.Amount; }
		}
		#endregion
		
		#region ISumaryObject implementation
		
		[In8UIPropertyDescription(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01))]
		[In8UIPropertyLabel(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01))]
		[In8UIColumnLabel(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01))]
		[In8UIPropertyWatermark(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01))]
		[In8DoNotPersist]
		[NotMapped]
		[ReadOnly(true)]
		[Display(Name=nameof(Properties.Strings.resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01), ShortName=nameof(Properties.Strings.resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01), Description=nameof(Properties.Strings.resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01), Prompt=nameof(Properties.Strings.resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01), GroupName=nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType=typeof(Properties.Strings))]
		[In8UICasing(CasingType = StringCasingType.SentenceCasing)]
		public virtual string SummaryDescription
		{
			// Returns an empty string regardless of Amount. Only the money part of the summary
			// carries data for this type.
			get { return String.Empty; }
		}
		#endregion
	}
}
#pragma warning restore 618
