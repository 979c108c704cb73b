using System.ComponentModel.DataAnnotations;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.Entities.ViewModel;
using SolreTro.Platform.ViewModel;
using SolreTro.Project;
using SolreTro.Project.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
	[SolreTro.Annotations.Attributes.SearchCategoryAttribute(CategoryName="Court Activity")]
	[SolreTro.Annotations.Attributes.In8UIClassDescriptionAttribute(ResourceName="resourceDC4DD8E9644EA3A0D5CC6F1EFC1EF06E101A33264D891D6EB01D1FF8B75D6FEF", ResourceType=typeof(Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UISingularNameAttribute(ResourceName="resourceDC4DD8E9644EA3A0D5CC6F1EFC1EF06E101A33264D891D6EB01D1FF8B75D6FEF", ResourceType=typeof(Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIPluralNameAttribute(ResourceName="resource550B23F7B9FA133D5E03B2C2BB3544D61EB7C30B53D32EFAEEFB27DB265DD33B", ResourceType=typeof(Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIClassCanvasObjectAttribute(ShowOnCanvas=true)]
	[SolreTro.Annotations.Attributes.In8UIUserCreateAttribute(CanUserCreate=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
	public class ChargedEntityViewModel : ViewModelBase, IChargedEntity, IKeyedObjectBase, IUserCreatable
	{
		#region Fields
		
		private ICollection<CourtActivityParticipantViewModel> attorneys;
		private ICollection<ChargedEntityViolationViewModel> chargedEntityViolations;
		private ICollection<CourtActivityAttachmentViewModel> courtActivityAttachments;
		private ChargedEntityDecisionViewModel chargedEntityDecision;
		private ChargingPresentationViewModel chargingPresentation;
		private CourtVenueViewModel courtVenue;
		private SolreTro.Entities.IPersonBusiness personBusiness;
		#endregion
		#region Properties
		
		/// <remarks>
		/// <para><strong>Suppression Info:</strong></para>
		/// <para><see cref="System.Diagnostics.CodeAnalysis.SuppressMessageAttribute" /> is suppressed for CA1819 due to usage of <see cref="System.Collections.ICollection" /></para>
		/// </remarks>
		#pragma warning disable CA1819
		[Association("Attorney", null, null)]
		[In8UIPropertyLabelAttribute(ResourceName="resourceB4F233745579393B67AA5CFB6CB22BB0F03989A18E2A808A017512C7A003278D", ResourceType=typeof(Properties.Strings))]
		[In8UIColumnLabelAttribute(ResourceName="resourceB4F233745579393B67AA5CFB6CB22BB0F03989A18E2A808A017512C7A003278D", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescriptionAttribute(ResourceName="resourceB4F233745579393B67AA5CFB6CB22BB0F03989A18E2A808A017512C7A003278D", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyWatermarkAttribute(ResourceName="resourceB4F233745579393B67AA5CFB6CB22BB0F03989A18E2A808A017512C7A003278D", ResourceType=typeof(Properties.Strings))]
		[Display(Name="resourceB4F233745579393B67AA5CFB6CB22BB0F03989A18E2A808A017512C7A003278D", ShortName="resourceB4F233745579393B67AA5CFB6CB22BB0F03989A18E2A808A017512C7A003278D", Description="resourceB4F233745579393B67AA5CFB6CB22BB0F03989A18E2A808A017512C7A003278D", Prompt="resourceB4F233745579393B67AA5CFB6CB22BB0F03989A18E2A808A017512C7A003278D", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
		[In8UIVisibleAttribute()]
		[Browsable(false)]
		[LinkProperty("AttorneyLinks")]
		public virtual ICollection<CourtActivityParticipantViewModel> Attorneys
		{
			get { return this.attorneys; }
			set { this.ChangeProperty(ref attorneys, value, "Attorneys"); }
		}
		
		/// <summary>
		/// <para>Source property for <see cref="Attorneys" />.</para>
		/// </summary>
		[SourceProperty("Attorneys")]
		public virtual Links AttorneyLinks { get; set; }
		#pragma warning restore CA1819
		
		/// <remarks>
		/// <para><strong>Suppression Info:</strong></para>
		/// <para><see cref="System.Diagnostics.CodeAnalysis.SuppressMessageAttribute" /> is suppressed for CA1819 due to usage of <see cref="System.Collections.ICollection" /></para>
		/// </remarks>
		#pragma warning disable CA1819
		[Association("ChargedEntityViolation", null, null)]
		[In8UIPropertyLabelAttribute(ResourceName="resource0D1BBCBA5624EC97530D967659042CC9E7620936B5F1BA646999083125B20960", ResourceType=typeof(Properties.Strings))]
		[In8UIColumnLabelAttribute(ResourceName="resource0D1BBCBA5624EC97530D967659042CC9E7620936B5F1BA646999083125B20960", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescriptionAttribute(ResourceName="resource0D1BBCBA5624EC97530D967659042CC9E7620936B5F1BA646999083125B20960", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyWatermarkAttribute(ResourceName="resource0D1BBCBA5624EC97530D967659042CC9E7620936B5F1BA646999083125B20960", ResourceType=typeof(Properties.Strings))]
		[Display(Name="resource0D1BBCBA5624EC97530D967659042CC9E7620936B5F1BA646999083125B20960", ShortName="resource0D1BBCBA5624EC97530D967659042CC9E7620936B5F1BA646999083125B20960", Description="resource0D1BBCBA5624EC97530D967659042CC9E7620936B5F1BA646999083125B20960", Prompt="resource0D1BBCBA5624EC97530D967659042CC9E7620936B5F1BA646999083125B20960", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
		[In8UIVisibleAttribute()]
		[Browsable(false)]
		[LinkProperty("ChargedEntityViolationLinks")]
		public virtual ICollection<ChargedEntityViolationViewModel> ChargedEntityViolations
		{
			get { return this.chargedEntityViolations; }
			set { this.ChangeProperty(ref chargedEntityViolations, value, "ChargedEntityViolations"); }
		}
		
		/// <summary>
		/// <para>Source property for <see cref="ChargedEntityViolations" />.</para>
		/// </summary>
		[SourceProperty("ChargedEntityViolations")]
		public virtual Links ChargedEntityViolationLinks { get; set; }
		#pragma warning restore CA1819
		
		/// <remarks>
		/// <para><strong>Suppression Info:</strong></para>
		/// <para><see cref="System.Diagnostics.CodeAnalysis.SuppressMessageAttribute" /> is suppressed for CA1819 due to usage of <see cref="System.Collections.ICollection" /></para>
		/// </remarks>
		#pragma warning disable CA1819
		[Association("CourtActivityAttachment", null, null)]
		[In8UIPropertyLabelAttribute(ResourceName="resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D", ResourceType=typeof(Properties.Strings))]
		[In8UIColumnLabelAttribute(ResourceName="resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescriptionAttribute(ResourceName="resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyWatermarkAttribute(ResourceName="resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D", ResourceType=typeof(Properties.Strings))]
		[Display(Name="resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D", ShortName="resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D", Description="resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D", Prompt="resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
		[In8UIVisibleAttribute()]
		[Browsable(false)]
		[LinkProperty("CourtActivityAttachmentLinks")]
		public virtual ICollection<CourtActivityAttachmentViewModel> CourtActivityAttachments
		{
			get { return this.courtActivityAttachments; }
			set { this.ChangeProperty(ref courtActivityAttachments, value, "CourtActivityAttachments"); }
		}
		
		/// <summary>
		/// <para>Source property for <see cref="CourtActivityAttachments" />.</para>
		/// </summary>
		[SourceProperty("CourtActivityAttachments")]
		public virtual Links CourtActivityAttachmentLinks { get; set; }
		#pragma warning restore CA1819
		
		#pragma warning disable CA1819
		[Association("ChargedEntity", null, null, IsForeignKey = true)]
		[In8UIPropertyLabelAttribute(ResourceName="resource5914FFD9D96822C22BB14255C2C47DECC6F9DE616F27B6A5563EF7D606F8AA85", ResourceType=typeof(Properties.Strings))]
		[In8UIColumnLabelAttribute(ResourceName="resource5914FFD9D96822C22BB14255C2C47DECC6F9DE616F27B6A5563EF7D606F8AA85", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescriptionAttribute(ResourceName="resource5914FFD9D96822C22BB14255C2C47DECC6F9DE616F27B6A5563EF7D606F8AA85", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyWatermarkAttribute(ResourceName="resource5914FFD9D96822C22BB14255C2C47DECC6F9DE616F27B6A5563EF7D606F8AA85", ResourceType=typeof(Properties.Strings))]
		[Display(Name="resource5914FFD9D96822C22BB14255C2C47DECC6F9DE616F27B6A5563EF7D606F8AA85", ShortName="resource5914FFD9D96822C22BB14255C2C47DECC6F9DE616F27B6A5563EF7D606F8AA85", Description="resource5914FFD9D96822C22BB14255C2C47DECC6F9DE616F27B6A5563EF7D606F8AA85", Prompt="resource5914FFD9D96822C22BB14255C2C47DECC6F9DE616F27B6A5563EF7D606F8AA85", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
		[In8UIVisibleAttribute()]
		[Browsable(false)]
		[LinkProperty("ChargedEntityDecisionLink")]
		public virtual ChargedEntityDecisionViewModel ChargedEntityDecision
		{
			get { return this.chargedEntityDecision; }
			set { this.ChangeProperty(ref chargedEntityDecision, value, "ChargedEntityDecision"); }
		}
		
		/// <summary>
		/// <para>Source property for <see cref="ChargedEntityDecision" />.</para>
		/// </summary>
		[SourceProperty("ChargedEntityDecision")]
		public virtual Link ChargedEntityDecisionLink { get; set; }
		#pragma warning restore CA1819
		
		#pragma warning disable CA1819
		[Association("ChargedEntity", null, null, IsForeignKey = true)]
		[In8UIPropertyLabelAttribute(ResourceName="resource5F831730E93DA3B183C313CB895239D26A0EDB9C711AA1838EDE844D7BDB175F", ResourceType=typeof(Properties.Strings))]
		[In8UIColumnLabelAttribute(ResourceName="resource5F831730E93DA3B183C313CB895239D26A0EDB9C711AA1838EDE844D7BDB175F", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescriptionAttribute(ResourceName="resource5F831730E93DA3B183C313CB895239D26A0EDB9C711AA1838EDE844D7BDB175F", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyWatermarkAttribute(ResourceName="resource5F831730E93DA3B183C313CB895239D26A0EDB9C711AA1838EDE844D7BDB175F", ResourceType=typeof(Properties.Strings))]
		[Display(Name="resource5F831730E93DA3B183C313CB895239D26A0EDB9C711AA1838EDE844D7BDB175F", ShortName="resource5F831730E93DA3B183C313CB895239D26A0EDB9C711AA1838EDE844D7BDB175F", Description="resource5F831730E93DA3B183C313CB895239D26A0EDB9C711AA1838EDE844D7BDB175F", Prompt="resource5F831730E93DA3B183C313CB895239D26A0EDB9C711AA1838EDE844D7BDB175F", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
		[In8UIVisibleAttribute()]
		[Browsable(false)]
		[LinkProperty("ChargingPresentationLink")]
		public virtual ChargingPresentationViewModel ChargingPresentation
		{
			get { return this.chargingPresentation; }
			set { this.ChangeProperty(ref chargingPresentation, value, "ChargingPresentation"); }
		}
		
		/// <summary>
		/// <para>Source property for <see cref="ChargingPresentation" />.</para>
		/// </summary>
		[SourceProperty("ChargingPresentation")]
		public virtual Link ChargingPresentationLink { get; set; }
		#pragma warning restore CA1819
		
		#pragma warning disable CA1819
		[Association("ChargedEntity", null, null, IsForeignKey = true)]
		[In8UIPropertyLabelAttribute(ResourceName="resourceCBA64B07E0700E347F03A904013D66645BBF145BE8939EBBDC45A5F91A59EB50", ResourceType=typeof(Properties.Strings))]
		[In8UIColumnLabelAttribute(ResourceName="resourceCBA64B07E0700E347F03A904013D66645BBF145BE8939EBBDC45A5F91A59EB50", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescriptionAttribute(ResourceName="resourceCBA64B07E0700E347F03A904013D66645BBF145BE8939EBBDC45A5F91A59EB50", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyWatermarkAttribute(ResourceName="resourceCBA64B07E0700E347F03A904013D66645BBF145BE8939EBBDC45A5F91A59EB50", ResourceType=typeof(Properties.Strings))]
		[Display(Name="resourceCBA64B07E0700E347F03A904013D66645BBF145BE8939EBBDC45A5F91A59EB50", ShortName="resourceCBA64B07E0700E347F03A904013D66645BBF145BE8939EBBDC45A5F91A59EB50", Description="resourceCBA64B07E0700E347F03A904013D66645BBF145BE8939EBBDC45A5F91A59EB50", Prompt="resourceCBA64B07E0700E347F03A904013D66645BBF145BE8939EBBDC45A5F91A59EB50", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
		[In8UIVisibleAttribute()]
		[Browsable(false)]
		[LinkProperty("CourtVenueLink")]
		public virtual CourtVenueViewModel CourtVenue
		{
			get { return this.courtVenue; }
			set { this.ChangeProperty(ref courtVenue, value, "CourtVenue"); }
		}
		
		/// <summary>
		/// <para>Source property for <see cref="CourtVenue" />.</para>
		/// </summary>
		[SourceProperty("CourtVenue")]
		public virtual Link CourtVenueLink { get; set; }
		#pragma warning restore CA1819
		
		#pragma warning disable CA1819
		[Association("ChargedEntity", null, null, IsForeignKey = true)]
		[In8UIPropertyLabelAttribute(ResourceName="resource344AB694A6D10E4EAD60D0B260D0A5131E6D499270FCB759ABF68F1661BB39A7", ResourceType=typeof(Properties.Strings))]
		[In8UIColumnLabelAttribute(ResourceName="resource344AB694A6D10E4EAD60D0B260D0A5131E6D499270FCB759ABF68F1661BB39A7", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescriptionAttribute(ResourceName="resource344AB694A6D10E4EAD60D0B260D0A5131E6D499270FCB759ABF68F1661BB39A7", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyWatermarkAttribute(ResourceName="resource344AB694A6D10E4EAD60D0B260D0A5131E6D499270FCB759ABF68F1661BB39A7", ResourceType=typeof(Properties.Strings))]
		[Display(Name="resource344AB694A6D10E4EAD60D0B260D0A5131E6D499270FCB759ABF68F1661BB39A7", ShortName="resource344AB694A6D10E4EAD60D0B260D0A5131E6D499270FCB759ABF68F1661BB39A7", Description="resource344AB694A6D10E4EAD60D0B260D0A5131E6D499270FCB759ABF68F1661BB39A7", Prompt="resource344AB694A6D10E4EAD60D0B260D0A5131E6D499270FCB759ABF68F1661BB39A7", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
		[In8UIVisibleAttribute()]
		[Browsable(false)]
		[LinkProperty("PersonBusinessLink")]
		public virtual SolreTro.Entities.IPersonBusiness PersonBusiness
		{
			get { return this.personBusiness; }
			set { this.ChangeProperty(ref personBusiness, value, "PersonBusiness"); }
		}
		
		/// <summary>
		/// <para>Source property for <see cref="PersonBusiness" />.</para>
		/// </summary>
		[SourceProperty("PersonBusiness")]
		public virtual Link PersonBusinessLink { get; set; }
		#pragma warning restore CA1819
		#endregion
		#region Methods
		
		/// <summary>
		/// <para>Creates a new <see cref="ChargedEntityViewModel" /> filled with some default data.</para>
		/// </summary>
		/// <returns>A newly created instance of <see cref="ChargedEntityViewModel" />.</returns>
		public static ChargedEntityViewModel CreateWithDefaults()
		{
			ChargedEntityViewModel chargedEntity = new ChargedEntityViewModel();
			try
			{
				chargedEntity.IsLoading = true;
				chargedEntity.SetDefaults();
				return chargedEntity;
			}
			finally
			{
				chargedEntity.IsLoading = false;
			}
		}

		/// <see cref="ViewModelBase.SetDefaults" />
		public override void SetDefaults()
		{
			base.SetDefaults();
			this.Attorneys = new ObservableCollection<CourtActivityParticipantViewModel>();
			this.ChargedEntityViolations = new ObservableCollection<ChargedEntityViolationViewModel>();
			this.CourtActivityAttachments = new ObservableCollection<CourtActivityAttachmentViewModel>();
		}

		#endregion
	}
}
