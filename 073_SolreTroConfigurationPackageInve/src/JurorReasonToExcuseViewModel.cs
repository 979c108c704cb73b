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
	[In8UIClassDescription(ResourceName = "resource782268BF898832F13464EFCD154726877DBDD7216DB63BC8515A09BF3E7D7172", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
	[In8UISingularName(ResourceName = "resource782268BF898832F13464EFCD154726877DBDD7216DB63BC8515A09BF3E7D7172", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
	[In8UIPluralName(ResourceName = "resourceA12611A5865D7E4C821377C62517292B26388BFA7084BBC947A82EFAAF7B0753", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
	[MetadataListSettings(CanAdd = false,CanUpdate = false,CanDelete = false)]
	[In8UIClassCanvasObject(ShowOnCanvas = true)]
	public class JurorReasonToExcuseViewModel : MetadataItemViewModel
	{
		
		#region Class Variables
		private string description;
		private SolreTro.DataTypes.Links jurorLinks;
		private System.Collections.Generic.ICollection<JurorViewModel> jurors;
		private SolreTro.DataTypes.Links jurorQuestionnaireAnswerLinks;
		private System.Collections.Generic.ICollection<JurorQuestionnaireAnswerViewModel> jurorQuestionnaireAnswers;
		#endregion
		
		#region Properties
	    [Required]
	    [In8UIRequired]
		[StringLength(250)]
		[In8UIStringLengthValidation(250)]
		[SpellCheck]
		[In8UIPropertyLabel(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource3104D6080BCFC10383216C87D746A87C50D285EF4E3F7F0C1878FC3948514F04", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[Display(Name = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description = "resource3104D6080BCFC10383216C87D746A87C50D285EF4E3F7F0C1878FC3948514F04", Prompt = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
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

		[SolreTro.Annotations.Attributes.Association("JurorQuestionnaireAnswer", null, null)]
	    [In8UIPropertyLabel(ResourceName = "resource0AE189087E31A2B41C22FD1B87BC533D7C78079F945CF8ACF109D7B6DAC2D7AF", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource0AE189087E31A2B41C22FD1B87BC533D7C78079F945CF8ACF109D7B6DAC2D7AF", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource0AE189087E31A2B41C22FD1B87BC533D7C78079F945CF8ACF109D7B6DAC2D7AF", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource0AE189087E31A2B41C22FD1B87BC533D7C78079F945CF8ACF109D7B6DAC2D7AF", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[Display(Name = "resource0AE189087E31A2B41C22FD1B87BC533D7C78079F945CF8ACF109D7B6DAC2D7AF", ShortName = "resource0AE189087E31A2B41C22FD1B87BC533D7C78079F945CF8ACF109D7B6DAC2D7AF", Description = "resource0AE189087E31A2B41C22FD1B87BC533D7C78079F945CF8ACF109D7B6DAC2D7AF", Prompt = "resource0AE189087E31A2B41C22FD1B87BC533D7C78079F945CF8ACF109D7B6DAC2D7AF", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIVisible]
		#pragma warning disable 109
        [Browsable(false)]
        #pragma warning restore 109
		[LinkProperty("JurorQuestionnaireAnswerLinks")]
		public virtual System.Collections.Generic.ICollection<JurorQuestionnaireAnswerViewModel> JurorQuestionnaireAnswers 
		{
			get
			{
				return this.jurorQuestionnaireAnswers;
			}
			set 
			{
				this.ChangeProperty(ref this.jurorQuestionnaireAnswers, value);
            }
			
		}
		
		[SourceProperty("JurorQuestionnaireAnswers")]
	    public virtual SolreTro.DataTypes.Links JurorQuestionnaireAnswerLinks
	    {
	        get { return this.jurorQuestionnaireAnswerLinks; }
			set
            {
                this.jurorQuestionnaireAnswerLinks = value;
			}
	    }

	    #endregion
	    
		    
	    #region Methods

		/// <summary>
		/// Creates an instance of <see cref="JurorReasonToExcuseViewModel"/>
		/// and sets the parameter defaults.
		/// </summary>
		/// <returns>A new instance.</returns>
		#pragma warning disable 109
        [Browsable(false)]
        #pragma warning restore 109
		public new static JurorReasonToExcuseViewModel CreateWithDefaults()
	    {
	        var item = new JurorReasonToExcuseViewModel();
	        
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
			this.JurorQuestionnaireAnswers = new System.Collections.ObjectModel.ObservableCollection<JurorQuestionnaireAnswerViewModel>();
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
