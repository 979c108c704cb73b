using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using System.Windows;
using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Annotations;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Entities.ViewModel;
using SolreTro.Forms.ViewModel;
using SolreTro.Locations.ViewModel;
using SolreTro.Platform.ViewModel;
using SolreTro.Project;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
	/// <summary>
	/// SearchWarrantPlanViewModel
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	[SearchCategory(CategoryName="Search Warrant")]
	[In8UIClassDescription(ResourceName="resource1B8303671F321437752B465D5E13A91B59A6FC5B79D8D49439EB6F2AC064BCFB", ResourceType=typeof(Properties.Strings))]
	[In8UISingularName(ResourceName="resource1B8303671F321437752B465D5E13A91B59A6FC5B79D8D49439EB6F2AC064BCFB", ResourceType=typeof(Properties.Strings))]
	[In8UIPluralName(ResourceName="resource0EE6B503679F9C0258D829707E96926B46A8C7A3AF488C39036B7D56BD0E444B", ResourceType=typeof(Properties.Strings))]
	[In8UIClassCanvasObject(ShowOnCanvas=true)]
	[In8UIUserCreate(CanUserCreate=true)]
	public class SearchWarrantPlanViewModel : ViewModelBase, IUserCreatable, IKeyedObjectBase
	{
		#region Simple properties
		/// <summary>
		/// The StagingTime property
		/// </summary>
		private IFuzzyDateTimeOffset stagingTime;

		[In8UIPropertyLabel(ResourceName="resource922675A8ABEE95912BC2E683F061EA6FD16FF7ED65895C129ECC48F5E88A6E9F", ResourceType=typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName="resource922675A8ABEE95912BC2E683F061EA6FD16FF7ED65895C129ECC48F5E88A6E9F", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName="resourceEDFAD7D58A41018BCF2C7FF0C8A18A8BE63F2A717A0351A056840832BF7A888C", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName="resource779E984B5465710FCF1EF2848285A590CF8CAC2C89055BF8DDC18F9175DD017E", ResourceType=typeof(Properties.Strings))]
		[Display(Prompt="resource779E984B5465710FCF1EF2848285A590CF8CAC2C89055BF8DDC18F9175DD017E", Name="resource922675A8ABEE95912BC2E683F061EA6FD16FF7ED65895C129ECC48F5E88A6E9F", ShortName="resource922675A8ABEE95912BC2E683F061EA6FD16FF7ED65895C129ECC48F5E88A6E9F", Description="resourceEDFAD7D58A41018BCF2C7FF0C8A18A8BE63F2A717A0351A056840832BF7A888C", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
		[In8UINestedValidation]
		[EagerLoad]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIColumnPosition(1)]
		[In8UISequence(Sequence=1, SequenceType=UISequenceType.EditSequence)]
		[In8UIEditor("Obnonor.UIModule.FuzzyDateEditor")]
		[In8UIEditorParameter("ShouldAllowTime", "true")]
		[In8UIEditorParameter("ShowUnknownDateQualifiers", "true")]
		public virtual IFuzzyDateTimeOffset StagingTime
		{
			get
			{
				return this.stagingTime;
			}
			
			set
			{
				this.ChangeProperty(ref this.stagingTime, value, nameof(this.StagingTime));
			}
		}
		
		[In8UIPropertyLabel(ResourceName="resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ResourceType=typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName="resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName="resource3CEA3FA8E887EAF02A63450AA111166C7037FCE4EDC4D5B6E3BD5061C81F939C", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName="resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ResourceType=typeof(Properties.Strings))]
		[Display(Prompt="resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", Name="resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ShortName="resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", Description="resource3CEA3FA8E887EAF02A63450AA111166C7037FCE4EDC4D5B6E3BD5061C81F939C", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
		[DependentProperty(nameof(StagingTime))]
		[In8DoNotPersist]
		[In8UIVisible]
		[Browsable(false)]
		[NotMapped]
		[ReadOnly(true)]
		[MergableProperty(true)]
		public override IFuzzyDateTimeOffset TimelineFuzzyDateTimeOffset
		{
			get
			{
				return this.StagingTime;
			}
		}
		
		/// <summary>
		/// The ExecutionTime property
		/// </summary>
		private IFuzzyDateTimeOffset executionTime;

		[In8UIPropertyLabel(ResourceName="resourceC1BA75E2674D0B920CC16477F368E6E4E4ADC8FE311734B5550400905E3D53BC", ResourceType=typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName="resourceC1BA75E2674D0B920CC16477F368E6E4E4ADC8FE311734B5550400905E3D53BC", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName="resourceB423B1622E61E4811AB321608CD00156AE0A0E4699658CF73C862982AF518F3F", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName="resource71F13A432D065CB59D2DCFAAD4EB33356347DF8DA31DF1775CF97526F8287373", ResourceType=typeof(Properties.Strings))]
		[Display(Prompt="resource71F13A432D065CB59D2DCFAAD4EB33356347DF8DA31DF1775CF97526F8287373", Name="resourceC1BA75E2674D0B920CC16477F368E6E4E4ADC8FE311734B5550400905E3D53BC", ShortName="resourceC1BA75E2674D0B920CC16477F368E6E4E4ADC8FE311734B5550400905E3D53BC", Description="resourceB423B1622E61E4811AB321608CD00156AE0A0E4699658CF73C862982AF518F3F", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
		[In8UINestedValidation]
		[EagerLoad]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIColumnPosition(2)]
		[In8UISequence(Sequence=2, SequenceType=UISequenceType.EditSequence)]
		[In8UIEditor("Obnonor.UIModule.FuzzyDateEditor")]
		[In8UIEditorParameter("ShouldAllowTime", "true")]
		[In8UIEditorParameter("ShowUnknownDateQualifiers", "true")]
		public virtual IFuzzyDateTimeOffset ExecutionTime
		{
			get
			{
				return this.executionTime;
			}
			
			set
			{
				this.ChangeProperty(ref this.executionTime, value, nameof(this.ExecutionTime));
			}
		}
		
		/// <summary>
		/// The Objective property
		/// </summary>
		private string objective;

		[In8UIPropertyLabel(ResourceName="resource3B20ADC3B2CE1C15EA6880C3151BAABEA06F5BA9132C18A9B969FC5299A7D655", ResourceType=typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName="resource3B20ADC3B2CE1C15EA6880C3151BAABEA06F5BA9132C18A9B969FC5299A7D655", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName="resourceEFA256DFA71503275689F762DD3BB354DEA97F8AC20F9E01AC5313F40A9CD283", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName="resourceBFE3B3390C765EDFBC934F00DD5ED7C01689759B45D034745C96AFF55422BCD9", ResourceType=typeof(Properties.Strings))]
		[Display(Prompt="resourceBFE3B3390C765EDFBC934F00DD5ED7C01689759B45D034745C96AFF55422BCD9", Name="resource3B20ADC3B2CE1C15EA6880C3151BAABEA06F5BA9132C18A9B969FC5299A7D655", ShortName="resource3B20ADC3B2CE1C15EA6880C3151BAABEA06F5BA9132C18A9B969FC5299A7D655", Description="resourceEFA256DFA71503275689F762DD3BB354DEA97F8AC20F9E01AC5313F40A9CD283", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIColumnPosition(3)]
		[In8UISequence(Sequence=3, SequenceType=UISequenceType.EditSequence)]
		[SpellCheck()]
		[In8UICasing(CasingType=StringCasingType.Default)]
		public virtual string Objective
		{
			get
			{
				return this.objective;
			}
			
			set
			{
				this.ChangeProperty(ref this.objective, value, nameof(this.Objective));
			}
		}
		
		/// <summary>
		/// The PlanofAction property
		/// </summary>
		private string planofAction;

		[In8UIPropertyLabel(ResourceName="resourceB81397385312D7FA14A1714BD9BEEB15C212F1AE005B5910E91267878FAF9F74", ResourceType=typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName="resourceB81397385312D7FA14A1714BD9BEEB15C212F1AE005B5910E91267878FAF9F74", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName="resourceB581D947D441D7E7837B48E6D0FF47321C106FCA656F72D8D63D9ABA9D73BF0C", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName="resource0C202C30AA3EF136B6FB6B169C15940C316BBBEFDAA96439A20DFC90257CCD06", ResourceType=typeof(Properties.Strings))]
		[Display(Prompt="resource0C202C30AA3EF136B6FB6B169C15940C316BBBEFDAA96439A20DFC90257CCD06", Name="resourceB81397385312D7FA14A1714BD9BEEB15C212F1AE005B5910E91267878FAF9F74", ShortName="resourceB81397385312D7FA14A1714BD9BEEB15C212F1AE005B5910E91267878FAF9F74", Description="resourceB581D947D441D7E7837B48E6D0FF47321C106FCA656F72D8D63D9ABA9D73BF0C", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIColumnPosition(4)]
		[In8UISequence(Sequence=4, SequenceType=UISequenceType.EditSequence)]
		[SpellCheck()]
		[In8UICasing(CasingType=StringCasingType.Default)]
		public virtual string PlanofAction
		{
			get
			{
				return this.planofAction;
			}
			
			set
			{
				this.ChangeProperty(ref this.planofAction, value, nameof(this.PlanofAction));
			}
		}
		
		/// <summary>
		/// The OtherPertinentInformation property
		/// </summary>
		private string otherPertinentInformation;

		[In8UIPropertyLabel(ResourceName="resource3F76D6727122F0DD27AAA99BAA774A7880340F7F7D3803833A4E48ADA8D2CCDA", ResourceType=typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName="resource3F76D6727122F0DD27AAA99BAA774A7880340F7F7D3803833A4E48ADA8D2CCDA", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName="resource26C1AD8C5B38FF8A76E31436EB266752EBCBBFA87B710836107D70DC2A7CE744", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName="resourceC98FC94CF1B2BC358F667A3CFE4BDF5EFC048689533EA20132521722711B1560", ResourceType=typeof(Properties.Strings))]
		[Display(Prompt="resourceC98FC94CF1B2BC358F667A3CFE4BDF5EFC048689533EA20132521722711B1560", Name="resource3F76D6727122F0DD27AAA99BAA774A7880340F7F7D3803833A4E48ADA8D2CCDA", ShortName="resource3F76D6727122F0DD27AAA99BAA774A7880340F7F7D3803833A4E48ADA8D2CCDA", Description="resource26C1AD8C5B38FF8A76E31436EB266752EBCBBFA87B710836107D70DC2A7CE744", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIColumnPosition(5)]
		[In8UISequence(Sequence=5, SequenceType=UISequenceType.EditSequence)]
		[SpellCheck()]
		[In8UICasing(CasingType=StringCasingType.Default)]
		public virtual string OtherPertinentInformation
		{
			get
			{
				return this.otherPertinentInformation;
			}
			
			set
			{
				this.ChangeProperty(ref this.otherPertinentInformation, value, nameof(this.OtherPertinentInformation));
			}
		}
		[In8UIPropertyLabel(ResourceName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType=typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName="resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName="resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType=typeof(Properties.Strings))]
		[Display(Prompt="resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", Name="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description="resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
		[DependentProperty(nameof(ExecutionTime))]
		[In8UIVisible]
		[Browsable(false)]
		[ReadOnly(true)]
		[MergableProperty(true)]
		[In8UICasing(CasingType=StringCasingType.Default)]
		public override string DisplayDescription
		{
			get
			{
				return Properties.Strings.resourceC1BA75E2674D0B920CC16477F368E6E4E4ADC8FE311734B5550400905E3D53BC + ": " + (this.ExecutionTime?.ToString() ?? Properties.Strings.resource8290035D4CF4B73639357A7251E0192EBE5B5242A6A3E3148F764C10E73291B2);
			}
		}
		[In8UIPropertyLabel(ResourceName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType=typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName="resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName="resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType=typeof(Properties.Strings))]
		[Display(Prompt="resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", Name="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description="resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
		[DependentProperty(nameof(Objective))]
		[In8UIVisible]
		[Browsable(false)]
		[ReadOnly(true)]
		[MergableProperty(true)]
		[In8UICasing(CasingType=StringCasingType.Default)]
		public override string DetailDescription
		{
			get
			{
				return this.Objective;
			}
		}
		#endregion
		#region Association Properties
		/// <summary>
		/// The EntitiesPossiblePresents property
		/// </summary>
		private ICollection<IEntity> entitiesPossiblePresents;

		[In8UIPropertyLabel(ResourceName="resource2A56FD3D02E661ECA03DFE104821DA733A41A04BDA8FABBDF5B967DBE43642D8", ResourceType=typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName="resource2A56FD3D02E661ECA03DFE104821DA733A41A04BDA8FABBDF5B967DBE43642D8", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName="resource2A56FD3D02E661ECA03DFE104821DA733A41A04BDA8FABBDF5B967DBE43642D8", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName="resource2A56FD3D02E661ECA03DFE104821DA733A41A04BDA8FABBDF5B967DBE43642D8", ResourceType=typeof(Properties.Strings))]
		[Association("EntitiesPossiblePresent", null, null)]
		[Display(Prompt="resource2A56FD3D02E661ECA03DFE104821DA733A41A04BDA8FABBDF5B967DBE43642D8", Name="resource2A56FD3D02E661ECA03DFE104821DA733A41A04BDA8FABBDF5B967DBE43642D8", ShortName="resource2A56FD3D02E661ECA03DFE104821DA733A41A04BDA8FABBDF5B967DBE43642D8", Description="resource2A56FD3D02E661ECA03DFE104821DA733A41A04BDA8FABBDF5B967DBE43642D8", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("EntitiesPossiblePresentLinks")]
		public virtual ICollection<IEntity> EntitiesPossiblePresents
		{
			get
			{
				return this.entitiesPossiblePresents;
			}
			
			set
			{
				this.ChangeProperty(ref this.entitiesPossiblePresents, value, nameof(this.EntitiesPossiblePresents));
			}
		}
		
		[SourceProperty("EntitiesPossiblePresents")]
		public virtual Links EntitiesPossiblePresentLinks { get; set; }
		
		#region IsForeignKey is true
		/// <summary>
		/// The NearestMedicalFacility property
		/// </summary>
		private BusinessViewModel nearestMedicalFacility;

		[In8UIPropertyLabel(ResourceName="resource19E3DF8F01B5382CE58258038F16A44F68FC6833969872FA5B0147CFFBD66712", ResourceType=typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName="resource19E3DF8F01B5382CE58258038F16A44F68FC6833969872FA5B0147CFFBD66712", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName="resource19E3DF8F01B5382CE58258038F16A44F68FC6833969872FA5B0147CFFBD66712", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName="resource19E3DF8F01B5382CE58258038F16A44F68FC6833969872FA5B0147CFFBD66712", ResourceType=typeof(Properties.Strings))]
		[Association("SearchWarrantNearestMedicalFacility", null, null, IsForeignKey = true)]
		[Display(Prompt="resource19E3DF8F01B5382CE58258038F16A44F68FC6833969872FA5B0147CFFBD66712", Name="resource19E3DF8F01B5382CE58258038F16A44F68FC6833969872FA5B0147CFFBD66712", ShortName="resource19E3DF8F01B5382CE58258038F16A44F68FC6833969872FA5B0147CFFBD66712", Description="resource19E3DF8F01B5382CE58258038F16A44F68FC6833969872FA5B0147CFFBD66712", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("NearestMedicalFacilityLink")]
		public virtual BusinessViewModel NearestMedicalFacility
		{
			get
			{
				return this.nearestMedicalFacility;
			}
			
			set
			{
				this.ChangeProperty(ref this.nearestMedicalFacility, value, nameof(this.NearestMedicalFacility));
			}
		}
		
		[SourceProperty("NearestMedicalFacility")]
		public virtual Link NearestMedicalFacilityLink { get; set; }
		#endregion
		#region IsForeignKey is true
		/// <summary>
		/// The NearestMedicalFacilityAddress property
		/// </summary>
		private AddressViewModel nearestMedicalFacilityAddress;

		[In8UIPropertyLabel(ResourceName="resource2DCE14DC0F065BD2436EBB71BA0ED09D01B49FBB995DC0FDE97580B218B20849", ResourceType=typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName="resource2DCE14DC0F065BD2436EBB71BA0ED09D01B49FBB995DC0FDE97580B218B20849", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName="resource2DCE14DC0F065BD2436EBB71BA0ED09D01B49FBB995DC0FDE97580B218B20849", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName="resource2DCE14DC0F065BD2436EBB71BA0ED09D01B49FBB995DC0FDE97580B218B20849", ResourceType=typeof(Properties.Strings))]
		[Association("SearchWarrantNearestMedicalFacilityAddress", null, null, IsForeignKey = true)]
		[Display(Prompt="resource2DCE14DC0F065BD2436EBB71BA0ED09D01B49FBB995DC0FDE97580B218B20849", Name="resource2DCE14DC0F065BD2436EBB71BA0ED09D01B49FBB995DC0FDE97580B218B20849", ShortName="resource2DCE14DC0F065BD2436EBB71BA0ED09D01B49FBB995DC0FDE97580B218B20849", Description="resource2DCE14DC0F065BD2436EBB71BA0ED09D01B49FBB995DC0FDE97580B218B20849", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("NearestMedicalFacilityAddressLink")]
		public virtual AddressViewModel NearestMedicalFacilityAddress
		{
			get
			{
				return this.nearestMedicalFacilityAddress;
			}
			
			set
			{
				this.ChangeProperty(ref this.nearestMedicalFacilityAddress, value, nameof(this.NearestMedicalFacilityAddress));
			}
		}
		
		[SourceProperty("NearestMedicalFacilityAddress")]
		public virtual Link NearestMedicalFacilityAddressLink { get; set; }
		#endregion
		#region IsForeignKey is true
		/// <summary>
		/// The SearchWarrant property
		/// </summary>
		private SearchWarrantViewModel searchWarrant;

		[In8UIPropertyLabel(ResourceName="resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C", ResourceType=typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName="resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName="resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName="resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C", ResourceType=typeof(Properties.Strings))]
		[Association("SearchWarrantPlan", null, null, IsForeignKey = true)]
		[Relationship(RelationshipTypeObject1=RelationshipType.Contingent, RelationshipTypeObject2=RelationshipType.Parent, RelationshipTypesLocked=true)]
		[Display(Prompt="resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C", Name="resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C", ShortName="resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C", Description="resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("SearchWarrantLink")]
		public virtual SearchWarrantViewModel SearchWarrant
		{
			get
			{
				return this.searchWarrant;
			}
			
			set
			{
				this.ChangeProperty(ref this.searchWarrant, value, nameof(this.SearchWarrant));
			}
		}
		
		[SourceProperty("SearchWarrant")]
		public virtual Link SearchWarrantLink { get; set; }
		#endregion
		/// <summary>
		/// The SearchWarrantPersons property
		/// </summary>
		private ICollection<SearchWarrantPersonViewModel> searchWarrantPersons;

		[In8UIPropertyLabel(ResourceName="resource24BD0CDAD84FDBB45CD6636288C98B7A86EA2117CB25AC49DA6CA7C8A8E9C87C", ResourceType=typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName="resource24BD0CDAD84FDBB45CD6636288C98B7A86EA2117CB25AC49DA6CA7C8A8E9C87C", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName="resource24BD0CDAD84FDBB45CD6636288C98B7A86EA2117CB25AC49DA6CA7C8A8E9C87C", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName="resource24BD0CDAD84FDBB45CD6636288C98B7A86EA2117CB25AC49DA6CA7C8A8E9C87C", ResourceType=typeof(Properties.Strings))]
		[Association("SearchWarrantPerson", null, null)]
		[Display(Prompt="resource24BD0CDAD84FDBB45CD6636288C98B7A86EA2117CB25AC49DA6CA7C8A8E9C87C", Name="resource24BD0CDAD84FDBB45CD6636288C98B7A86EA2117CB25AC49DA6CA7C8A8E9C87C", ShortName="resource24BD0CDAD84FDBB45CD6636288C98B7A86EA2117CB25AC49DA6CA7C8A8E9C87C", Description="resource24BD0CDAD84FDBB45CD6636288C98B7A86EA2117CB25AC49DA6CA7C8A8E9C87C", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("SearchWarrantPersonLinks")]
		public virtual ICollection<SearchWarrantPersonViewModel> SearchWarrantPersons
		{
			get
			{
				return this.searchWarrantPersons;
			}
			
			set
			{
				this.ChangeProperty(ref this.searchWarrantPersons, value, nameof(this.SearchWarrantPersons));
			}
		}
		
		[SourceProperty("SearchWarrantPersons")]
		public virtual Links SearchWarrantPersonLinks { get; set; }
		
		#region IsForeignKey is true
		/// <summary>
		/// The StagingLocation property
		/// </summary>
		private AddressViewModel stagingLocation;

		[In8UIPropertyLabel(ResourceName="resource759837077FD058F21EBE22A78B7E77AB785793611E10C1C25FBA507DEF9E5DC8", ResourceType=typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName="resource759837077FD058F21EBE22A78B7E77AB785793611E10C1C25FBA507DEF9E5DC8", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName="resource759837077FD058F21EBE22A78B7E77AB785793611E10C1C25FBA507DEF9E5DC8", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName="resource759837077FD058F21EBE22A78B7E77AB785793611E10C1C25FBA507DEF9E5DC8", ResourceType=typeof(Properties.Strings))]
		[Association("SearchWarrantStagingLocation", null, null, IsForeignKey = true)]
		[Display(Prompt="resource759837077FD058F21EBE22A78B7E77AB785793611E10C1C25FBA507DEF9E5DC8", Name="resource759837077FD058F21EBE22A78B7E77AB785793611E10C1C25FBA507DEF9E5DC8", ShortName="resource759837077FD058F21EBE22A78B7E77AB785793611E10C1C25FBA507DEF9E5DC8", Description="resource759837077FD058F21EBE22A78B7E77AB785793611E10C1C25FBA507DEF9E5DC8", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("StagingLocationLink")]
		public virtual AddressViewModel StagingLocation
		{
			get
			{
				return this.stagingLocation;
			}
			
			set
			{
				this.ChangeProperty(ref this.stagingLocation, value, nameof(this.StagingLocation));
			}
		}
		
		[SourceProperty("StagingLocation")]
		public virtual Link StagingLocationLink { get; set; }
		#endregion
		#endregion
		public static SearchWarrantPlanViewModel CreateWithDefaults()
		{
			var newViewModel = new SearchWarrantPlanViewModel();
			
			try
			{
				newViewModel.IsLoading = true;
				
				newViewModel.SetDefaults();
				
				return newViewModel;
			}
			finally
			{
				newViewModel.IsLoading = false;
			}
		}
		
		public override void SetDefaults()
		{
			base.SetDefaults();
			
			this.EntitiesPossiblePresents = new ObservableCollection<IEntity>();
			this.SearchWarrantPersons = new ObservableCollection<SearchWarrantPersonViewModel>();
			this.ExecutionTime = FuzzyDateTimeOffset.CreateWithDefaults();
			this.ExecutionTime.DateQualifier = FuzzyDateTimeOffsetQualifier.Unknown;
			this.StagingTime = FuzzyDateTimeOffset.CreateWithDefaults();
			this.StagingTime.DateQualifier = FuzzyDateTimeOffsetQualifier.Unknown;
		}
		
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);

			switch (propertyName)
			{
				case nameof(this.ExecutionTime):
				this.RaisePropertyChanged(nameof(this.DisplayDescription));
				break;
				case nameof(this.Objective):
				this.RaisePropertyChanged(nameof(this.DetailDescription));
				break;
				case nameof(this.StagingTime):
				this.RaisePropertyChanged(nameof(this.TimelineFuzzyDateTimeOffset));
				break;
			}
		}
	}
}
