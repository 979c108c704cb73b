using System.Collections;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Financials.ViewModel;
using SolreTro.Platform.ViewModel;
using SolreTro.Project;
using SolreTro.Project.ViewModel;
using SolreTro.UserActivity.ViewModel;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
using FuzzyDateTimeOffset = SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset;
namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    /// <summary>
    /// Court Activity
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [
    SearchCategory(CategoryName = "Court Activity"),
    In8UIClassDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource68B0E4DDECACB36F7CE0D677DFE4185BD5ECCB99DBB202F14EAF2D7B4B4ECA86)),
    In8UISingularName(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource68B0E4DDECACB36F7CE0D677DFE4185BD5ECCB99DBB202F14EAF2D7B4B4ECA86)),
    In8UIPluralName(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceF85BBE70271E69216A77F79173CF4965A2C5C5F69F06623E6C875A1533031C18)),
    In8UIClassCanvasObject(ShowOnCanvas = true),
    In8UIUserCreate(CanUserCreate = true)
    ]
    public class CourtActivityViewModel : ViewModelBase, IUserCreatable, IKeyedObjectBase
    {
        private global::SolreTro.DataTypes.IFuzzyDateTimeOffset scheduledDateStart;
        private global::SolreTro.DataTypes.IFuzzyDateTimeOffset scheduledDateEnd;
        private global::SolreTro.DataTypes.IFuzzyDateTimeOffset dateOccurredStart;
        private global::SolreTro.DataTypes.IFuzzyDateTimeOffset dateOccurredEnd;
        private ICollection<CourtActivityParticipantViewModel> courtActivityParticipants;
        private CourtActivityTypeViewModel courtActivityType;
        private CourtDecisionViewModel courtDecision;
        private CourtVenueViewModel courtVenue;

        /// <summary>
        /// Scheduled Date (Start)
        /// </summary>
        [
        Required, In8UIRequired, EagerLoad,
        In8UIVisible, Browsable(false), In8UIColumnPosition(1), In8UIEditor("Obnonor.UIModule.FuzzyDateEditor"), In8UIEditorParameter("ShouldAllowTime", "true"), In8UIEditorParameter("ShowUnknownDateQualifiers", "true"),
        In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource733279AD75B4AD9EBAC22DA631DC3F0AF8122EE8A45EC01D4B305E7B861E565C)),
        In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource733279AD75B4AD9EBAC22DA631DC3F0AF8122EE8A45EC01D4B305E7B861E565C)),
        In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource7DFF5225C0672A02EDD306377DED021466E196E66E0B1CA0EE63B5420757EBA4)),
        In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource791FE15110DFE42E2DA277B58F58B6E6B053F22F43EBB64B2C50E3798BF6CC0D)),
        In8UISequence(SequenceType = UISequenceType.Manual, Sequence = 1), Display(Name = nameof(Strings.resource733279AD75B4AD9EBAC22DA631DC3F0AF8122EE8A45EC01D4B305E7B861E565C), ShortName = nameof(Strings.resource733279AD75B4AD9EBAC22DA631DC3F0AF8122EE8A45EC01D4B305E7B861E565C), Description = nameof(Strings.resource7DFF5225C0672A02EDD306377DED021466E196E66E0B1CA0EE63B5420757EBA4), Prompt = nameof(Strings.resource791FE15110DFE42E2DA277B58F58B6E6B053F22F43EBB64B2C50E3798BF6CC0D), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings)),
        In8UINestedValidation
        ]
        public virtual IFuzzyDateTimeOffset ScheduledDateStart
        {
            get => scheduledDateStart;
            set => ChangeProperty(ref scheduledDateStart, value);
        }

        /// <summary>
        /// Scheduled Date (End)
        /// </summary>
        [
        Required, In8UIRequired, EagerLoad,
        In8UIVisible, Browsable(false), In8UIColumnPosition(1), In8UIEditor("Obnonor.UIModule.FuzzyDateEditor"), In8UIEditorParameter("ShouldAllowTime", "true"), In8UIEditorParameter("ShowUnknownDateQualifiers", "true"),
        In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource03DC108B361868772A3D00D3F91F3E59EADA1B31B098BE31CC81455AAA71FA83)),
        In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource03DC108B361868772A3D00D3F91F3E59EADA1B31B098BE31CC81455AAA71FA83)),
        In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource6D62C8F0A0165AA55DE78AA95E208262422A6AE6ED427A7C7D2E718D1AB4FB2E)),
        In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource243FE3A0CCBDB057F3979ED67264BD14F4DDEB6A7D55572A31094B7D0ABC144F)),
        In8UISequence(SequenceType = UISequenceType.Manual, Sequence = 2), Display(Name = nameof(Strings.resource03DC108B361868772A3D00D3F91F3E59EADA1B31B098BE31CC81455AAA71FA83), ShortName = nameof(Strings.resource03DC108B361868772A3D00D3F91F3E59EADA1B31B098BE31CC81455AAA71FA83), Description = nameof(Strings.resource6D62C8F0A0165AA55DE78AA95E208262422A6AE6ED427A7C7D2E718D1AB4FB2E), Prompt = nameof(Strings.resource243FE3A0CCBDB057F3979ED67264BD14F4DDEB6A7D55572A31094B7D0ABC144F), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings)),
        In8UINestedValidation
        ]
        public virtual IFuzzyDateTimeOffset ScheduledDateEnd
        {
            get => scheduledDateEnd;
            set => ChangeProperty(ref scheduledDateEnd, value);
        }

        /// <summary>
        /// Activity Date (Start)
        /// </summary>
        [
        EagerLoad,
        In8UIVisible, Browsable(false), In8UIColumnPosition(2), In8UIEditor("Obnonor.UIModule.FuzzyDateEditor"), In8UIEditorParameter("ShouldAllowTime", "true"), In8UIEditorParameter("ShowUnknownDateQualifiers", "true"),
        In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceDD194DDA78DFD03F485CCD5B61D3BF2340739C765ADD4D35A9EAF3E1FE44DB8E)),
        In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceDD194DDA78DFD03F485CCD5B61D3BF2340739C765ADD4D35A9EAF3E1FE44DB8E)),
        In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceC18FC51A2A58860C8F09D9B499AF6F65DEA655640CBF2413C89F47EB08C9FE9D)),
        In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource1D82F61B5FF6BDCAA7C6DF6C3780E4B0FBF9086586D53B1904DFD2624F973459)),
        In8UISequence(SequenceType = UISequenceType.Manual, Sequence = 3), Display(Name = nameof(Strings.resourceDD194DDA78DFD03F485CCD5B61D3BF2340739C765ADD4D35A9EAF3E1FE44DB8E), ShortName = nameof(Strings.resourceDD194DDA78DFD03F485CCD5B61D3BF2340739C765ADD4D35A9EAF3E1FE44DB8E), Description = nameof(Strings.resourceC18FC51A2A58860C8F09D9B499AF6F65DEA655640CBF2413C89F47EB08C9FE9D), Prompt = nameof(Strings.resource1D82F61B5FF6BDCAA7C6DF6C3780E4B0FBF9086586D53B1904DFD2624F973459), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings)),
        In8UINestedValidation
        ]
        public virtual IFuzzyDateTimeOffset DateOccurredStart
        {
            get => dateOccurredStart;
            set => ChangeProperty(ref dateOccurredStart, value);
        }

        /// <summary>
        /// Date occurred
        /// </summary>
        /// <remarks>
        /// Navigation-only property. This is directly mapped back to the DateOccurredStart property.
        /// </remarks>
        [
        DependentProperty(nameof(DateOccurredStart)),
        MergableProperty(true), In8DoNotPersist, In8UIVisible, Browsable(false), NotMapped, ReadOnly(true),
        In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E)),
        In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E)),
        In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource2B65A540967AD61C85C3A7252ACB5DDDC3A09610D607A9FF07D2BC4B550B63C9)),
        In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E)),
        Display(Name = nameof(Strings.resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E), ShortName = nameof(Strings.resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E), Description = nameof(Strings.resource2B65A540967AD61C85C3A7252ACB5DDDC3A09610D607A9FF07D2BC4B550B63C9), Prompt = nameof(Strings.resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))
        ]
        public override IFuzzyDateTimeOffset TimelineFuzzyDateTimeOffset => DateOccurredStart;

        /// <summary>
        /// Activity Date (End)
        /// </summary>
        [
        EagerLoad,
        In8UIVisible, Browsable(false), In8UIColumnPosition(2), In8UIEditor("Obnonor.UIModule.FuzzyDateEditor"), In8UIEditorParameter("ShouldAllowTime", "true"), In8UIEditorParameter("ShowUnknownDateQualifiers", "true"),
        In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceA11AD8BB3DB197055164F7CE4F87078D40D04A3A6062A16386246E8D48A26385)),
        In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceA11AD8BB3DB197055164F7CE4F87078D40D04A3A6062A16386246E8D48A26385)),
        In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource7A255A18BA6C0F59265806689811DCCBAF15CD5B5FDABF617D10CD657681066D)),
        In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource76C496E87B7FA752AF9110ACFAE8E5C11243C2BE3752F277516CD54F18DD5DD1)),
        In8UISequence(SequenceType = UISequenceType.Manual, Sequence = 4), Display(Name = nameof(Strings.resourceA11AD8BB3DB197055164F7CE4F87078D40D04A3A6062A16386246E8D48A26385), ShortName = nameof(Strings.resourceA11AD8BB3DB197055164F7CE4F87078D40D04A3A6062A16386246E8D48A26385), Description = nameof(Strings.resource7A255A18BA6C0F59265806689811DCCBAF15CD5B5FDABF617D10CD657681066D), Prompt = nameof(Strings.resource76C496E87B7FA752AF9110ACFAE8E5C11243C2BE3752F277516CD54F18DD5DD1), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings)),
        In8UINestedValidation
        ]
        public virtual IFuzzyDateTimeOffset DateOccurredEnd
        {
            get => dateOccurredEnd;
            set => ChangeProperty(ref dateOccurredEnd, value);
        }

        /// <summary>
        /// Description
        /// </summary>
        /// <remarks>
        /// Navigation-only property. This is not persisted in the database, and serves as a read-only source for other UI operations.
        /// </remarks>
        [
        DependentProperty(nameof(ScheduledDateStart)),
        MergableProperty(true), In8UICasing(CasingType = StringCasingType.Normal), In8UIVisible, Browsable(false), ReadOnly(true),
        In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468)),
        In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468)),
        In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E)),
        In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0)),
        Display(Name = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ShortName = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), Prompt = nameof(Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0), Description = nameof(Strings.resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))
        ]
        public override string DisplayDescription => ScheduledDateStart?.ToString() ?? Strings.resource8290035D4CF4B73639357A7251E0192EBE5B5242A6A3E3148F764C10E73291B2;

        /// <summary>
        /// Details
        /// </summary>
        /// <remarks>
        /// Navigation-only property. This is not persisted in the database, and serves as a read-only source for other UI operations.
        /// </remarks>
        [
        MergableProperty(true), In8UICasing(CasingType = StringCasingType.Normal), In8UIVisible, Browsable(false), ReadOnly(true),
        In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF)),
        In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF)),
        In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132)),
        In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27)),
        Display(Name = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ShortName = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), Prompt = nameof(Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27), Description = nameof(Strings.resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))
        ]
        public override string DetailDescription => string.Empty;

        /// <summary>
        /// Participants
        /// </summary>
        [
        Association("CourtActivityParticipant", null, null), LinkProperty("CourtActivityParticipantLinks"),
        In8UIVisible, Browsable(false),
        In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource257E0D963021FA276ADECBF58ED1C83DA20B2EC0263635D920B172CBF584E6C2)),
        In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource257E0D963021FA276ADECBF58ED1C83DA20B2EC0263635D920B172CBF584E6C2)),
        In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource257E0D963021FA276ADECBF58ED1C83DA20B2EC0263635D920B172CBF584E6C2)),
        In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource257E0D963021FA276ADECBF58ED1C83DA20B2EC0263635D920B172CBF584E6C2)),
        Display(Name = nameof(Strings.resource257E0D963021FA276ADECBF58ED1C83DA20B2EC0263635D920B172CBF584E6C2), ShortName = nameof(Strings.resource257E0D963021FA276ADECBF58ED1C83DA20B2EC0263635D920B172CBF584E6C2), Description = nameof(Strings.resource257E0D963021FA276ADECBF58ED1C83DA20B2EC0263635D920B172CBF584E6C2), Prompt = nameof(Strings.resource257E0D963021FA276ADECBF58ED1C83DA20B2EC0263635D920B172CBF584E6C2), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))
        ]
        public virtual ICollection<CourtActivityParticipantViewModel> CourtActivityParticipants { get => courtActivityParticipants; set => ChangeProperty(ref courtActivityParticipants, value); }

        /// <summary>
        /// Participants
        /// </summary>
        [SourceProperty(nameof(CourtActivityParticipants))]
        public virtual Links CourtActivityParticipantLinks { get; set; }

        /// <summary>
        /// Activity type
        /// </summary>
        [
        Association("CourtActivity", null, null, IsForeignKey = true), LinkProperty("CourtActivityTypeLink"),
        In8UIVisible, Browsable(false),
        In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource9C100BE3D62A837E2615B4813AC27E2683D675036AC8808ACC2D01BABB149FEE)),
        In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource9C100BE3D62A837E2615B4813AC27E2683D675036AC8808ACC2D01BABB149FEE)),
        In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource9C100BE3D62A837E2615B4813AC27E2683D675036AC8808ACC2D01BABB149FEE)),
        In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource9C100BE3D62A837E2615B4813AC27E2683D675036AC8808ACC2D01BABB149FEE)),
        Display(Name = nameof(Strings.resource9C100BE3D62A837E2615B4813AC27E2683D675036AC8808ACC2D01BABB149FEE), ShortName = nameof(Strings.resource9C100BE3D62A837E2615B4813AC27E2683D675036AC8808ACC2D01BABB149FEE), Description = nameof(Strings.resource9C100BE3D62A837E2615B4813AC27E2683D675036AC8808ACC2D01BABB149FEE), Prompt = nameof(Strings.resource9C100BE3D62A837E2615B4813AC27E2683D675036AC8808ACC2D01BABB149FEE), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))
        ]
        public virtual CourtActivityTypeViewModel CourtActivityType { get => courtActivityType; set => ChangeProperty(ref courtActivityType, value); }

        /// <summary>
        /// Activity type
        /// </summary>
        [SourceProperty(nameof(CourtActivityType))]
        public virtual Link CourtActivityTypeLink { get; set; }

        /// <summary>
        /// Court decision
        /// </summary>
        [
        Association("CourtActivity", null, null, IsForeignKey = true), LinkProperty("CourtDecisionLink"),
        In8UIVisible, Browsable(false),
        In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource78FB6382E3B694A8E9CF760D16089E598550C3EE097317B8F28B16FAF944601F)),
        In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource78FB6382E3B694A8E9CF760D16089E598550C3EE097317B8F28B16FAF944601F)),
        In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource78FB6382E3B694A8E9CF760D16089E598550C3EE097317B8F28B16FAF944601F)),
        In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource78FB6382E3B694A8E9CF760D16089E598550C3EE097317B8F28B16FAF944601F)),
        Display(Name = nameof(Strings.resource78FB6382E3B694A8E9CF760D16089E598550C3EE097317B8F28B16FAF944601F), ShortName = nameof(Strings.resource78FB6382E3B694A8E9CF760D16089E598550C3EE097317B8F28B16FAF944601F), Description = nameof(Strings.resource78FB6382E3B694A8E9CF760D16089E598550C3EE097317B8F28B16FAF944601F), Prompt = nameof(Strings.resource78FB6382E3B694A8E9CF760D16089E598550C3EE097317B8F28B16FAF944601F), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))
        ]
        public virtual CourtDecisionViewModel CourtDecision { get => courtDecision; set => ChangeProperty(ref courtDecision, value); }

        /// <summary>
        /// Court decision
        /// </summary>
        [SourceProperty(nameof(CourtDecision))]
        public virtual Link CourtDecisionLink { get; set; }

        /// <summary>
        /// Venue
        /// </summary>
        [
        Association("CourtActivity", null, null, IsForeignKey = true), LinkProperty("CourtVenueLink"),
        In8UIVisible, Browsable(false),
        In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceCBA64B07E0700E347F03A904013D66645BBF145BE8939EBBDC45A5F91A59EB50)),
        In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceCBA64B07E0700E347F03A904013D66645BBF145BE8939EBBDC45A5F91A59EB50)),
        In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceCBA64B07E0700E347F03A904013D66645BBF145BE8939EBBDC45A5F91A59EB50)),
        In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceCBA64B07E0700E347F03A904013D66645BBF145BE8939EBBDC45A5F91A59EB50)),
        Display(Name = nameof(Strings.resourceCBA64B07E0700E347F03A904013D66645BBF145BE8939EBBDC45A5F91A59EB50), ShortName = nameof(Strings.resourceCBA64B07E0700E347F03A904013D66645BBF145BE8939EBBDC45A5F91A59EB50), Description = nameof(Strings.resourceCBA64B07E0700E347F03A904013D66645BBF145BE8939EBBDC45A5F91A59EB50), Prompt = nameof(Strings.resourceCBA64B07E0700E347F03A904013D66645BBF145BE8939EBBDC45A5F91A59EB50), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))
        ]
        public virtual CourtVenueViewModel CourtVenue { get => courtVenue; set => ChangeProperty(ref courtVenue, value); }

        /// <summary>
        /// Venue
        /// </summary>
        [SourceProperty(nameof(CourtVenue))]
        public virtual Link CourtVenueLink { get; set; }

        /// <summary>
        /// Creates an instance with default values set.
        /// </summary>
        public static CourtActivityViewModel CreateWithDefaults()
        {
            var viewModel = new CourtActivityViewModel();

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

        /// <inheritdoc />
        public override void SetDefaults()
        {
            base.SetDefaults();

            CourtActivityParticipants = new ObservableCollection<CourtActivityParticipantViewModel>();
            DateOccurredEnd = FuzzyDateTimeOffset.CreateWithDefaults(); DateOccurredEnd.DateQualifier = FuzzyDateTimeOffsetQualifier.NotAvailable;
            DateOccurredStart = FuzzyDateTimeOffset.CreateWithDefaults(); DateOccurredStart.DateQualifier = FuzzyDateTimeOffsetQualifier.NotAvailable;
            ScheduledDateEnd = FuzzyDateTimeOffset.CreateWithDefaults(); ScheduledDateEnd.DateQualifier = FuzzyDateTimeOffsetQualifier.NotAvailable;
            ScheduledDateStart = FuzzyDateTimeOffset.CreateWithDefaults(); ScheduledDateStart.DateQualifier = FuzzyDateTimeOffsetQualifier.NotAvailable;
        }

		/// <inheritdoc />
		protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                case "DateOccurredStart":
                    RaisePropertyChanged("TimelineFuzzyDateTimeOffset");
                    break;
                case "ScheduledDateStart":
                    // ScheduledDateStart impacts DisplayDescription
                    RaisePropertyChanged("DisplayDescription");
                    break;
            }
		}
    }
}
