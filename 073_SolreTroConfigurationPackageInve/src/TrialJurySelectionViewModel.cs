using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows;
using System.ComponentModel;

using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;


///<summary>
/// The domain namespace.
///</summary>

///<summary>
/// The 'ConfigurationPackage' domain subject namespace.
///</summary>

///<summary>
/// The 'Investigation' domain module namespace.
///</summary>
namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
#region TrialJurySelectionViewModel Class

/// <summary>
/// Presentation representation of the TrialJurySelection.
/// </summary>
	[SearchCategory(CategoryName = "Court Activity")]
	[In8UIClassDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource67DA167EFA74E162F7BD8435E66A73D86AB2EAD523E27042DDEAAC84B4FF49CF))]
	[In8UISingularName(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource67DA167EFA74E162F7BD8435E66A73D86AB2EAD523E27042DDEAAC84B4FF49CF))]
	[In8UIPluralName(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource4914A780441D6C143A820B59F9A769C8DE8E7E93DF4EBB16CE1498A54EAEC235))]
	[In8UIClassCanvasObject(ShowOnCanvas = true)]
	[In8UIUserCreate(CanUserCreate = true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
	public class TrialJurySelectionViewModel : ViewModelBase, Project.IUserCreatable, IKeyedObjectBase
	{
		private int numberofPeremptoryChallenges;

		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceC12F357991889FADDEA0D5532C7A3E8B9CD1B00BDD78FE92771E6190BC441CEA))]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceC12F357991889FADDEA0D5532C7A3E8B9CD1B00BDD78FE92771E6190BC441CEA))]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceF93BEEF240C73FF1015C9FD407187E3EBB3F10E648C68B3F505609FFF9A26768))]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource5211C3C1DBAB44CE12D6961AAB6020491A4066BA53EE565DD363220DAC898935))]
		[System.ComponentModel.DataAnnotations.Display( Name = nameof(Strings.resourceC12F357991889FADDEA0D5532C7A3E8B9CD1B00BDD78FE92771E6190BC441CEA), ShortName = nameof(Strings.resourceC12F357991889FADDEA0D5532C7A3E8B9CD1B00BDD78FE92771E6190BC441CEA), Description = nameof(Strings.resourceF93BEEF240C73FF1015C9FD407187E3EBB3F10E648C68B3F505609FFF9A26768), Prompt = nameof(Strings.resource5211C3C1DBAB44CE12D6961AAB6020491A4066BA53EE565DD363220DAC898935), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[System.ComponentModel.Browsable(false)]
		[In8UIColumnPosition(1)]
		[In8UISequence(SequenceType = UISequenceType.All, Sequence = 1)]
		public virtual int NumberofPeremptoryChallenges
		{
			get
			{
				return this.numberofPeremptoryChallenges;
			}
			set
			{
				this.ChangeProperty(ref this.numberofPeremptoryChallenges, value, nameof(this.NumberofPeremptoryChallenges));
			}
		}

		[DependentProperty(nameof(NumberofPeremptoryChallenges))]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468))]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468))]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E))]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0))]
		[System.ComponentModel.DataAnnotations.Display( Name = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ShortName = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), Description = nameof(Strings.resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E), Prompt = nameof(Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.MergableProperty(true)]
		[In8UICasing(CasingType = StringCasingType.Default)]
		[System.ComponentModel.ReadOnly(true)]
		public override string DisplayDescription
		{
			get
			{
				return Strings.resource94B8D29D33194D6E27E7FE2563728B04895D4095CCA41D14F24F6AE87331B6E0 + ": " + this.NumberofPeremptoryChallenges.ToString();
			}
		}


		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF))]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF))]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132))]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27))]
		[System.ComponentModel.DataAnnotations.Display( Name = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ShortName = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), Description = nameof(Strings.resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132), Prompt = nameof(Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.MergableProperty(true)]
		[In8UICasing(CasingType = StringCasingType.Default)]
		[System.ComponentModel.ReadOnly(true)]
		public override string DetailDescription
		{
			get
			{
				return string.Empty;
			}
		}

		private TrialJuryViewModel trialJury;

		[Association("TrialJurySelection", null, null, IsForeignKey = true)]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource3A72C033659430AF5A2696FF2D8EF935CB39DE407002FA17CF345CDAA9A1560E))]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource3A72C033659430AF5A2696FF2D8EF935CB39DE407002FA17CF345CDAA9A1560E))]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource3A72C033659430AF5A2696FF2D8EF935CB39DE407002FA17CF345CDAA9A1560E))]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource3A72C033659430AF5A2696FF2D8EF935CB39DE407002FA17CF345CDAA9A1560E))]
		[System.ComponentModel.DataAnnotations.Display( Name = nameof(Strings.resource3A72C033659430AF5A2696FF2D8EF935CB39DE407002FA17CF345CDAA9A1560E), ShortName = nameof(Strings.resource3A72C033659430AF5A2696FF2D8EF935CB39DE407002FA17CF345CDAA9A1560E), Description = nameof(Strings.resource3A72C033659430AF5A2696FF2D8EF935CB39DE407002FA17CF345CDAA9A1560E), Prompt = nameof(Strings.resource3A72C033659430AF5A2696FF2D8EF935CB39DE407002FA17CF345CDAA9A1560E), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[System.ComponentModel.Browsable(false)]
		[LinkProperty(nameof(TrialJuryLink))]
		public virtual TrialJuryViewModel TrialJury
		{
			get
			{
				return this.trialJury;
			}
			set
			{
				this.ChangeProperty(ref this.trialJury, value, nameof(this.TrialJury));
			}
		}

	/// <summary>
	/// Gets or sets the link to the <see cref="TrialJury"/> object.
	/// </summary>
		[SourceProperty(nameof(TrialJury))]
		public virtual Link TrialJuryLink
		{
			get;
			set;
		}

		private ICollection<CourtActivityAttachmentViewModel> courtActivityAttachments;


		[Association("CourtActivityAttachment", null, null)]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D))]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D))]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D))]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D))]
		[System.ComponentModel.DataAnnotations.Display( Name = nameof(Strings.resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D), ShortName = nameof(Strings.resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D), Description = nameof(Strings.resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D), Prompt = nameof(Strings.resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[System.ComponentModel.Browsable(false)]
		[LinkProperty(nameof(CourtActivityAttachmentLinks))]
		public virtual ICollection<CourtActivityAttachmentViewModel> CourtActivityAttachments
		{
			get
			{
				return this.courtActivityAttachments;
			}
			set
			{
				this.ChangeProperty(ref this.courtActivityAttachments, value, nameof(this.CourtActivityAttachments));
			}
		}

	/// <summary>
	/// Gets or sets the link to the <see cref="CourtActivityAttachments"/> object.
	/// </summary>
		[SourceProperty(nameof(CourtActivityAttachments))]
		public virtual Links CourtActivityAttachmentLinks
		{
			get;
			set;
		}

		private ICollection<JurorViewModel> jurorPools;


		[Association("JurorPool", null, null)]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceC1F48DC51850F3A3BAFFDBE0DD1A20FF3122BBFD211465B66604DBE3FE9D63A4))]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceC1F48DC51850F3A3BAFFDBE0DD1A20FF3122BBFD211465B66604DBE3FE9D63A4))]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceC1F48DC51850F3A3BAFFDBE0DD1A20FF3122BBFD211465B66604DBE3FE9D63A4))]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceC1F48DC51850F3A3BAFFDBE0DD1A20FF3122BBFD211465B66604DBE3FE9D63A4))]
		[System.ComponentModel.DataAnnotations.Display( Name = nameof(Strings.resourceC1F48DC51850F3A3BAFFDBE0DD1A20FF3122BBFD211465B66604DBE3FE9D63A4), ShortName = nameof(Strings.resourceC1F48DC51850F3A3BAFFDBE0DD1A20FF3122BBFD211465B66604DBE3FE9D63A4), Description = nameof(Strings.resourceC1F48DC51850F3A3BAFFDBE0DD1A20FF3122BBFD211465B66604DBE3FE9D63A4), Prompt = nameof(Strings.resourceC1F48DC51850F3A3BAFFDBE0DD1A20FF3122BBFD211465B66604DBE3FE9D63A4), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[System.ComponentModel.Browsable(false)]
		[LinkProperty(nameof(JurorPoolLinks))]
		public virtual ICollection<JurorViewModel> JurorPools
		{
			get
			{
				return this.jurorPools;
			}
			set
			{
				this.ChangeProperty(ref this.jurorPools, value, nameof(this.JurorPools));
			}
		}

	/// <summary>
	/// Gets or sets the link to the <see cref="JurorPools"/> object.
	/// </summary>
		[SourceProperty(nameof(JurorPools))]
		public virtual Links JurorPoolLinks
		{
			get;
			set;
		}

		private ICollection<TrialJuryQuestionnaireViewModel> trialJuryQuestionnaires;


		[Association("TrialJuryQuestionnaire", null, null)]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource7CA7CD4EA22982C6536612FABED1070C1317BFF560C09692C64714130268CBDA))]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource7CA7CD4EA22982C6536612FABED1070C1317BFF560C09692C64714130268CBDA))]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource7CA7CD4EA22982C6536612FABED1070C1317BFF560C09692C64714130268CBDA))]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource7CA7CD4EA22982C6536612FABED1070C1317BFF560C09692C64714130268CBDA))]
		[System.ComponentModel.DataAnnotations.Display( Name = nameof(Strings.resource7CA7CD4EA22982C6536612FABED1070C1317BFF560C09692C64714130268CBDA), ShortName = nameof(Strings.resource7CA7CD4EA22982C6536612FABED1070C1317BFF560C09692C64714130268CBDA), Description = nameof(Strings.resource7CA7CD4EA22982C6536612FABED1070C1317BFF560C09692C64714130268CBDA), Prompt = nameof(Strings.resource7CA7CD4EA22982C6536612FABED1070C1317BFF560C09692C64714130268CBDA), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[System.ComponentModel.Browsable(false)]
		[LinkProperty(nameof(TrialJuryQuestionnaireLinks))]
		public virtual ICollection<TrialJuryQuestionnaireViewModel> TrialJuryQuestionnaires
		{
			get
			{
				return this.trialJuryQuestionnaires;
			}
			set
			{
				this.ChangeProperty(ref this.trialJuryQuestionnaires, value, nameof(this.TrialJuryQuestionnaires));
			}
		}

	/// <summary>
	/// Gets or sets the link to the <see cref="TrialJuryQuestionnaires"/> object.
	/// </summary>
		[SourceProperty(nameof(TrialJuryQuestionnaires))]
		public virtual Links TrialJuryQuestionnaireLinks
		{
			get;
			set;
		}

	/// <summary>
	/// Initial support for the Create pattern.
	/// </summary>
	public static TrialJurySelectionViewModel CreateWithDefaults()  
	{
		TrialJurySelectionViewModel result = new TrialJurySelectionViewModel();
		try
		{
			result.IsLoading = true;
			
			result.SetDefaults();
			return result;
		}
		finally
		{
			result.IsLoading = false;
		}
	}

	/// <summary>
	/// Sets the default values for this instance.
	/// </summary>
		public override void SetDefaults()
		{
			base.SetDefaults();
			this.CourtActivityAttachments = new ObservableCollection<CourtActivityAttachmentViewModel>();
			this.JurorPools = new ObservableCollection<JurorViewModel>();
			this.TrialJuryQuestionnaires = new ObservableCollection<TrialJuryQuestionnaireViewModel>();
		}

	protected override void OnPropertyChanged(string propertyName)
	{
		base.OnPropertyChanged(propertyName);

		switch (propertyName)
		{
			case "NumberofPeremptoryChallenges":
				RaisePropertyChanged(nameof(DisplayDescription));
				break;
		}
	}
}

#endregion

}
