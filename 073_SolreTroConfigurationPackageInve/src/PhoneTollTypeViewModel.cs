namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
	using SolreTro.Annotations.Attributes;
	using SolreTro.DataTypes;
	using SolreTro.DataTypes.Annotations;
	using SolreTro.DataTypes.ViewModel;
	using SolreTro.Platform.ViewModel;
	using SolreTro.Project;

	/// <summary>
	/// Represents a view model for a <see cref = "SolreTro.ConfigurationPackage.Investigation.ViewModel.PhoneTollTypeViewModel" /> object.
	/// </summary>
	[SearchCategory(CategoryName = "Phone Toll")]
	[In8UIClassDescription(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceCEC0E5605474BC176E1AC3F44A8341833D425A08CF8EF0027C6519C35FA4170A")]
	[In8UISingularName(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceCEC0E5605474BC176E1AC3F44A8341833D425A08CF8EF0027C6519C35FA4170A")]
	[In8UIPluralName(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource484C3E1FFBE5EE549761EF5CA1E27069208AAAA6DFF36883AFBF8024AE811858")]
	[MetadataListSettings(CanAdd = false, CanUpdate = false, CanDelete = false)]
	[In8UIClassCanvasObject(ShowOnCanvas = true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
	public class PhoneTollTypeViewModel : MetadataItemViewModel
	{
		/// <summary>
		/// Backing field
		/// See <see cref = "Description" />
		/// </summary>
		private string description;
		/// <summary>
		/// Backing field
		/// See <see cref = "PhoneTolls" />
		/// </summary>
		private ICollection<PhoneTollViewModel> phoneTolls;
		#region Properties
		/// <summary>
		/// Gets or sets Description.
		/// </summary>
		[In8UIRequired]
		[Required]
		[In8UIStringLengthValidation(250)]
		[StringLength(250)]
		[SpellCheck]
		[Display(Name = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description = "resource943FA1A2EDE14845898B2A34D47935DB3D1B77D1AB644263A97716DB3939EA25", Prompt = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyLabel(ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
		[In8UIColumnLabel(ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
		[In8UIPropertyDescription(ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource943FA1A2EDE14845898B2A34D47935DB3D1B77D1AB644263A97716DB3939EA25")]
		[In8UIPropertyWatermark(ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120")]
		[In8UIVisible]
		[Browsable(false)]
		[MergableProperty(true)]
		[In8UIColumnPosition(1)]
		[In8UISequence(SequenceType = UISequenceType.Settings, Sequence = 1)]
		[In8UICasing(CasingType = StringCasingType.Normal)]
		public override String Description
		{
			get
			{
				return this.description;
			}

			set
			{
				this.ChangeProperty(ref this.description, value, "Description");
			}
		} 

		/// <summary>
		/// Gets DisplayDescription.
		/// </summary>
		[In8UIPropertyLabel(ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468")]
		[In8UIColumnLabel(ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468")]
		[In8UIPropertyDescription(ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E")]
		[In8UIPropertyWatermark(ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0")]
		[Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[DependentProperty("Description")]
		[In8UIVisible]
		[Browsable(false)]
		[MergableProperty(true)]
		[In8UICasing(CasingType = StringCasingType.Normal)]
		[ReadOnly(true)]
		public override String DisplayDescription
		{
			get
			{
				return this.Description;
			}
		} 

		/// <summary>
		/// Gets DetailDescription.
		/// </summary>
		[In8UIPropertyLabel(ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF")]
		[In8UIColumnLabel(ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF")]
		[In8UIPropertyDescription(ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132")]
		[In8UIPropertyWatermark(ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27")]
		[Display(Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[MergableProperty(true)]
		[In8UICasing(CasingType = StringCasingType.Normal)]
		[ReadOnly(true)]
		public override String DetailDescription
		{
			get
			{
				return String.Empty;
			}
		} 

		/// <summary>
		/// Gets or sets PhoneTolls.
		/// </summary>
		[Association(@"PhoneToll")]
		[LinkProperty("PhoneTollLinks")]
		[In8UIPropertyLabel(ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource2F34D179021BA80EBE6753F677F72FD459AE04ED7AC10A11D4C0D1B8F6C8A679")]
		[In8UIColumnLabel(ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource2F34D179021BA80EBE6753F677F72FD459AE04ED7AC10A11D4C0D1B8F6C8A679")]
		[In8UIPropertyDescription(ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource2F34D179021BA80EBE6753F677F72FD459AE04ED7AC10A11D4C0D1B8F6C8A679")]
		[In8UIPropertyWatermark(ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource2F34D179021BA80EBE6753F677F72FD459AE04ED7AC10A11D4C0D1B8F6C8A679")]
		[Display(Name = "resource2F34D179021BA80EBE6753F677F72FD459AE04ED7AC10A11D4C0D1B8F6C8A679", ShortName = "resource2F34D179021BA80EBE6753F677F72FD459AE04ED7AC10A11D4C0D1B8F6C8A679", Description = "resource2F34D179021BA80EBE6753F677F72FD459AE04ED7AC10A11D4C0D1B8F6C8A679", Prompt = "resource2F34D179021BA80EBE6753F677F72FD459AE04ED7AC10A11D4C0D1B8F6C8A679", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof (SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		public virtual ICollection<PhoneTollViewModel> PhoneTolls
		{
			get
			{
				return this.phoneTolls;
			}

			set
			{
				this.ChangeProperty(ref this.phoneTolls, value, "PhoneTolls");
			}
		} 

		/// <summary>
		/// Gets or sets PhoneTollLinks.
		/// </summary>
		[SourceProperty("PhoneTolls")]
		public virtual Links PhoneTollLinks { get; set; } 
		#endregion

		/// <summary>
		/// Creates a new instance of the <see cref = "PhoneTollTypeViewModel" /> class with default property settings.
		/// </summary>
		/// <returns>A new instance of the <see cref = "PhoneTollTypeViewModel" /> class with default property settings.</returns>
		public new static PhoneTollTypeViewModel CreateWithDefaults()
		{
			var viewModel = new PhoneTollTypeViewModel();
			try
			{
				viewModel.IsLoading = true;
			
				((ViewModelBase)viewModel).SetDefaults();
					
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
			this.PhoneTolls = new ObservableCollection<PhoneTollViewModel>();
		}

		/// <summary>
		/// Raises the PropertyChanged event.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);

			switch (propertyName)
			{
				case "Description":
					this.RaisePropertyChanged("DisplayDescription");

					break;

				default:

					break;
			}
		}
	}
}
