namespace SolreTro.Entities.ViewModel
{
    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.ViewModel;
    using SolreTro.Entities.ViewModel.Properties;
    using SolreTro.Platform.ViewModel;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
    
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [SearchCategory(CategoryName = "Entity Qualifier")]
    [In8UIClassDescription(ResourceName = nameof(Strings.resourceABF8FEA0FD48A877305AF172299F6A3E1BCA3B2C86787FB2BB5A66B2A889909A), ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = nameof(Strings.resourceABF8FEA0FD48A877305AF172299F6A3E1BCA3B2C86787FB2BB5A66B2A889909A), ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = nameof(Strings.resource303ADF7C3B708B212FE54B3DED187A96D68FEDABABFF90073C20494D51474EB7), ResourceType = typeof(Strings))]
    [MetadataListSettings(CanAdd = false, CanUpdate = false, CanDelete = false)]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    public class EntityIdentifierTypeViewModel : MetadataItemViewModel, IEntityIdentifierType
    {
        [In8UIRequired]
        [Required]
        [In8UIStringLengthValidation(250)]
        [StringLength(250)]
        [SpellCheck]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource73DD46C0342065CA9CFB209C9F099AC14C72AA51F0AD55E44A72045B18A1F528), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120), ResourceType = typeof(Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), ShortName = nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), Description = nameof(Strings.resource73DD46C0342065CA9CFB209C9F099AC14C72AA51F0AD55E44A72045B18A1F528), Prompt = nameof(Strings.resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UIColumnPosition(1)]
        [In8UISequence(SequenceType = UISequenceType.DisplayData, Sequence = 1)]
        [In8UICasing(CasingType = StringCasingType.None)]
        public override string Description 
        {
            get { return this.description; }
            set { this.ChangeProperty(ref this.description, value, "Description"); }
        }
        private string description;
        
		
        [In8UIStringLengthValidation(250)]
        [StringLength(250)]
        [SpellCheck]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resourceA0A7287C105743D8748424D8BB49D026F149824CFC7E51D5BA1A5C8ABECEAD1E), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resourceA0A7287C105743D8748424D8BB49D026F149824CFC7E51D5BA1A5C8ABECEAD1E), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource8742D9380D639288556BEC4E6E8EC0CAB6C00D8A5EFF3435BC872AE6894BBECD), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource2AF68C0D696A07E2B4CAB8AA858CC79E770FDA9F0E288F78A7CA1D86F21EAF9D), ResourceType = typeof(Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resourceA0A7287C105743D8748424D8BB49D026F149824CFC7E51D5BA1A5C8ABECEAD1E), ShortName = nameof(Strings.resourceA0A7287C105743D8748424D8BB49D026F149824CFC7E51D5BA1A5C8ABECEAD1E), Description = nameof(Strings.resource8742D9380D639288556BEC4E6E8EC0CAB6C00D8A5EFF3435BC872AE6894BBECD), Prompt = nameof(Strings.resource2AF68C0D696A07E2B4CAB8AA858CC79E770FDA9F0E288F78A7CA1D86F21EAF9D), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(1)]
        [In8UISequence(SequenceType = UISequenceType.DisplayData, Sequence = 2)]
        [In8UICasing(CasingType = StringCasingType.None)]
        public virtual string EntityType 
        {
            get { return this.entityType; }
            set { this.ChangeProperty(ref this.entityType, value, "EntityType"); }
        }
        private string entityType;
        
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource9A2E386EAEDECC34ADF88C552557A09E987A9F9ED4C6A0D198D98F54DECFB6C7), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0), ResourceType = typeof(Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ShortName = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), Description = nameof(Strings.resource9A2E386EAEDECC34ADF88C552557A09E987A9F9ED4C6A0D198D98F54DECFB6C7), Prompt = nameof(Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [DependentProperty(nameof(Description))]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.None)]
        [ReadOnly(true)]
        public override string DisplayDescription 
        {
            get { return Description; }
        }
        
		
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27), ResourceType = typeof(Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ShortName = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), Description = nameof(Strings.resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656), Prompt = nameof(Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.None)]
        [ReadOnly(true)]
        public override string DetailDescription 
        {
            get { return string.Empty; }
        }
		
		[Association("EntityIdentifier")]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), ResourceType = typeof(Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), ShortName = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), Description = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), Prompt = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("EntityIdentifierLinks")]
        public virtual ICollection<IEntityIdentifier> EntityIdentifiers 
        {
            get { return this.entityIdentifiers; }
            set { this.ChangeProperty(ref this.entityIdentifiers, value, "EntityIdentifiers"); }
        }
        private ICollection<IEntityIdentifier> entityIdentifiers;
        
		[SourceProperty("EntityIdentifiers")]
        public virtual Links EntityIdentifierLinks 
        {
            get; set; 
        }

		[Association("IdentifierType")]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resource1BE745613E45E18117DB89F429EBCB58D604FAB910DD595A326EC94F486F8228), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource1BE745613E45E18117DB89F429EBCB58D604FAB910DD595A326EC94F486F8228), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource1BE745613E45E18117DB89F429EBCB58D604FAB910DD595A326EC94F486F8228), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource1BE745613E45E18117DB89F429EBCB58D604FAB910DD595A326EC94F486F8228), ResourceType = typeof(Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resource1BE745613E45E18117DB89F429EBCB58D604FAB910DD595A326EC94F486F8228), ShortName = nameof(Strings.resource1BE745613E45E18117DB89F429EBCB58D604FAB910DD595A326EC94F486F8228), Description = nameof(Strings.resource1BE745613E45E18117DB89F429EBCB58D604FAB910DD595A326EC94F486F8228), Prompt = nameof(Strings.resource1BE745613E45E18117DB89F429EBCB58D604FAB910DD595A326EC94F486F8228), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("IdentifierTypeLinks")]
        public virtual ICollection<IIdentifierType> IdentifierTypes 
        {
            get { return this.identifierTypes; }
            set { this.ChangeProperty(ref this.identifierTypes, value, "IdentifierTypes"); }
        }
        private ICollection<IIdentifierType> identifierTypes;
        
		[SourceProperty("IdentifierTypes")]
        public virtual Links IdentifierTypeLinks 
        {
            get; set; 
        }

		[Association("EntityIdentifierType", IsForeignKey = true)]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resource768782EEBB98E4117A70035136AA1F3291BA1F16F0F09960AAF4F64C95B84815), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource768782EEBB98E4117A70035136AA1F3291BA1F16F0F09960AAF4F64C95B84815), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource768782EEBB98E4117A70035136AA1F3291BA1F16F0F09960AAF4F64C95B84815), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource768782EEBB98E4117A70035136AA1F3291BA1F16F0F09960AAF4F64C95B84815), ResourceType = typeof(Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resource768782EEBB98E4117A70035136AA1F3291BA1F16F0F09960AAF4F64C95B84815), ShortName = nameof(Strings.resource768782EEBB98E4117A70035136AA1F3291BA1F16F0F09960AAF4F64C95B84815), Description = nameof(Strings.resource768782EEBB98E4117A70035136AA1F3291BA1F16F0F09960AAF4F64C95B84815), Prompt = nameof(Strings.resource768782EEBB98E4117A70035136AA1F3291BA1F16F0F09960AAF4F64C95B84815), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("EntityTypeIdentifierDefaultLink")]
        public virtual IEntityTypeIdentifierDefault EntityTypeIdentifierDefault 
        {
            get { return this.entityTypeIdentifierDefault; }
            set { this.ChangeProperty(ref this.entityTypeIdentifierDefault, value, "EntityTypeIdentifierDefault"); }
        }
        private IEntityTypeIdentifierDefault entityTypeIdentifierDefault;
        
		[SourceProperty("EntityTypeIdentifierDefault")]
        public virtual Link EntityTypeIdentifierDefaultLink 
        {
            get; set; 
        }
        public static EntityIdentifierTypeViewModel CreateWithDefaults()
        {
            var viewModel = new EntityIdentifierTypeViewModel();
						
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
        public override void SetDefaults()
        {
            base.SetDefaults();
            this.EntityIdentifiers = new ObservableCollection<IEntityIdentifier>();
            this.IdentifierTypes = new ObservableCollection<IIdentifierType>();
        }
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == "Description")
            {
                this.RaisePropertyChanged(nameof(this.DisplayDescription));
            }
        }
    }
}
