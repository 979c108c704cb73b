namespace SolreTro.ConfigurationPackage.Investigation.ViewModel;

using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.Project;
using SolreTro.Project.ViewModel;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;


/// <summary>
/// The motion that is filed in regards to the matter.
/// </summary>
[GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
[In8UIClassCanvasObject(ShowOnCanvas = true)]
[In8UIUserCreate(CanUserCreate = true)]
[SearchCategory(CategoryName = "Court Activity")]
[In8UIClassDescription(ResourceType = typeof(Strings), ResourceName = "resource8CA344247C18317EBE13C11E1943CC39D955CE937100F53A8129768C9334819D")]
[In8UISingularName(ResourceType = typeof(Strings), ResourceName = "resource8CA344247C18317EBE13C11E1943CC39D955CE937100F53A8129768C9334819D")]
[In8UIPluralName(ResourceType = typeof(Strings), ResourceName = "resource897C4B2F4326A2198AD11420ADB570F057CC167B200DC982266D44D68669641A")]
public class MotionViewModel : InvestigationActionItemViewModel, IUserCreatable, IKeyedObjectBase
{
    #region Properties
    #region Joint

    private bool joint;

    /// <summary>
    /// Gets or sets the Joint
    /// </summary>
    [Required]
    [In8UIRequired]
    [Display(Name = "resource7441DF9B3AF9C9A8F76F2D46728AF3648749EDED5DC60235C52A44A478C0619F", Description = "resourceFFE63960F0EA3CCB8BE75FAD903C6E5D41F7FBB26F0F761475B5B9D9D3E933EA", Prompt = "resourceA80D4E3C882602C3442EEFF57E758556C137E9990B216787C013D46586D8996A", ShortName = "resource7441DF9B3AF9C9A8F76F2D46728AF3648749EDED5DC60235C52A44A478C0619F", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [In8UIColumnPosition(1)]
    [Browsable(false)]
    [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource7441DF9B3AF9C9A8F76F2D46728AF3648749EDED5DC60235C52A44A478C0619F")]
	[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource7441DF9B3AF9C9A8F76F2D46728AF3648749EDED5DC60235C52A44A478C0619F")]
	[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceFFE63960F0EA3CCB8BE75FAD903C6E5D41F7FBB26F0F761475B5B9D9D3E933EA")]
    [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resourceA80D4E3C882602C3442EEFF57E758556C137E9990B216787C013D46586D8996A")]
    [In8UIVisible]
    public virtual bool Joint
    {
        get { return joint; }
        set { this.ChangeProperty(ref joint, value, "Joint"); }
    }
    #endregion


    #region DateFiled

    private IFuzzyDateTimeOffset dateFiled;

    /// <summary>
    /// Gets or sets the DateFiled
    /// </summary>
    [In8UIEditor("Obnonor.UIModule.FuzzyDateEditor")]
	[In8UIEditorParameter("ShouldAllowTime", "true")]
	[In8UIEditorParameter("ShowUnknownDateQualifiers", "true")]
	[In8UINestedValidation]
    [EagerLoad]
    [Display(Name = "resource38E594096E9620A90C8961CD1DE9256B449AB6C7F73BFDE331A732D90A917A05", Description = "resource979A80C0DE5207859CB863173DC9E5146ED92160080AD74F7CF15A1196EC0E86", Prompt = "resource035A8AF354AF5B7CA11A3696C22DBE53C5DB81E8EA2530248AD8ECEDFEAC233B", ShortName = "resource38E594096E9620A90C8961CD1DE9256B449AB6C7F73BFDE331A732D90A917A05", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [In8UIVisible]
    [Browsable(false)]
    [In8UIColumnPosition(2)]
    [In8UISequence(SequenceType = UISequenceType.UIOnly, Sequence = 2)]
    [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource38E594096E9620A90C8961CD1DE9256B449AB6C7F73BFDE331A732D90A917A05")]
	[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource38E594096E9620A90C8961CD1DE9256B449AB6C7F73BFDE331A732D90A917A05")]
	[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource979A80C0DE5207859CB863173DC9E5146ED92160080AD74F7CF15A1196EC0E86")]
    [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource035A8AF354AF5B7CA11A3696C22DBE53C5DB81E8EA2530248AD8ECEDFEAC233B")]
    public virtual IFuzzyDateTimeOffset DateFiled
    {
        get { return dateFiled; }
        set { this.ChangeProperty(ref dateFiled, value, "DateFiled"); }
    }
    #endregion


    #region ResponseDate

    private IFuzzyDateTimeOffset responseDate;

    /// <summary>
    /// Gets or sets the ResponseDate
    /// </summary>
    [EagerLoad]
    [Display(Name = "resourceEB195EB21BE9F8758E167774E73D8DA6D30950A80A5026274C3AF7218863FEF5", Description = "resource3D9D8554E5821E52B49ABDC63FFD01979D1123CBF0219EE9BE5FAEB822AAA7A4", Prompt = "resource8D6C842A07DEB6A4464270B0B7DD1931B6495E8296C5B046801A49D8521C175B", ShortName = "resourceEB195EB21BE9F8758E167774E73D8DA6D30950A80A5026274C3AF7218863FEF5", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [In8UIVisible]
    [Browsable(false)]
    [In8UIColumnPosition(3)]
    [In8UISequence(SequenceType = UISequenceType.UIOnly, Sequence = 3)]
    [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resourceEB195EB21BE9F8758E167774E73D8DA6D30950A80A5026274C3AF7218863FEF5")]
	[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resourceEB195EB21BE9F8758E167774E73D8DA6D30950A80A5026274C3AF7218863FEF5")]
	[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource3D9D8554E5821E52B49ABDC63FFD01979D1123CBF0219EE9BE5FAEB822AAA7A4")]
    [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource8D6C842A07DEB6A4464270B0B7DD1931B6495E8296C5B046801A49D8521C175B")]
    public virtual IFuzzyDateTimeOffset ResponseDate
    {
        get { return responseDate; }
        set { this.ChangeProperty(ref responseDate, value, "ResponseDate"); }
    }
    #endregion


    #region HearingDate

    private IFuzzyDateTimeOffset hearingDate;

    /// <summary>
    /// Gets or sets the HearingDate
    /// </summary>
    [In8UIEditor("Obnonor.UIModule.FuzzyDateEditor")]
	[In8UIEditorParameter("ShouldAllowTime", "true")]
	[In8UIEditorParameter("ShowUnknownDateQualifiers", "true")]
	[In8UINestedValidation]
    [EagerLoad]
    [Display(Name = "resource91B67DE17E49A6636BF35F8495943788E9347A2BD3CB34CBC6B50D637935832F", Description = "resourceF818F93E5F9E6C7818BA52D3E3E5CBD9D209458AA52BA1666471C3DEEA3EFC86", Prompt = "resource6AAF1EE87454B6C7C6F44240A0D5B4AA4A1BD950689116FE75CE402C5FADE5B8", ShortName = "resource91B67DE17E49A6636BF35F8495943788E9347A2BD3CB34CBC6B50D637935832F", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [In8UIVisible]
    [Browsable(false)]
    [In8UIColumnPosition(4)]
    [In8UISequence(SequenceType = UISequenceType.UIOnly, Sequence = 4)]
    [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource91B67DE17E49A6636BF35F8495943788E9347A2BD3CB34CBC6B50D637935832F")]
	[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource91B67DE17E49A6636BF35F8495943788E9347A2BD3CB34CBC6B50D637935832F")]
	[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceF818F93E5F9E6C7818BA52D3E3E5CBD9D209458AA52BA1666471C3DEEA3EFC86")]
    [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource6AAF1EE87454B6C7C6F44240A0D5B4AA4A1BD950689116FE75CE402C5FADE5B8")]
    public virtual IFuzzyDateTimeOffset HearingDate
    {
        get { return hearingDate; }
        set { this.ChangeProperty(ref hearingDate, value, "HearingDate"); }
    }
    #endregion

    [DependentProperty("Joint")]
    [In8UICasing(CasingType = StringCasingType.None)]
    [In8UIVisible]
    [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468")]
    [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468")]
	[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E")]
	[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0")]
    [Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [
        Browsable(false),
        MergableProperty(true),
        ReadOnly(true)
    ]
    public override string DisplayDescription => Joint.ToString();


    [In8UICasing(CasingType = StringCasingType.None)]
    [In8UIVisible]
    [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF")]
    [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF")]
	[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132")]
	[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27")]
    [Display(Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [
        Browsable(false),
        MergableProperty(true),
        ReadOnly(true)
    ]
    public override string DetailDescription => string.Empty;

    #region CourtActivityParticipants

    private ICollection<CourtActivityParticipantViewModel> courtActivityParticipants;

    [Association("CourtActivityParticipant", null, null)]
    [Display(Name = "resource257E0D963021FA276ADECBF58ED1C83DA20B2EC0263635D920B172CBF584E6C2", Description = "resource257E0D963021FA276ADECBF58ED1C83DA20B2EC0263635D920B172CBF584E6C2", Prompt = "resource257E0D963021FA276ADECBF58ED1C83DA20B2EC0263635D920B172CBF584E6C2", ShortName = "resource257E0D963021FA276ADECBF58ED1C83DA20B2EC0263635D920B172CBF584E6C2", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [In8UIVisible]
    [LinkProperty("CourtActivityParticipantLinks")]
    [Browsable(false)]
    [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource257E0D963021FA276ADECBF58ED1C83DA20B2EC0263635D920B172CBF584E6C2")]
	[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource257E0D963021FA276ADECBF58ED1C83DA20B2EC0263635D920B172CBF584E6C2")]
	[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource257E0D963021FA276ADECBF58ED1C83DA20B2EC0263635D920B172CBF584E6C2")]
	    [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource257E0D963021FA276ADECBF58ED1C83DA20B2EC0263635D920B172CBF584E6C2")]
    public virtual ICollection<CourtActivityParticipantViewModel> CourtActivityParticipants
    {
        get { return courtActivityParticipants; }
        set { this.ChangeProperty(ref courtActivityParticipants, value, "CourtActivityParticipants"); }
    }

    [SourceProperty("CourtActivityParticipants")]
    public virtual Links CourtActivityParticipantLinks  { get; set; }
    #endregion

    #region MotionHearings

    private ICollection<MotionHearingViewModel> motionHearings;

    [Association("MotionHearing", null, null)]
    [Display(Name = "resource67BDD027930A4FED532E64BF44BB2FBE66EEBEE54E3579EDCAAEFB1595A02EFD", Description = "resource67BDD027930A4FED532E64BF44BB2FBE66EEBEE54E3579EDCAAEFB1595A02EFD", Prompt = "resource67BDD027930A4FED532E64BF44BB2FBE66EEBEE54E3579EDCAAEFB1595A02EFD", ShortName = "resource67BDD027930A4FED532E64BF44BB2FBE66EEBEE54E3579EDCAAEFB1595A02EFD", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [In8UIVisible]
    [LinkProperty("MotionHearingLinks")]
    [Browsable(false)]
    [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource67BDD027930A4FED532E64BF44BB2FBE66EEBEE54E3579EDCAAEFB1595A02EFD")]
	[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource67BDD027930A4FED532E64BF44BB2FBE66EEBEE54E3579EDCAAEFB1595A02EFD")]
	[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource67BDD027930A4FED532E64BF44BB2FBE66EEBEE54E3579EDCAAEFB1595A02EFD")]
	    [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource67BDD027930A4FED532E64BF44BB2FBE66EEBEE54E3579EDCAAEFB1595A02EFD")]
    public virtual ICollection<MotionHearingViewModel> MotionHearings
    {
        get { return motionHearings; }
        set { this.ChangeProperty(ref motionHearings, value, "MotionHearings"); }
    }

    [SourceProperty("MotionHearings")]
    public virtual Links MotionHearingLinks  { get; set; }
    #endregion

    #region TestifyingWitnesses

    private ICollection<TestifyingWitnessViewModel> testifyingWitnesses;

    [Association("TestifyingWitness", null, null)]
    [Display(Name = "resource74516072EC51FFE05B7BE17DEAB2D041B4FEC72481690EA57D0FF018BE6897B4", Description = "resource74516072EC51FFE05B7BE17DEAB2D041B4FEC72481690EA57D0FF018BE6897B4", Prompt = "resource74516072EC51FFE05B7BE17DEAB2D041B4FEC72481690EA57D0FF018BE6897B4", ShortName = "resource74516072EC51FFE05B7BE17DEAB2D041B4FEC72481690EA57D0FF018BE6897B4", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [In8UIVisible]
    [LinkProperty("TestifyingWitnessLinks")]
    [Browsable(false)]
    [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource74516072EC51FFE05B7BE17DEAB2D041B4FEC72481690EA57D0FF018BE6897B4")]
	[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource74516072EC51FFE05B7BE17DEAB2D041B4FEC72481690EA57D0FF018BE6897B4")]
	[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource74516072EC51FFE05B7BE17DEAB2D041B4FEC72481690EA57D0FF018BE6897B4")]
	    [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource74516072EC51FFE05B7BE17DEAB2D041B4FEC72481690EA57D0FF018BE6897B4")]
    public virtual ICollection<TestifyingWitnessViewModel> TestifyingWitnesses
    {
        get { return testifyingWitnesses; }
        set { this.ChangeProperty(ref testifyingWitnesses, value, "TestifyingWitnesses"); }
    }

    [SourceProperty("TestifyingWitnesses")]
    public virtual Links TestifyingWitnessLinks  { get; set; }
    #endregion

    #region MotionRulingType

    private MotionRulingTypeViewModel motionRulingType;

    /// <summary>
    /// Gets or sets the MotionRulingType
    /// </summary>
    [Association("Motion", null, null, IsForeignKey = true)]
    [Display(Name = "resource0A1CA2D83856AE050C8BB3B55C73BBC6E1FB25B422575A10060BBD163BF3B7D1", Description = "resource0A1CA2D83856AE050C8BB3B55C73BBC6E1FB25B422575A10060BBD163BF3B7D1", Prompt = "resource0A1CA2D83856AE050C8BB3B55C73BBC6E1FB25B422575A10060BBD163BF3B7D1", ShortName = "resource0A1CA2D83856AE050C8BB3B55C73BBC6E1FB25B422575A10060BBD163BF3B7D1", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [Browsable(false)]
    [In8UIVisible]
    [LinkProperty("MotionRulingTypeLink")]
    [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource0A1CA2D83856AE050C8BB3B55C73BBC6E1FB25B422575A10060BBD163BF3B7D1")]
	[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource0A1CA2D83856AE050C8BB3B55C73BBC6E1FB25B422575A10060BBD163BF3B7D1")]
	[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource0A1CA2D83856AE050C8BB3B55C73BBC6E1FB25B422575A10060BBD163BF3B7D1")]
	    [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource0A1CA2D83856AE050C8BB3B55C73BBC6E1FB25B422575A10060BBD163BF3B7D1")]
    public virtual MotionRulingTypeViewModel MotionRulingType
    {
        get { return motionRulingType; }
        set { this.ChangeProperty(ref motionRulingType, value, "MotionRulingType"); }
    }

    [SourceProperty("MotionRulingType")]
    public virtual Link MotionRulingTypeLink  { get; set; }
    #endregion


    #region MotionType

    private MotionTypeViewModel motionType;

    /// <summary>
    /// Gets or sets the MotionType
    /// </summary>
    [Association("Motion", null, null, IsForeignKey = true)]
    [Display(Name = "resource847F1C4B550C1DCA770F4F5CAD060D6CD38EB749679BDDD0B9BCB29848C8F531", Description = "resource847F1C4B550C1DCA770F4F5CAD060D6CD38EB749679BDDD0B9BCB29848C8F531", Prompt = "resource847F1C4B550C1DCA770F4F5CAD060D6CD38EB749679BDDD0B9BCB29848C8F531", ShortName = "resource847F1C4B550C1DCA770F4F5CAD060D6CD38EB749679BDDD0B9BCB29848C8F531", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [Browsable(false)]
    [In8UIVisible]
    [LinkProperty("MotionTypeLink")]
    [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource847F1C4B550C1DCA770F4F5CAD060D6CD38EB749679BDDD0B9BCB29848C8F531")]
	[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource847F1C4B550C1DCA770F4F5CAD060D6CD38EB749679BDDD0B9BCB29848C8F531")]
	[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource847F1C4B550C1DCA770F4F5CAD060D6CD38EB749679BDDD0B9BCB29848C8F531")]
	    [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource847F1C4B550C1DCA770F4F5CAD060D6CD38EB749679BDDD0B9BCB29848C8F531")]
    public virtual MotionTypeViewModel MotionType
    {
        get { return motionType; }
        set { this.ChangeProperty(ref motionType, value, "MotionType"); }
    }

    [SourceProperty("MotionType")]
    public virtual Link MotionTypeLink  { get; set; }
    #endregion


    #region PrimaryMotion

    private MotionViewModel primaryMotion;

    /// <summary>
    /// Gets or sets the PrimaryMotion
    /// </summary>
    [Association("RelatedMotion", null, null, IsForeignKey = true)]
    [Display(Name = "resource2DC0AF00F520FDF8EDE1B3661817D9098ACE5547918B045A0E18D019685879BD", Description = "resource2DC0AF00F520FDF8EDE1B3661817D9098ACE5547918B045A0E18D019685879BD", Prompt = "resource2DC0AF00F520FDF8EDE1B3661817D9098ACE5547918B045A0E18D019685879BD", ShortName = "resource2DC0AF00F520FDF8EDE1B3661817D9098ACE5547918B045A0E18D019685879BD", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [Browsable(false)]
    [In8UIVisible]
    [LinkProperty("PrimaryMotionLink")]
    [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource2DC0AF00F520FDF8EDE1B3661817D9098ACE5547918B045A0E18D019685879BD")]
	[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource2DC0AF00F520FDF8EDE1B3661817D9098ACE5547918B045A0E18D019685879BD")]
	[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource2DC0AF00F520FDF8EDE1B3661817D9098ACE5547918B045A0E18D019685879BD")]
	    [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource2DC0AF00F520FDF8EDE1B3661817D9098ACE5547918B045A0E18D019685879BD")]
    public virtual MotionViewModel PrimaryMotion
    {
        get { return primaryMotion; }
        set { this.ChangeProperty(ref primaryMotion, value, "PrimaryMotion"); }
    }

    [SourceProperty("PrimaryMotion")]
    public virtual Link PrimaryMotionLink  { get; set; }
    #endregion

    #region RelatedMotions

    private ICollection<MotionViewModel> relatedMotions;

    [Association("RelatedMotion", null, null)]
    [Display(Name = "resource867A5B893B2CD16E7ACCB13CDBB68C90B55A847759E357B433FB35456CF6DC61", Description = "resource867A5B893B2CD16E7ACCB13CDBB68C90B55A847759E357B433FB35456CF6DC61", Prompt = "resource867A5B893B2CD16E7ACCB13CDBB68C90B55A847759E357B433FB35456CF6DC61", ShortName = "resource867A5B893B2CD16E7ACCB13CDBB68C90B55A847759E357B433FB35456CF6DC61", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [In8UIVisible]
    [LinkProperty("RelatedMotionLinks")]
    [Browsable(false)]
    [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource867A5B893B2CD16E7ACCB13CDBB68C90B55A847759E357B433FB35456CF6DC61")]
	[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource867A5B893B2CD16E7ACCB13CDBB68C90B55A847759E357B433FB35456CF6DC61")]
	[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource867A5B893B2CD16E7ACCB13CDBB68C90B55A847759E357B433FB35456CF6DC61")]
	    [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource867A5B893B2CD16E7ACCB13CDBB68C90B55A847759E357B433FB35456CF6DC61")]
    public virtual ICollection<MotionViewModel> RelatedMotions
    {
        get { return relatedMotions; }
        set { this.ChangeProperty(ref relatedMotions, value, "RelatedMotions"); }
    }

    [SourceProperty("RelatedMotions")]
    public virtual Links RelatedMotionLinks  { get; set; }
    #endregion

    #endregion

    #region Public Methods

    /// <summary>
    /// Creates class with default values. Use this method instead of the constructor.
    /// </summary>
    public static new MotionViewModel CreateWithDefaults()
    {
        var instance = new MotionViewModel();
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
    /// Sets the classes defaults. <br/>
    /// This method is for use <b>ONLY</b> by <c>CreateWithDefaults</c>, never by a constructor or static factory method.
    /// </summary>
    public override void SetDefaults()
    {
        base.SetDefaults();
        CourtActivityParticipants = new System.Collections.ObjectModel.ObservableCollection<CourtActivityParticipantViewModel>();
        MotionHearings = new System.Collections.ObjectModel.ObservableCollection<MotionHearingViewModel>();
        TestifyingWitnesses = new System.Collections.ObjectModel.ObservableCollection<TestifyingWitnessViewModel>();
        RelatedMotions = new System.Collections.ObjectModel.ObservableCollection<MotionViewModel>();
        DateFiled = SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset.CreateWithDefaults();
        DateFiled.DateQualifier = SolreTro.DataTypes.FuzzyDateTimeOffsetQualifier.On;
        HearingDate = SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset.CreateWithDefaults();
        HearingDate.DateQualifier = SolreTro.DataTypes.FuzzyDateTimeOffsetQualifier.On;
        Joint = false;
    }
    #endregion

    #region OnPropertyChanged and OnPropertyChanging Overrides
    protected override void OnPropertyChanged(string propertyName)
    {
        base.OnPropertyChanged(propertyName);
        switch (propertyName)
        {
            case "Joint":
                this.RaisePropertyChanged("DisplayDescription");
                break;
        }
    }

    #endregion
}
