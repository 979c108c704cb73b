using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using SolreTro.Platform.ViewModel;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    /// <summary>
    /// Determines type of Court Activity
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0"), SearchCategory(CategoryName = "Court Activity"), In8UIClassDescription(ResourceName = nameof(Strings.resourceCAA8B08312A4445C54E97222F81908D665148A0043A05CF12FD45193C34167DF), ResourceType = typeof(Strings)), In8UISingularName(ResourceName = nameof(Strings.resourceCAA8B08312A4445C54E97222F81908D665148A0043A05CF12FD45193C34167DF), ResourceType = typeof(Strings)), In8UIPluralName(ResourceName = nameof(Strings.resource83BC706B3EE2E69D5174FA7A4A32C4894098907D711040A13CDBF117C2C94F64), ResourceType = typeof(Strings)), MetadataListSettings(CanAdd = false, CanUpdate = false, CanDelete = false), In8UIClassCanvasObject(ShowOnCanvas = true)]
    public class CourtActivityTypeViewModel : MetadataItemViewModel
    {
        private string description;
        /// <summary>
        /// Metadata Type name/descriptor
        /// </summary>
        [In8UIRequired(), Required(), In8UIStringLengthValidation(250), StringLength(250), SpellCheck(), In8UIPropertyLabel(ResourceName = nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), ResourceType = typeof(Strings)), In8UIColumnLabel(ResourceName = nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), ResourceType = typeof(Strings)), In8UIPropertyDescription(ResourceName = nameof(Strings.resource729ACF0DEC10320598ADEB67F7AC0AE37C752BE2BB4B50FE7E25857B21B331D8), ResourceType = typeof(Strings)), In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120), ResourceType = typeof(Strings)), Display(Name = nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), ShortName = nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), Description = nameof(Strings.resource729ACF0DEC10320598ADEB67F7AC0AE37C752BE2BB4B50FE7E25857B21B331D8), Prompt = nameof(Strings.resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings)), In8UIVisible(), Browsable(false), MergableProperty(true), In8UIColumnPosition(1), In8UISequence(SequenceType = Annotations.Attributes.UISequenceType.Range, Sequence = 1), In8UICasing(CasingType = Annotations.Attributes.StringCasingType.None)]
        public override string Description
        {
            get { return description; }
            set { ChangeProperty(ref description, value); }
        }

        /// <summary>
        /// I.V. DisplayDescription - Determines how items appears when displayed
        /// </summary>
        [DependentProperty("Description"), In8UIPropertyLabel(ResourceName = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ResourceType = typeof(Strings)), In8UIColumnLabel(ResourceName = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ResourceType = typeof(Strings)), In8UIPropertyDescription(ResourceName = nameof(Strings.resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E), ResourceType = typeof(Strings)), In8UIPropertyWatermark(ResourceName = nameof(Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0), ResourceType = typeof(Strings)), Display(Name = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ShortName = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), Description = nameof(Strings.resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E), Prompt = nameof(Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings)), In8UIVisible(), Browsable(false), MergableProperty(true), In8UICasing(CasingType = Annotations.Attributes.StringCasingType.None), ReadOnly(true)]
        public override string DisplayDescription => Description;


        /// <summary>
        /// I.V. DetailDescription - Determines the detailed information of an item and appears like serial numbers or remarks
        /// </summary>
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ResourceType = typeof(Strings)), In8UIColumnLabel(ResourceName = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ResourceType = typeof(Strings)), In8UIPropertyDescription(ResourceName = nameof(Strings.resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132), ResourceType = typeof(Strings)), In8UIPropertyWatermark(ResourceName = nameof(Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27), ResourceType = typeof(Strings)), Display(Name = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ShortName = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), Description = nameof(Strings.resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132), Prompt = nameof(Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings)), In8UIVisible(), Browsable(false), MergableProperty(true), In8UICasing(CasingType = Annotations.Attributes.StringCasingType.None), ReadOnly(true)]
        public override string DetailDescription
        {
            get
            {
                return String.Empty;

            }

        }

        #region Associations

        /// <summary>
        /// Collection of ChargedEntityDecision items.
        /// </summary>
        [Association("ChargedEntityDecision"), In8UIPropertyLabel(ResourceName = nameof(Strings.resource5914FFD9D96822C22BB14255C2C47DECC6F9DE616F27B6A5563EF7D606F8AA85), ResourceType = typeof(Strings)), In8UIColumnLabel(ResourceName = nameof(Strings.resource5914FFD9D96822C22BB14255C2C47DECC6F9DE616F27B6A5563EF7D606F8AA85), ResourceType = typeof(Strings)), In8UIPropertyDescription(ResourceName = nameof(Strings.resource5914FFD9D96822C22BB14255C2C47DECC6F9DE616F27B6A5563EF7D606F8AA85), ResourceType = typeof(Strings)), In8UIPropertyWatermark(ResourceName = nameof(Strings.resource5914FFD9D96822C22BB14255C2C47DECC6F9DE616F27B6A5563EF7D606F8AA85), ResourceType = typeof(Strings)), Display(Name = nameof(Strings.resource5914FFD9D96822C22BB14255C2C47DECC6F9DE616F27B6A5563EF7D606F8AA85), ShortName = nameof(Strings.resource5914FFD9D96822C22BB14255C2C47DECC6F9DE616F27B6A5563EF7D606F8AA85), Description = nameof(Strings.resource5914FFD9D96822C22BB14255C2C47DECC6F9DE616F27B6A5563EF7D606F8AA85), Prompt = nameof(Strings.resource5914FFD9D96822C22BB14255C2C47DECC6F9DE616F27B6A5563EF7D606F8AA85), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings)), In8UIVisible(), Browsable(false), LinkProperty("ChargedEntityDecisionLinks")]
		public virtual ICollection<ChargedEntityDecisionViewModel> ChargedEntityDecisions
		{
			get { return chargedEntityDecisions; }
			set { ChangeProperty(ref chargedEntityDecisions, value); }
		}
        private ICollection<ChargedEntityDecisionViewModel> chargedEntityDecisions;

        /// <summary>
        /// Link meta data for ChargedEntityDecisions.
        /// </summary>
        [SourceProperty("ChargedEntityDecisions")]
		public virtual Links ChargedEntityDecisionLinks { get; set; }


        /// <summary>
        /// Collection of ChargedViolationStatusType items.
        /// </summary>
        [Association("ChargedViolationStatusType"), In8UIPropertyLabel(ResourceName = nameof(Strings.resource1B986E4ECA33B79103147CF06B6AAF88E79069B807500BBBA3939E21EFDFFE60), ResourceType = typeof(Strings)), In8UIColumnLabel(ResourceName = nameof(Strings.resource1B986E4ECA33B79103147CF06B6AAF88E79069B807500BBBA3939E21EFDFFE60), ResourceType = typeof(Strings)), In8UIPropertyDescription(ResourceName = nameof(Strings.resource1B986E4ECA33B79103147CF06B6AAF88E79069B807500BBBA3939E21EFDFFE60), ResourceType = typeof(Strings)), In8UIPropertyWatermark(ResourceName = nameof(Strings.resource1B986E4ECA33B79103147CF06B6AAF88E79069B807500BBBA3939E21EFDFFE60), ResourceType = typeof(Strings)), Display(Name = nameof(Strings.resource1B986E4ECA33B79103147CF06B6AAF88E79069B807500BBBA3939E21EFDFFE60), ShortName = nameof(Strings.resource1B986E4ECA33B79103147CF06B6AAF88E79069B807500BBBA3939E21EFDFFE60), Description = nameof(Strings.resource1B986E4ECA33B79103147CF06B6AAF88E79069B807500BBBA3939E21EFDFFE60), Prompt = nameof(Strings.resource1B986E4ECA33B79103147CF06B6AAF88E79069B807500BBBA3939E21EFDFFE60), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings)), In8UIVisible(), Browsable(false), LinkProperty("ChargedViolationStatusTypeLinks")]
		public virtual ICollection<ChargedViolationStatusTypeViewModel> ChargedViolationStatusTypes
		{
			get { return chargedViolationStatusTypes; }
			set { ChangeProperty(ref chargedViolationStatusTypes, value); }
		}
        private ICollection<ChargedViolationStatusTypeViewModel> chargedViolationStatusTypes;

        /// <summary>
        /// Link meta data for ChargedViolationStatusTypes.
        /// </summary>
        [SourceProperty("ChargedViolationStatusTypes")]
		public virtual Links ChargedViolationStatusTypeLinks { get; set; }


        /// <summary>
        /// Collection of CourtActivity items.
        /// </summary>
        [Association("CourtActivity"), In8UIPropertyLabel(ResourceName = nameof(Strings.resource2808CE231510735D88CADDE3549542882AAC5C706EE9CA5280D35FA9F1FFB275), ResourceType = typeof(Strings)), In8UIColumnLabel(ResourceName = nameof(Strings.resource2808CE231510735D88CADDE3549542882AAC5C706EE9CA5280D35FA9F1FFB275), ResourceType = typeof(Strings)), In8UIPropertyDescription(ResourceName = nameof(Strings.resource2808CE231510735D88CADDE3549542882AAC5C706EE9CA5280D35FA9F1FFB275), ResourceType = typeof(Strings)), In8UIPropertyWatermark(ResourceName = nameof(Strings.resource2808CE231510735D88CADDE3549542882AAC5C706EE9CA5280D35FA9F1FFB275), ResourceType = typeof(Strings)), Display(Name = nameof(Strings.resource2808CE231510735D88CADDE3549542882AAC5C706EE9CA5280D35FA9F1FFB275), ShortName = nameof(Strings.resource2808CE231510735D88CADDE3549542882AAC5C706EE9CA5280D35FA9F1FFB275), Description = nameof(Strings.resource2808CE231510735D88CADDE3549542882AAC5C706EE9CA5280D35FA9F1FFB275), Prompt = nameof(Strings.resource2808CE231510735D88CADDE3549542882AAC5C706EE9CA5280D35FA9F1FFB275), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings)), In8UIVisible(), Browsable(false), LinkProperty("CourtActivityLinks")]
		public virtual ICollection<CourtActivityViewModel> CourtActivities
		{
			get { return courtActivities; }
			set { ChangeProperty(ref courtActivities, value); }
		}
        private ICollection<CourtActivityViewModel> courtActivities;

        /// <summary>
        /// Link meta data for CourtActivities.
        /// </summary>
        [SourceProperty("CourtActivities")]
		public virtual Links CourtActivityLinks { get; set; }


        /// <summary>
        /// Collection of CourtDecision items.
        /// </summary>
        [Association("CourtDecision"), In8UIPropertyLabel(ResourceName = nameof(Strings.resource78FB6382E3B694A8E9CF760D16089E598550C3EE097317B8F28B16FAF944601F), ResourceType = typeof(Strings)), In8UIColumnLabel(ResourceName = nameof(Strings.resource78FB6382E3B694A8E9CF760D16089E598550C3EE097317B8F28B16FAF944601F), ResourceType = typeof(Strings)), In8UIPropertyDescription(ResourceName = nameof(Strings.resource78FB6382E3B694A8E9CF760D16089E598550C3EE097317B8F28B16FAF944601F), ResourceType = typeof(Strings)), In8UIPropertyWatermark(ResourceName = nameof(Strings.resource78FB6382E3B694A8E9CF760D16089E598550C3EE097317B8F28B16FAF944601F), ResourceType = typeof(Strings)), Display(Name = nameof(Strings.resource78FB6382E3B694A8E9CF760D16089E598550C3EE097317B8F28B16FAF944601F), ShortName = nameof(Strings.resource78FB6382E3B694A8E9CF760D16089E598550C3EE097317B8F28B16FAF944601F), Description = nameof(Strings.resource78FB6382E3B694A8E9CF760D16089E598550C3EE097317B8F28B16FAF944601F), Prompt = nameof(Strings.resource78FB6382E3B694A8E9CF760D16089E598550C3EE097317B8F28B16FAF944601F), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings)), In8UIVisible(), Browsable(false), LinkProperty("CourtDecisionLinks")]
		public virtual ICollection<CourtDecisionViewModel> CourtDecisions
		{
			get { return courtDecisions; }
			set { ChangeProperty(ref courtDecisions, value); }
		}
        private ICollection<CourtDecisionViewModel> courtDecisions;

        /// <summary>
        /// Link meta data for CourtDecisions.
        /// </summary>
        [SourceProperty("CourtDecisions")]
        public virtual Links CourtDecisionLinks { get; set; }

        #endregion




        /// <summary>
        /// Instantiates a new instance of the ViewModel with default values.
        /// </summary>
        /// <returns>Initialized instance of the ViewModel.</returns>
        public static CourtActivityTypeViewModel CreateWithDefaults()
        {
            CourtActivityTypeViewModel viewModel = new CourtActivityTypeViewModel();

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

        /// <summary>
        /// Sets the ViewModel defaults.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
	        ChargedEntityDecisions = new ObservableCollection<ChargedEntityDecisionViewModel>();
	        ChargedViolationStatusTypes = new ObservableCollection<ChargedViolationStatusTypeViewModel>();
	        CourtActivities = new ObservableCollection<CourtActivityViewModel>();
	        CourtDecisions = new ObservableCollection<CourtDecisionViewModel>();
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == nameof(Description))
            {
                RaisePropertyChanged(nameof(DisplayDescription));
            }
        }
    }
}
