using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using SolreTro.DataTypes.ViewModel;
using System.ComponentModel.DataAnnotations;
using SolreTro.Annotations;
using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using SolreTro.DataTypes;
using SolreTro.Platform.ViewModel;
using SolreTro.Platform;

// IMPORTANT: Any that you make to this system generated file will be overwritten when regeneration takes place.
namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
	[MetadataListSettings(CanAdd = false, CanDelete = false, CanUpdate = false)]
	[In8UIClassDescription(ResourceName = "resource63C98A19AE1AA450AC2552AA6B32EFC5739DAA5E17D8DD1956DBC2BA26C3A213", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
	[In8UIClassCanvasObject(ShowOnCanvas = true)]
	[In8UISingularName(ResourceName = "resource63C98A19AE1AA450AC2552AA6B32EFC5739DAA5E17D8DD1956DBC2BA26C3A213", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
	[In8UIPluralName(ResourceName = "resourceECFAA3520053A367B4FF4AD3F8C7F0BC4F68DDDCF036E935D3933EC39033DDE6", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
	[SearchCategory(CategoryName = "Court Activity")]
	[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class CourtVenueViewModel : MetadataItemViewModel
	{
		#region Fields
		
		private string state;
		private string description;
		private string citation;
		private string courtOfAppeals;
		private ICollection<CourtActivityViewModel> courtActivities;
		private ICollection<IChargedEntity> chargedEntities;
		private ICollection<InvestigationSummaryReportSubjectViewModel> investigationSummaryReportSubjects;
		#endregion
		#region Public Properties
		/// <summary>
		/// Gets or sets the state.
		/// </summary>
		/// <value>The state.</value>
		[In8UIVisible]
		[Display(Name="resourceA3B50C476732C7409D297C3D7D0E23569FEE5E08318553AE76041AB5FE60582E", Description="resource5F8A61F67150F2D65BE22DEE5D820A6F778EA5AAA1C92DC2311723F0EE193E51",ShortName="resourceA3B50C476732C7409D297C3D7D0E23569FEE5E08318553AE76041AB5FE60582E", Prompt="resourceA7829FDBD1661728E1F246079389B60AEEE4D3BE7B6970665F925857DB7119E1", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[Required()]
		[StringLength(150)]
		[In8UIPropertyWatermark(ResourceName = "resourceA7829FDBD1661728E1F246079389B60AEEE4D3BE7B6970665F925857DB7119E1", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnPosition(1)]
		[In8UIPropertyDescription(ResourceName = "resource5F8A61F67150F2D65BE22DEE5D820A6F778EA5AAA1C92DC2311723F0EE193E51", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyLabel(ResourceName = "resourceA3B50C476732C7409D297C3D7D0E23569FEE5E08318553AE76041AB5FE60582E", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resourceA3B50C476732C7409D297C3D7D0E23569FEE5E08318553AE76041AB5FE60582E", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]		[In8UIRequired()]
		[In8UIStringLengthValidation(150)]
		[In8UISequence(Sequence = 1, SequenceType = UISequenceType.Layout)]
		[In8UICasing(CasingType = StringCasingType.None)]
		[Browsable(false)]
		public virtual string State
		{
			get
			{ 
				return this.state; 
			}
			set
			{
				ChangeProperty(ref state, value);
			}
		}
		
		/// <summary>
		/// Gets or sets the description.
		/// </summary>
		/// <value>The description.</value>
		[In8UIVisible()]
		[Display(Name="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description="resource3CB56269263407A63207893D8D6F70D0BF83D3E4024F05C231C07E8A0F9C1E60",ShortName="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Prompt="resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[Required()]
		[StringLength(250)]
		[In8UIPropertyWatermark(ResourceName = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnPosition(2)]
		[In8UIPropertyDescription(ResourceName = "resource3CB56269263407A63207893D8D6F70D0BF83D3E4024F05C231C07E8A0F9C1E60", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyLabel(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]		[In8UIRequired()]
		[In8UIStringLengthValidation(250)]
		[In8UISequence(Sequence = 2, SequenceType = UISequenceType.Layout)]
		[In8UICasing(CasingType = StringCasingType.None)]
		[Browsable(false)]
		[MergableProperty(true)]
		public override string Description
		{
			get
			{ 
				return this.description; 
			}
			set
			{
				ChangeProperty(ref description, value);
			}
		}
		
		/// <summary>
		/// Gets or sets the citation.
		/// </summary>
		/// <value>The citation.</value>
		[In8UIVisible()]
		[Display(Name="resource2955789AA4F8EB36EFF9A834022093CD5B4E9E564B0F3032EF78C6F1B4625B82", Description="resourceCE3E806353CE6AC3DA55F70062309910CEEF9892CBF1E8EE3561DA09EE621255",ShortName="resource2955789AA4F8EB36EFF9A834022093CD5B4E9E564B0F3032EF78C6F1B4625B82", Prompt="resource856072A8C3B39C35D9E5B30C33CFE82A29310CE6ABFE911060CA63E49DF890E7", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[Required()]
		[StringLength(250)]
		[In8UIPropertyWatermark(ResourceName = "resource856072A8C3B39C35D9E5B30C33CFE82A29310CE6ABFE911060CA63E49DF890E7", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnPosition(3)]
		[In8UIPropertyDescription(ResourceName = "resourceCE3E806353CE6AC3DA55F70062309910CEEF9892CBF1E8EE3561DA09EE621255", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyLabel(ResourceName = "resource2955789AA4F8EB36EFF9A834022093CD5B4E9E564B0F3032EF78C6F1B4625B82", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource2955789AA4F8EB36EFF9A834022093CD5B4E9E564B0F3032EF78C6F1B4625B82", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]		[In8UIRequired()]
		[In8UIStringLengthValidation(250)]
		[In8UISequence(Sequence = 3, SequenceType = UISequenceType.Layout)]
		[In8UICasing(CasingType = StringCasingType.None)]
		[Browsable(false)]
		public virtual string Citation
		{
			get
			{ 
				return this.citation; 
			}
			set
			{
				ChangeProperty(ref citation, value);
			}
		}
		
		/// <summary>
		/// Gets or sets the court of appeals.
		/// </summary>
		/// <value>The court of appeals.</value>
		[In8UIVisible()]
		[Display(Name="resource49ED22E38D4DDD8FE8989584F6CB59BDA1EB572F7B536E2994672C91B3A0D9F3", Description="resource6BE525AD897D3D2C0D4C4B4255F65A3B40B9B92241961F5E4D7ADA8B33FB338C",ShortName="resource49ED22E38D4DDD8FE8989584F6CB59BDA1EB572F7B536E2994672C91B3A0D9F3", Prompt="resourceDB03DB9B847C50E0C34DDA904F31494C89EC8B918E2B0C9362EAE9F8C77FFB4A", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[Required()]
		[StringLength(250)]
		[In8UIPropertyWatermark(ResourceName = "resourceDB03DB9B847C50E0C34DDA904F31494C89EC8B918E2B0C9362EAE9F8C77FFB4A", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnPosition(4)]
		[In8UIPropertyDescription(ResourceName = "resource6BE525AD897D3D2C0D4C4B4255F65A3B40B9B92241961F5E4D7ADA8B33FB338C", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyLabel(ResourceName = "resource49ED22E38D4DDD8FE8989584F6CB59BDA1EB572F7B536E2994672C91B3A0D9F3", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource49ED22E38D4DDD8FE8989584F6CB59BDA1EB572F7B536E2994672C91B3A0D9F3", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]		[In8UIRequired()]
		[In8UIStringLengthValidation(250)]
		[In8UISequence(Sequence = 4, SequenceType = UISequenceType.Layout)]
		[In8UICasing(CasingType = StringCasingType.None)]
		[Browsable(false)]
		public virtual string CourtOfAppeals
		{
			get
			{ 
				return this.courtOfAppeals; 
			}
			set
			{
				ChangeProperty(ref courtOfAppeals, value);
			}
		}
		
		#endregion
		#region Display Description
		[In8UIVisible]
		[Display(Name="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description="resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ShortName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Prompt="resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[DependentProperty("Description")]
		[In8UIPropertyWatermark(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]		[Browsable(false), In8UICasing(CasingType = StringCasingType.None), ReadOnly(true)]
		[MergableProperty(true)]
		public override string DisplayDescription
		{
			get
			{
				return Description;
			}
		}

		[In8UIVisible]
		[Display(Name="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description="resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ShortName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Prompt="resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[DependentProperty("State")]
		[In8UIPropertyWatermark(ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]		[Browsable(false), In8UICasing(CasingType = StringCasingType.None), ReadOnly(true)]
		[MergableProperty(true)]
		public override string DetailDescription
		{
			get
			{
				return State;
			}
		}
		#endregion
		#region Associations
		[Display(Name="resource2808CE231510735D88CADDE3549542882AAC5C706EE9CA5280D35FA9F1FFB275", Description="resource2808CE231510735D88CADDE3549542882AAC5C706EE9CA5280D35FA9F1FFB275", ShortName="resource2808CE231510735D88CADDE3549542882AAC5C706EE9CA5280D35FA9F1FFB275", Prompt="resource2808CE231510735D88CADDE3549542882AAC5C706EE9CA5280D35FA9F1FFB275", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIVisible]
		[In8UIPropertyWatermark(ResourceName = "resource2808CE231510735D88CADDE3549542882AAC5C706EE9CA5280D35FA9F1FFB275", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource2808CE231510735D88CADDE3549542882AAC5C706EE9CA5280D35FA9F1FFB275", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyLabel(ResourceName = "resource2808CE231510735D88CADDE3549542882AAC5C706EE9CA5280D35FA9F1FFB275", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource2808CE231510735D88CADDE3549542882AAC5C706EE9CA5280D35FA9F1FFB275", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]		[SolreTro.Annotations.Attributes.Association("CourtActivity")]
		[LinkProperty("CourtActivityLinks")]
		[Browsable(false)]
		public virtual ICollection<CourtActivityViewModel> CourtActivities
		{
			get
			{ 
				return this.courtActivities; 
			}
			set
			{
				ChangeProperty(ref courtActivities, value);
			}
		}
		
		[SourceProperty("CourtActivities")]
		public virtual Links CourtActivityLinks 
		{ 
			get; 
			set; 
		}		
				
		[Display(Name="resourceD545E1F901FBAA29DB492925175115472328D39769F09E1A64042F428E1225FA", Description="resourceD545E1F901FBAA29DB492925175115472328D39769F09E1A64042F428E1225FA", ShortName="resourceD545E1F901FBAA29DB492925175115472328D39769F09E1A64042F428E1225FA", Prompt="resourceD545E1F901FBAA29DB492925175115472328D39769F09E1A64042F428E1225FA", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIVisible]
		[In8UIPropertyWatermark(ResourceName = "resourceD545E1F901FBAA29DB492925175115472328D39769F09E1A64042F428E1225FA", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceD545E1F901FBAA29DB492925175115472328D39769F09E1A64042F428E1225FA", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyLabel(ResourceName = "resourceD545E1F901FBAA29DB492925175115472328D39769F09E1A64042F428E1225FA", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resourceD545E1F901FBAA29DB492925175115472328D39769F09E1A64042F428E1225FA", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]		[SolreTro.Annotations.Attributes.Association("ChargedEntity")]
		[LinkProperty("ChargedEntityLinks")]
		[Browsable(false)]
		public virtual ICollection<IChargedEntity> ChargedEntities
		{
			get
			{ 
				return this.chargedEntities; 
			}
			set
			{
				ChangeProperty(ref chargedEntities, value);
			}
		}
		
		[SourceProperty("ChargedEntities")]
		public virtual Links ChargedEntityLinks 
		{ 
			get; 
			set; 
		}		
				
		[Display(Name="resource2B67779D5ED71BEE1A1CDC52D29F56FBCA50213E0A2E82ABF1F13133C446D43B", Description="resource2B67779D5ED71BEE1A1CDC52D29F56FBCA50213E0A2E82ABF1F13133C446D43B", ShortName="resource2B67779D5ED71BEE1A1CDC52D29F56FBCA50213E0A2E82ABF1F13133C446D43B", Prompt="resource2B67779D5ED71BEE1A1CDC52D29F56FBCA50213E0A2E82ABF1F13133C446D43B", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIVisible]
		[In8UIPropertyWatermark(ResourceName = "resource2B67779D5ED71BEE1A1CDC52D29F56FBCA50213E0A2E82ABF1F13133C446D43B", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource2B67779D5ED71BEE1A1CDC52D29F56FBCA50213E0A2E82ABF1F13133C446D43B", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyLabel(ResourceName = "resource2B67779D5ED71BEE1A1CDC52D29F56FBCA50213E0A2E82ABF1F13133C446D43B", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource2B67779D5ED71BEE1A1CDC52D29F56FBCA50213E0A2E82ABF1F13133C446D43B", ResourceType = typeof(ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]		[SolreTro.Annotations.Attributes.Association("InvestigationSummaryReportSubject")]
		[LinkProperty("InvestigationSummaryReportSubjectLinks")]
		[Browsable(false)]
		public virtual ICollection<InvestigationSummaryReportSubjectViewModel> InvestigationSummaryReportSubjects
		{
			get
			{ 
				return this.investigationSummaryReportSubjects; 
			}
			set
			{
				ChangeProperty(ref investigationSummaryReportSubjects, value);
			}
		}
		
		[SourceProperty("InvestigationSummaryReportSubjects")]
		public virtual Links InvestigationSummaryReportSubjectLinks 
		{ 
			get; 
			set; 
		}		
				
		#endregion
		#region Factory Methods
		/// <summary>
		/// Creates an instance of <see cref="CourtVenueViewModel"/> that has default values
		/// </summary>
		/// <returns>Instance of <see cref="CourtVenueViewModel"/></returns>
		public static CourtVenueViewModel CreateWithDefaults()
		{
			CourtVenueViewModel instance = new CourtVenueViewModel();
			
			try
			{
				instance.IsLoading = true;
				
				instance.SetDefaults();

				return instance;					
			}
			finally
			{
				instance.IsLoading = false;
			}
		}

		/// <summary>
		/// Called when setting default values
		/// </summary>
		public override void SetDefaults()
		{
			base.SetDefaults();
			// Initialize collection properties
			CourtActivities = new ObservableCollection<CourtActivityViewModel>();
			ChargedEntities = new ObservableCollection<IChargedEntity>();
			InvestigationSummaryReportSubjects = new ObservableCollection<InvestigationSummaryReportSubjectViewModel>();

		}
		#endregion
		#region Property Changed
		
		/// <summary>
		/// Called when property changes
		/// </summary>
		/// <param name="propertyName">Name of the property</param>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			switch (propertyName)
			{
				case "Description":
					this.RaisePropertyChanged("DisplayDescription");
					break;
				case "State":
					this.RaisePropertyChanged("DetailDescription");
					break;
			}
		}
		#endregion
	}
}
