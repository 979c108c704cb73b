namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.Dynamic;
    
    using SolreTro.Annotations;
    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.ViewModel;
    using SolreTro.Platform;
    using SolreTro.Platform.ViewModel;
    
	[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	[SearchCategory(CategoryName = "Court Activity")]
	[In8UIClassDescription(ResourceName = "resource2DCDF1B4FCB11C85A4FE8673665E3C1489E3B069C4CE373148C8213EE398E504", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
	[In8UISingularName(ResourceName = "resource2DCDF1B4FCB11C85A4FE8673665E3C1489E3B069C4CE373148C8213EE398E504", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
	[In8UIPluralName(ResourceName = "resource54CEA5435C89411C7CD727F8AE698904510A53097D1603FDA64E1BBEEE685C1D", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
	[MetadataListSettings(CanAdd = false,CanUpdate = false,CanDelete = false)]
	[In8UIClassCanvasObject(ShowOnCanvas = true)]
	public class JurorStatusViewModel : MetadataItemViewModel
	{
		
		#region Class Variables
		private string description;
		private SolreTro.DataTypes.Links jurorLinks;
		private System.Collections.Generic.ICollection<JurorViewModel> jurors;
		#endregion
		
		#region Properties
	    [Required]
	    [In8UIRequired]
		[StringLength(250)]
		[In8UIStringLengthValidation(250)]
		[SpellCheck]
		[In8UIPropertyLabel(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource7FCCCF7BD191FE1042ACEFEE2EB3230BD790240C09202B589560A96F0B1B519C", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[Display(Name = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description = "resource7FCCCF7BD191FE1042ACEFEE2EB3230BD790240C09202B589560A96F0B1B519C", Prompt = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIVisible]
		#pragma warning disable 109
        [Browsable(false)]
        #pragma warning restore 109
	    [MergableProperty(true)]
		[In8UIColumnPosition(1)]
		[In8UISequence(SequenceType = UISequenceType.Dependent, Sequence = 1)]
		[In8UICasing(CasingType = StringCasingType.AsTypedWithCurrentCapitalisation)]
		public override string Description 
		{
			get
            {
                return this.description;
			}
			set 
			{
				this.ChangeProperty(ref this.description, value);
			}
		}
        
		
	    /// <summary>
		/// Gets the <see cref="Description"/>.
		/// </summary>
		/// <value>
		/// <see cref="System.String" /> - The display description.
		/// </value>
	    [In8UIPropertyLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[DependentProperty("Description")]
		[In8UIVisible]
		#pragma warning disable 109
        [Browsable(false)]
        #pragma warning restore 109
	    [MergableProperty(true)]
		[In8UICasing(CasingType = StringCasingType.AsTypedWithCurrentCapitalisation)]
        [ReadOnly(true)]
        public override string DisplayDescription 
        {
			get {
                return this.Description;
                }
        }
		
	    /// <summary>
		/// Gets the detail description, which is always empty.
		/// </summary>
		/// <value>
		/// <see cref="System.String" /> - The detail description.
		/// </value>
	    [In8UIPropertyLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[Display(Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIVisible]
		#pragma warning disable 109
        [Browsable(false)]
        #pragma warning restore 109
	    [MergableProperty(true)]
		[In8UICasing(CasingType = StringCasingType.AsTypedWithCurrentCapitalisation)]
        [ReadOnly(true)]
        public override string DetailDescription 
        {
			get {
                    return string.Empty;
                }
        }
		
		[SolreTro.Annotations.Attributes.Association("Juror", null, null)]
	    [In8UIPropertyLabel(ResourceName = "resourceAD4C41BE057BE7BAD885A96971917547C297E872CAFFAE6F3D777CCA4E8CDDEC", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resourceAD4C41BE057BE7BAD885A96971917547C297E872CAFFAE6F3D777CCA4E8CDDEC", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceAD4C41BE057BE7BAD885A96971917547C297E872CAFFAE6F3D777CCA4E8CDDEC", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceAD4C41BE057BE7BAD885A96971917547C297E872CAFFAE6F3D777CCA4E8CDDEC", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[Display(Name = "resourceAD4C41BE057BE7BAD885A96971917547C297E872CAFFAE6F3D777CCA4E8CDDEC", ShortName = "resourceAD4C41BE057BE7BAD885A96971917547C297E872CAFFAE6F3D777CCA4E8CDDEC", Description = "resourceAD4C41BE057BE7BAD885A96971917547C297E872CAFFAE6F3D777CCA4E8CDDEC", Prompt = "resourceAD4C41BE057BE7BAD885A96971917547C297E872CAFFAE6F3D777CCA4E8CDDEC", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIVisible]
		#pragma warning disable 109
        [Browsable(false)]
        #pragma warning restore 109
		[LinkProperty("JurorLinks")]
		public virtual System.Collections.Generic.ICollection<JurorViewModel> Jurors 
		{
			get
			{
				return this.jurors;
			}
			set 
			{
				this.ChangeProperty(ref this.jurors, value);
            }
			
		}
		
		[SourceProperty("Jurors")]
	    public virtual SolreTro.DataTypes.Links JurorLinks
	    {
	        get { return this.jurorLinks; }
			set
            {
                this.jurorLinks = value;
			}
	    }

	    #endregion
	    
		    
	    #region Methods

		/// <summary>
		/// Creates an instance of <see cref="JurorStatusViewModel"/>
		/// and sets the parameter defaults.
		/// </summary>
		/// <returns>A new instance.</returns>
		#pragma warning disable 109
        [Browsable(false)]
        #pragma warning restore 109
		public new static JurorStatusViewModel CreateWithDefaults()
	    {
	        var item = new JurorStatusViewModel();
	        
	        try
	        {
	            item.IsLoading = true;
	            item.SetDefaults();
	        }
	        finally
            {
                item.IsLoading = false;
            }
            
            return item;
	    }
		
		/// <summary>
		/// Sets the default values for all the properties of this instance.
		/// </summary>
		#pragma warning disable 109
        [Browsable(false)]
        #pragma warning restore 109
		public override void SetDefaults()
		{
		    base.SetDefaults();
		    
			this.Jurors = new System.Collections.ObjectModel.ObservableCollection<JurorViewModel>();
		}

        /// <inheritdoc/>
        #pragma warning disable 109
        [Browsable(false)]
        #pragma warning restore 109
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
        
            if (propertyName == "Description")
            {
                RaisePropertyChanged("DisplayDescription");
            }
            
        }
        	    
	    #endregion
	}
}
