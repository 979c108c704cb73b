using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Entities.ViewModel.Properties;
using SolreTro.Platform.ViewModel;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace SolreTro.Entities.ViewModel
{
	#region Class: IdentifierType
	/// <summary>
	/// Provides advanced properties and methods for the IdentifierType view Model.
	/// </summary>
	[SearchCategory(CategoryName = "Entity Qualifier")]
	[In8UIClassDescription(ResourceName = "resource7558F5559E874AB04A3001FD51E3A1BA7FB47AEABC8EF0EB6D335E40624C9AC5", ResourceType = typeof(Strings))]
	[In8UISingularName(ResourceName = "resource7558F5559E874AB04A3001FD51E3A1BA7FB47AEABC8EF0EB6D335E40624C9AC5", ResourceType = typeof(Strings))]
	[In8UIPluralName(ResourceName = "resource5DE56CA9F96339702B58BA7C92C131CFE22B3198934C25380A15A63014940FEA", ResourceType = typeof(Strings))]
	[MetadataListSettings(CanAdd = false,CanUpdate = false,CanDelete = false)]
	[In8UIClassCanvasObject(ShowOnCanvas = true)]
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class IdentifierTypeViewModel: SolreTro.Platform.ViewModel.MetadataItemViewModel, IIdentifierType 
	{
		#region Private Fields
        private string description = default(string);
        private IEntityIdentifierType entityIdentifierType = default(IEntityIdentifierType);
		#endregion

		#region Public Properties
												/// <summary>
		/// Description Property from IdentifierType
		/// </summary>
		[In8UIRequired]
		[Required()]
		[In8UIStringLengthValidation(250)]
		[StringLength(250)]
		[SpellCheck]
		[In8UIPropertyLabel(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceF638FBFD2CF0922A2BD58070AC2D10119C3AE853DC9780B7A9EAB0FF1969DE3D", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", ResourceType = typeof(Strings))]
		[System.ComponentModel.DataAnnotations.Display(Name = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description = "resourceF638FBFD2CF0922A2BD58070AC2D10119C3AE853DC9780B7A9EAB0FF1969DE3D"
															, Prompt = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
		[In8UIVisible]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.MergableProperty(true)]
		[In8UIColumnPosition(1)]
		[In8UISequence(SequenceType = UISequenceType.GeneratedSequence, Sequence = 1)]
		[In8UICasing(CasingType = StringCasingType.DefaultSentenceCase)]
		public override string Description
		{
			get
			{ return this.description; }
			set
			{ this.ChangeProperty(ref this.description, value, "Description"); }
		} 
		
		/// <summary>
		/// DisplayDescription Property from view model
		/// </summary>
		[In8UIPropertyLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resource4AF88BC5A4BA47FCE6015ED6CDF2EA66F3C26978799FDD84E43AC25959373D2E", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(Strings))]
		[System.ComponentModel.DataAnnotations.Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resource4AF88BC5A4BA47FCE6015ED6CDF2EA66F3C26978799FDD84E43AC25959373D2E"
															, Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
		[DependentProperty("Description")]
		[In8UIVisible]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.MergableProperty(true)]
		[In8UICasing(CasingType = SolreTro.Annotations.Attributes.StringCasingType.DefaultSentenceCase)]
		[System.ComponentModel.ReadOnly(true)]
		public override string DisplayDescription
		{
			get
			{ return this.Description; }
		}
		
		/// <summary>
		/// DetailDescription Property from view model
		/// </summary>
		[In8UIPropertyLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(Strings))]
		[System.ComponentModel.DataAnnotations.Display(Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = "resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656"
															, Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
		[In8UIVisible]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.MergableProperty(true)]
		[In8UICasing(CasingType = SolreTro.Annotations.Attributes.StringCasingType.DefaultSentenceCase)]
		[System.ComponentModel.ReadOnly(true)]
		public override string DetailDescription
		{
			get
			{ return string.Empty; }
		}					/// <summary>
		/// EntityIdentifierType Property from IdentifierType
		/// </summary>
		[SolreTro.Annotations.Attributes.Association("IdentifierType", null, null, IsForeignKey = true)]
		[In8UIPropertyLabel(ResourceName = "resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E", ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = "resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E", ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E", ResourceType = typeof(Strings))]
		[System.ComponentModel.DataAnnotations.Display(Name = "resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E", ShortName = "resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E", Description = "resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E"
															, Prompt = "resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
		[In8UIVisible]
		[System.ComponentModel.Browsable(false)]
		[LinkProperty("EntityIdentifierTypeLink")]
		public virtual IEntityIdentifierType EntityIdentifierType
		{
			get
			{ return this.entityIdentifierType; }
			set
			{ ChangeProperty(ref this.entityIdentifierType, value, "EntityIdentifierType"); }
		} 

		/// <summary>
		/// EntityIdentifierTypeLink Property from IdentifierType
		/// </summary>
		[SourceProperty("EntityIdentifierType")]
		public virtual SolreTro.DataTypes.Link EntityIdentifierTypeLink { get; set; } 
		#endregion

		#region Public Methods
		public static IdentifierTypeViewModel CreateWithDefaults()
        {
            var item = new IdentifierTypeViewModel();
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
        }		/// <summary>
		/// Provides support for extra defaulting when the object is first created
		/// </summary>
		public override void SetDefaults()
		{
			base.SetDefaults();
		} 

		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			
			// Update any dependent or linked properties
			if (propertyName=="Description")
			{ this.RaisePropertyChanged("DisplayDescription"); }
		}
		#endregion
	} 
	#endregion
}
