namespace SolreTro.ConfigurationPackage.Investigation.ViewModel;

using SolreTro.DataTypes;
using global::SolreTro.DataTypes.ViewModel;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
using global::SolreTro.DataTypes;
using global::SolreTro.DataTypes.Annotations;
using global::SolreTro.Annotations.Attributes;
using global::SolreTro.Platform;
using global::SolreTro.Platform.ViewModel;
using global::SolreTro.Project;
using global::SolreTro.Project.ViewModel;
using global::SolreTro.ConfigurationPackage.Investigation;
using global::SolreTro.Locations;
using global::SolreTro.Locations.ViewModel;
using global::SolreTro.Entities;
using global::SolreTro.Entities.ViewModel;
using global::SolreTro.Forms;
using global::SolreTro.Forms.ViewModel;
using global::SolreTro.Documents;
using global::SolreTro.Documents.ViewModel;
using global::SolreTro.Reports.ViewModel;
using global::SolreTro.UserActivity.ViewModel;
using Properties;

/// <summary>
/// A concrete representation of the <see cref="SearchWarrantPerson" />.
/// </summary>

/* <summary>
      The SearchWarrantPerson class contains personnel and equipment involved in a search warrant.
  </summary> */

[In8UISingularName(ResourceName = nameof (Strings.resourceB46C960804B2D5368218FFFABB9C0973FB6BA54CB858D6566EA97BDF61F55354), ResourceType = typeof (Strings))]
[In8UIPluralName(ResourceName = nameof (Strings.resourceCBCB3B52E3667A275981C2DC9C1DB584D2546873527459468621F274FE8937C1), ResourceType = typeof (Strings))]
[In8UIClassDescription(ResourceName = nameof (Strings.resourceB46C960804B2D5368218FFFABB9C0973FB6BA54CB858D6566EA97BDF61F55354), ResourceType = typeof (Strings))]
[In8UIClassCanvasObject(ShowOnCanvas = true)]
[In8UIUserCreate(CanUserCreate = true)]
[SearchCategory(CategoryName = "Search Warrant")]
[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class SearchWarrantPersonViewModel :
  ViewModelBase,
  IUserCreatable,
  IKeyedObjectBase
{
  private string initials;
  private IFuzzyDateTimeOffset dateTimeStart;
  private IUser associatedUser;
  private IFuzzyDateTimeOffset dateTimeEnd;
  private ICollection<SearchWarrantItemViewModel> searchWarrantItemFoundBies;
  private ICollection<SearchWarrantViewModel> searchWarrants;
  private ICollection<IPerson> searchWarrantParticapants;
  private ICollection<SearchWarrantPersonEquipmentViewModel> searchWarrantPersonEquipments;
  private ICollection<SearchWarrantPersonRoleViewModel> searchWarrantPersonRoles;
  private ICollection<SearchWarrantPlanViewModel> searchWarrantPlans;
  private SearchWarrantItemViewModel searchWarrantItemSeizedBy;

  /* <summary>
    Gets and sets the <see cref="Initials" />.
        <br />    <br />    The initials property is the default property for this object.
    </summary> */

  [In8UIRequired]
  [StringLength(6)]
  [In8UIStringLengthValidation(6)]
  [Required]
  [Display(Name = nameof (Strings.resource314BF1E4823CBF28994188B73EC1DF1B82ACB019D2030005D916591508CB31ED), ShortName = nameof (Strings.resource314BF1E4823CBF28994188B73EC1DF1B82ACB019D2030005D916591508CB31ED), Description = nameof (Strings.resourceE8243196B99D6AA66A811D159D84F049D1733BE5804465E2B7AF16D50A843227), Prompt = nameof (Strings.resourceCFAD08D26C5A675F6D1F9F73EEBF71ED656AD5CC39A246622F74D4FD933B1E33), GroupName = nameof (Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof (Strings))]
  [In8UIPropertyLabel(ResourceName = nameof (Strings.resource314BF1E4823CBF28994188B73EC1DF1B82ACB019D2030005D916591508CB31ED), ResourceType = typeof (Strings))]
  [In8UIColumnLabel(ResourceName = nameof (Strings.resource314BF1E4823CBF28994188B73EC1DF1B82ACB019D2030005D916591508CB31ED), ResourceType = typeof (Strings))]
  [In8UIPropertyDescription(ResourceName = nameof (Strings.resourceE8243196B99D6AA66A811D159D84F049D1733BE5804465E2B7AF16D50A843227), ResourceType = typeof (Strings))]
  [In8UIPropertyWatermark(ResourceName = nameof (Strings.resourceCFAD08D26C5A675F6D1F9F73EEBF71ED656AD5CC39A246622F74D4FD933B1E33), ResourceType = typeof (Strings))]
  [In8UIVisible]
  [In8UISequence(SequenceType = UISequenceType.Code, Sequence = 1)]
  [In8UIColumnPosition(1)]
  [In8UICasing(CasingType = StringCasingType.NoCasing)]
  [Browsable(false)]
  public virtual string Initials
  {
    get => this.initials;
    set => this.ChangeProperty<string>(ref this.initials, value, nameof (Initials));
  }

  /* <summary>
    Gets and sets the <see cref="DateTimeStart" />.
        <br />    <br />    Date and time parameters for search warrant start.
    </summary> */

  [In8UINestedValidation]
  [EagerLoad]
  [Display(Name = nameof (Strings.resource8AFB0D6097871A9B834BBB0C42FD23D43E5A24EA92816323E19A3640253BBD38), ShortName = nameof (Strings.resource8AFB0D6097871A9B834BBB0C42FD23D43E5A24EA92816323E19A3640253BBD38), Description = nameof (Strings.resource7B316C9357469EF7165B3C7D34735D57D8325A933991738802DC3D85EB79B53A), Prompt = nameof (Strings.resource5068D529986BC0AB1422B812DA04557170168E42A921BCB52BCE85978F9D9969), GroupName = nameof (Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof (Strings))]
  [In8UIEditor("Obnonor.UIModule.FuzzyDateEditor")]
  [In8UIEditorParameter("ShouldAllowTime", "true")]
  [In8UIEditorParameter("ShowUnknownDateQualifiers", "true")]
  [In8UIPropertyLabel(ResourceName = nameof (Strings.resource8AFB0D6097871A9B834BBB0C42FD23D43E5A24EA92816323E19A3640253BBD38), ResourceType = typeof (Strings))]
  [In8UIColumnLabel(ResourceName = nameof (Strings.resource8AFB0D6097871A9B834BBB0C42FD23D43E5A24EA92816323E19A3640253BBD38), ResourceType = typeof (Strings))]
  [In8UIPropertyDescription(ResourceName = nameof (Strings.resource7B316C9357469EF7165B3C7D34735D57D8325A933991738802DC3D85EB79B53A), ResourceType = typeof (Strings))]
  [In8UIPropertyWatermark(ResourceName = nameof (Strings.resource5068D529986BC0AB1422B812DA04557170168E42A921BCB52BCE85978F9D9969), ResourceType = typeof (Strings))]
  [In8UIVisible]
  [In8UISequence(SequenceType = UISequenceType.Code, Sequence = 2)]
  [In8UIColumnPosition(2)]
  [Browsable(false)]
  public virtual IFuzzyDateTimeOffset DateTimeStart
  {
    get => this.dateTimeStart;
    set
    {
      this.ChangeProperty<IFuzzyDateTimeOffset>(ref this.dateTimeStart, value, nameof (DateTimeStart));
    }
  }

  /* <summary>
    Gets and sets the <see cref="AssociatedUser" />.
        <br />    <br />    Stores the reference to the user associated with the search warrant.
    </summary> */

  [In8UIRequired]
  [Required]
  [Display(Name = nameof (Strings.resource6C291A920E1005AC9E640ECF522E12D0AE9FC5160F57E32DD16AD5DB4418284A), ShortName = nameof (Strings.resource6C291A920E1005AC9E640ECF522E12D0AE9FC5160F57E32DD16AD5DB4418284A), Description = nameof (Strings.resource7129147207089C972D25CDC038A444FF9CE8F2B2FF54D785429666673E1D1FBE), Prompt = nameof (Strings.resource6C291A920E1005AC9E640ECF522E12D0AE9FC5160F57E32DD16AD5DB4418284A), GroupName = nameof (Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof (Strings))]
  [In8UIPropertyLabel(ResourceName = nameof (Strings.resource6C291A920E1005AC9E640ECF522E12D0AE9FC5160F57E32DD16AD5DB4418284A), ResourceType = typeof (Strings))]
  [In8UIColumnLabel(ResourceName = nameof (Strings.resource6C291A920E1005AC9E640ECF522E12D0AE9FC5160F57E32DD16AD5DB4418284A), ResourceType = typeof (Strings))]
  [In8UIPropertyDescription(ResourceName = nameof (Strings.resource7129147207089C972D25CDC038A444FF9CE8F2B2FF54D785429666673E1D1FBE), ResourceType = typeof (Strings))]
  [In8UIPropertyWatermark(ResourceName = nameof (Strings.resource6C291A920E1005AC9E640ECF522E12D0AE9FC5160F57E32DD16AD5DB4418284A), ResourceType = typeof (Strings))]
  [In8UIVisible]
  [In8UISequence(SequenceType = UISequenceType.Code, Sequence = 2)]
  [In8UIColumnPosition(2)]
  [LinkProperty("AssociatedUserLink")]
  [Browsable(false)]
  public virtual IUser AssociatedUser
  {
    get => this.associatedUser;
    set
    {
      this.ChangeProperty<IUser>(ref this.associatedUser, value, nameof (AssociatedUser));
    }
  }

  /* <summary>
    Gets and sets the <see cref="DateTimeEnd" />.
        <br />    <br />    Date and time parameters for search warrant stop.
    </summary> */

  [In8UINestedValidation]
  [EagerLoad]
  [Display(Name = nameof (Strings.resourceB1D5EDDAFF9C5DEF07E9F7F6E7BEFEF6792B84529F1027F2706589A5A40177C7), ShortName = nameof (Strings.resourceB1D5EDDAFF9C5DEF07E9F7F6E7BEFEF6792B84529F1027F2706589A5A40177C7), Description = nameof (Strings.resource47DA9AF174917BBA28F7A35176618CD208147D838E564A7FA76E143E23B06BD7), Prompt = nameof (Strings.resourceDC9DD33363CAA67AE887080AC6C6796E8E562841EDD282A2FF9374158721405A), GroupName = nameof (Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof (Strings))]
  [In8UIEditor("Obnonor.UIModule.FuzzyDateEditor")]
  [In8UIEditorParameter("ShouldAllowTime", "true")]
  [In8UIEditorParameter("ShowUnknownDateQualifiers", "true")]
  [In8UIPropertyLabel(ResourceName = nameof (Strings.resourceB1D5EDDAFF9C5DEF07E9F7F6E7BEFEF6792B84529F1027F2706589A5A40177C7), ResourceType = typeof (Strings))]
  [In8UIColumnLabel(ResourceName = nameof (Strings.resourceB1D5EDDAFF9C5DEF07E9F7F6E7BEFEF6792B84529F1027F2706589A5A40177C7), ResourceType = typeof (Strings))]
  [In8UIPropertyDescription(ResourceName = nameof (Strings.resource47DA9AF174917BBA28F7A35176618CD208147D838E564A7FA76E143E23B06BD7), ResourceType = typeof (Strings))]
  [In8UIPropertyWatermark(ResourceName = nameof (Strings.resourceDC9DD33363CAA67AE887080AC6C6796E8E562841EDD282A2FF9374158721405A), ResourceType = typeof (Strings))]
  [In8UIVisible]
  [In8UISequence(SequenceType = UISequenceType.Code, Sequence = 4)]
  [In8UIColumnPosition(2)]
  [Browsable(false)]
  public virtual IFuzzyDateTimeOffset DateTimeEnd
  {
    get => this.dateTimeEnd;
    set
    {
      this.ChangeProperty<IFuzzyDateTimeOffset>(ref this.dateTimeEnd, value, nameof (DateTimeEnd));
    }
  }

  [Browsable(false)]
  [ReadOnly(true)]
  [MergableProperty(true)]
  [In8UIVisible]
  [In8UICasing(CasingType = StringCasingType.NoCasing)]
  [DependentProperty("Initials")]
  [In8UIPropertyLabel(ResourceName = nameof (Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ResourceType = typeof (Strings))]
  [In8UIColumnLabel(ResourceName = nameof (Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ResourceType = typeof (Strings))]
  [In8UIPropertyDescription(ResourceName = nameof (Strings.resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E), ResourceType = typeof (Strings))]
  [In8UIPropertyWatermark(ResourceName = nameof (Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0), ResourceType = typeof (Strings))]
  [Display(Name = nameof (Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ShortName = nameof (Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), Description = nameof (Strings.resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E), Prompt = nameof (Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0), GroupName = nameof (Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof (Strings))]
  public override string DisplayDescription => this.Initials;

  [Browsable(false)]
  [ReadOnly(true)]
  [MergableProperty(true)]
  [In8UIVisible]
  [In8UICasing(CasingType = StringCasingType.NoCasing)]
  [In8UIPropertyLabel(ResourceName = nameof (Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ResourceType = typeof (Strings))]
  [In8UIColumnLabel(ResourceName = nameof (Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ResourceType = typeof (Strings))]
  [In8UIPropertyDescription(ResourceName = nameof (Strings.resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132), ResourceType = typeof (Strings))]
  [In8UIPropertyWatermark(ResourceName = nameof (Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27), ResourceType = typeof (Strings))]
  [Display(Name = nameof (Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ShortName = nameof (Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), Description = nameof (Strings.resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132), Prompt = nameof (Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27), GroupName = nameof (Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof (Strings))]
  public override string DetailDescription => string.Empty;

  public virtual Link AssociatedUserLink { get; set; }

  /* <summary>
    Gets and sets the <see cref="SearchWarrantItemFoundBies" />.
        <br />    <br />    People who found the item.
    </summary> */

  [Association("SearchWarrantItemFoundBy", null, null)]
  [Browsable(false)]
  [Display(Name = nameof (Strings.resourceB04108D2C902C585FEB9E7400F73078DF4F7DA8E977C4921BB28CFDE7B25D458), ShortName = nameof (Strings.resourceB04108D2C902C585FEB9E7400F73078DF4F7DA8E977C4921BB28CFDE7B25D458), Description = nameof (Strings.resourceB04108D2C902C585FEB9E7400F73078DF4F7DA8E977C4921BB28CFDE7B25D458), Prompt = nameof (Strings.resourceB04108D2C902C585FEB9E7400F73078DF4F7DA8E977C4921BB28CFDE7B25D458), GroupName = nameof (Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof (Strings))]
  [In8UIPropertyLabel(ResourceName = nameof (Strings.resourceB04108D2C902C585FEB9E7400F73078DF4F7DA8E977C4921BB28CFDE7B25D458), ResourceType = typeof (Strings))]
  [In8UIColumnLabel(ResourceName = nameof (Strings.resourceB04108D2C902C585FEB9E7400F73078DF4F7DA8E977C4921BB28CFDE7B25D458), ResourceType = typeof (Strings))]
  [In8UIPropertyDescription(ResourceName = nameof (Strings.resourceB04108D2C902C585FEB9E7400F73078DF4F7DA8E977C4921BB28CFDE7B25D458), ResourceType = typeof (Strings))]
  [In8UIPropertyWatermark(ResourceName = nameof (Strings.resourceB04108D2C902C585FEB9E7400F73078DF4F7DA8E977C4921BB28CFDE7B25D458), ResourceType = typeof (Strings))]
  [In8UIVisible]
  [LinkProperty("SearchWarrantItemFoundByLinks")]
  public virtual ICollection<SearchWarrantItemViewModel> SearchWarrantItemFoundBies
  {
    get => this.searchWarrantItemFoundBies;
    set
    {
      this.ChangeProperty<ICollection<SearchWarrantItemViewModel>>(ref this.searchWarrantItemFoundBies, value, nameof (SearchWarrantItemFoundBies));
    }
  }

  [SourceProperty("SearchWarrantItemFoundBies")]
  public virtual Links SearchWarrantItemFoundByLinks { get; set; }

  [Association("SearchWarrant", null, null)]
  [Browsable(false)]
  [Display(Name = nameof (Strings.resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C), ShortName = nameof (Strings.resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C), Description = nameof (Strings.resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C), Prompt = nameof (Strings.resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C), GroupName = nameof (Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof (Strings))]
  [In8UIPropertyLabel(ResourceName = nameof (Strings.resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C), ResourceType = typeof (Strings))]
  [In8UIColumnLabel(ResourceName = nameof (Strings.resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C), ResourceType = typeof (Strings))]
  [In8UIPropertyDescription(ResourceName = nameof (Strings.resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C), ResourceType = typeof (Strings))]
  [In8UIPropertyWatermark(ResourceName = nameof (Strings.resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C), ResourceType = typeof (Strings))]
  [In8UIVisible]
  [LinkProperty("SearchWarrantLinks")]
  public virtual ICollection<SearchWarrantViewModel> SearchWarrants
  {
    get => this.searchWarrants;
    set
    {
      this.ChangeProperty<ICollection<SearchWarrantViewModel>>(ref this.searchWarrants, value, nameof (SearchWarrants));
    }
  }

  [SourceProperty("SearchWarrants")]
  public virtual Links SearchWarrantLinks { get; set; }

  [Association("SearchWarrantParticapant", null, null)]
  [Browsable(false)]
  [Display(Name = nameof (Strings.resource34AADAB799F1FAB7C486534241EF0AA418D4915A513E790AF3B37681EE82A2B8), ShortName = nameof (Strings.resource34AADAB799F1FAB7C486534241EF0AA418D4915A513E790AF3B37681EE82A2B8), Description = nameof (Strings.resource34AADAB799F1FAB7C486534241EF0AA418D4915A513E790AF3B37681EE82A2B8), Prompt = nameof (Strings.resource34AADAB799F1FAB7C486534241EF0AA418D4915A513E790AF3B37681EE82A2B8), GroupName = nameof (Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof (Strings))]
  [In8UIPropertyLabel(ResourceName = nameof (Strings.resource34AADAB799F1FAB7C486534241EF0AA418D4915A513E790AF3B37681EE82A2B8), ResourceType = typeof (Strings))]
  [In8UIColumnLabel(ResourceName = nameof (Strings.resource34AADAB799F1FAB7C486534241EF0AA418D4915A513E790AF3B37681EE82A2B8), ResourceType = typeof (Strings))]
  [In8UIPropertyDescription(ResourceName = nameof (Strings.resource34AADAB799F1FAB7C486534241EF0AA418D4915A513E790AF3B37681EE82A2B8), ResourceType = typeof (Strings))]
  [In8UIPropertyWatermark(ResourceName = nameof (Strings.resource34AADAB799F1FAB7C486534241EF0AA418D4915A513E790AF3B37681EE82A2B8), ResourceType = typeof (Strings))]
  [In8UIVisible]
  [LinkProperty("SearchWarrantParticapantLinks")]
  public virtual ICollection<IPerson> SearchWarrantParticapants
  {
    get => this.searchWarrantParticapants;
    set
    {
      this.ChangeProperty<ICollection<IPerson>>(ref this.searchWarrantParticapants, value, nameof (SearchWarrantParticapants));
    }
  }

  [SourceProperty("SearchWarrantParticapants")]
  public virtual Links SearchWarrantParticapantLinks { get; set; }

  [Relationship(RelationshipTypeObject1 = RelationshipType.Specific, RelationshipTypeObject2 = RelationshipType.Unidirectional, RelationshipTypesLocked = true)]
  [Association("SearchWarrantPersonEquipment", null, null)]
  [Browsable(false)]
  [Display(Name = nameof (Strings.resource8491C33C36BE962EF062E9A4DF5F1072D74F7277A97AED6AF34DAD50890998FD), ShortName = nameof (Strings.resource8491C33C36BE962EF062E9A4DF5F1072D74F7277A97AED6AF34DAD50890998FD), Description = nameof (Strings.resource8491C33C36BE962EF062E9A4DF5F1072D74F7277A97AED6AF34DAD50890998FD), Prompt = nameof (Strings.resource8491C33C36BE962EF062E9A4DF5F1072D74F7277A97AED6AF34DAD50890998FD), GroupName = nameof (Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof (Strings))]
  [In8UIPropertyLabel(ResourceName = nameof (Strings.resource8491C33C36BE962EF062E9A4DF5F1072D74F7277A97AED6AF34DAD50890998FD), ResourceType = typeof (Strings))]
  [In8UIColumnLabel(ResourceName = nameof (Strings.resource8491C33C36BE962EF062E9A4DF5F1072D74F7277A97AED6AF34DAD50890998FD), ResourceType = typeof (Strings))]
  [In8UIPropertyDescription(ResourceName = nameof (Strings.resource8491C33C36BE962EF062E9A4DF5F1072D74F7277A97AED6AF34DAD50890998FD), ResourceType = typeof (Strings))]
  [In8UIPropertyWatermark(ResourceName = nameof (Strings.resource8491C33C36BE962EF062E9A4DF5F1072D74F7277A97AED6AF34DAD50890998FD), ResourceType = typeof (Strings))]
  [In8UIVisible]
  [LinkProperty("SearchWarrantPersonEquipmentLinks")]
  public virtual ICollection<SearchWarrantPersonEquipmentViewModel> SearchWarrantPersonEquipments
  {
    get => this.searchWarrantPersonEquipments;
    set
    {
      this.ChangeProperty<ICollection<SearchWarrantPersonEquipmentViewModel>>(ref this.searchWarrantPersonEquipments, value, nameof (SearchWarrantPersonEquipments));
    }
  }

  [SourceProperty("SearchWarrantPersonEquipments")]
  public virtual Links SearchWarrantPersonEquipmentLinks { get; set; }

  [Relationship(RelationshipTypeObject1 = RelationshipType.Specific, RelationshipTypeObject2 = RelationshipType.Unidirectional, RelationshipTypesLocked = true)]
  [Association("SearchWarrantPersonRole", null, null)]
  [Browsable(false)]
  [Display(Name = nameof (Strings.resourceE814A8F83EAC49426C9825828C567386759353C6BF768AC335385A2365969090), ShortName = nameof (Strings.resourceE814A8F83EAC49426C9825828C567386759353C6BF768AC335385A2365969090), Description = nameof (Strings.resourceE814A8F83EAC49426C9825828C567386759353C6BF768AC335385A2365969090), Prompt = nameof (Strings.resourceE814A8F83EAC49426C9825828C567386759353C6BF768AC335385A2365969090), GroupName = nameof (Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof (Strings))]
  [In8UIPropertyLabel(ResourceName = nameof (Strings.resourceE814A8F83EAC49426C9825828C567386759353C6BF768AC335385A2365969090), ResourceType = typeof (Strings))]
  [In8UIColumnLabel(ResourceName = nameof (Strings.resourceE814A8F83EAC49426C9825828C567386759353C6BF768AC335385A2365969090), ResourceType = typeof (Strings))]
  [In8UIPropertyDescription(ResourceName = nameof (Strings.resourceE814A8F83EAC49426C9825828C567386759353C6BF768AC335385A2365969090), ResourceType = typeof (Strings))]
  [In8UIPropertyWatermark(ResourceName = nameof (Strings.resourceE814A8F83EAC49426C9825828C567386759353C6BF768AC335385A2365969090), ResourceType = typeof (Strings))]
  [In8UIVisible]
  [LinkProperty("SearchWarrantPersonRoleLinks")]
  public virtual ICollection<SearchWarrantPersonRoleViewModel> SearchWarrantPersonRoles
  {
    get => this.searchWarrantPersonRoles;
    set
    {
      this.ChangeProperty<ICollection<SearchWarrantPersonRoleViewModel>>(ref this.searchWarrantPersonRoles, value, nameof (SearchWarrantPersonRoles));
    }
  }

  [SourceProperty("SearchWarrantPersonRoles")]
  public virtual Links SearchWarrantPersonRoleLinks { get; set; }

  [Association("SearchWarrantPlan", null, null)]
  [Browsable(false)]
  [Display(Name = nameof (Strings.resource4BA93E4B9EABF59BF6E52A2ED349CB9ECE80C1CE19056C5F3191DEF14E9967B2), ShortName = nameof (Strings.resource4BA93E4B9EABF59BF6E52A2ED349CB9ECE80C1CE19056C5F3191DEF14E9967B2), Description = nameof (Strings.resource4BA93E4B9EABF59BF6E52A2ED349CB9ECE80C1CE19056C5F3191DEF14E9967B2), Prompt = nameof (Strings.resource4BA93E4B9EABF59BF6E52A2ED349CB9ECE80C1CE19056C5F3191DEF14E9967B2), GroupName = nameof (Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof (Strings))]
  [In8UIPropertyLabel(ResourceName = nameof (Strings.resource4BA93E4B9EABF59BF6E52A2ED349CB9ECE80C1CE19056C5F3191DEF14E9967B2), ResourceType = typeof (Strings))]
  [In8UIColumnLabel(ResourceName = nameof (Strings.resource4BA93E4B9EABF59BF6E52A2ED349CB9ECE80C1CE19056C5F3191DEF14E9967B2), ResourceType = typeof (Strings))]
  [In8UIPropertyDescription(ResourceName = nameof (Strings.resource4BA93E4B9EABF59BF6E52A2ED349CB9ECE80C1CE19056C5F3191DEF14E9967B2), ResourceType = typeof (Strings))]
  [In8UIPropertyWatermark(ResourceName = nameof (Strings.resource4BA93E4B9EABF59BF6E52A2ED349CB9ECE80C1CE19056C5F3191DEF14E9967B2), ResourceType = typeof (Strings))]
  [In8UIVisible]
  [LinkProperty("SearchWarrantPlanLinks")]
  public virtual ICollection<SearchWarrantPlanViewModel> SearchWarrantPlans
  {
    get => this.searchWarrantPlans;
    set
    {
      this.ChangeProperty<ICollection<SearchWarrantPlanViewModel>>(ref this.searchWarrantPlans, value, nameof (SearchWarrantPlans));
    }
  }

  [SourceProperty("SearchWarrantPlans")]
  public virtual Links SearchWarrantPlanLinks { get; set; }

  [Association("SearchWarrantItemSeizedBy", null, null)]
  [Browsable(false)]
  [Display(Name = nameof (Strings.resource980ECFECE60DE257CD2F45B366DC91991AEB359993C4342F102A01F1F120A3A9), ShortName = nameof (Strings.resource980ECFECE60DE257CD2F45B366DC91991AEB359993C4342F102A01F1F120A3A9), Description = nameof (Strings.resource980ECFECE60DE257CD2F45B366DC91991AEB359993C4342F102A01F1F120A3A9), Prompt = nameof (Strings.resource980ECFECE60DE257CD2F45B366DC91991AEB359993C4342F102A01F1F120A3A9), GroupName = nameof (Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof (Strings))]
  [In8UIPropertyLabel(ResourceName = nameof (Strings.resource980ECFECE60DE257CD2F45B366DC91991AEB359993C4342F102A01F1F120A3A9), ResourceType = typeof (Strings))]
  [In8UIColumnLabel(ResourceName = nameof (Strings.resource980ECFECE60DE257CD2F45B366DC91991AEB359993C4342F102A01F1F120A3A9), ResourceType = typeof (Strings))]
  [In8UIPropertyDescription(ResourceName = nameof (Strings.resource980ECFECE60DE257CD2F45B366DC91991AEB359993C4342F102A01F1F120A3A9), ResourceType = typeof (Strings))]
  [In8UIPropertyWatermark(ResourceName = nameof (Strings.resource980ECFECE60DE257CD2F45B366DC91991AEB359993C4342F102A01F1F120A3A9), ResourceType = typeof (Strings))]
  [In8UIVisible]
  [LinkProperty("SearchWarrantItemSeizedByLink")]
  public virtual SearchWarrantItemViewModel SearchWarrantItemSeizedBy
  {
    get => this.searchWarrantItemSeizedBy;
    set
    {
      this.ChangeProperty<SearchWarrantItemViewModel>(ref this.searchWarrantItemSeizedBy, value, nameof (SearchWarrantItemSeizedBy));
    }
  }

  [SourceProperty("SearchWarrantItemSeizedBy")]
  public virtual Link SearchWarrantItemSeizedByLink { get; set; }

  public static SearchWarrantPersonViewModel CreateWithDefaults()
  {
    SearchWarrantPersonViewModel withDefaults = new SearchWarrantPersonViewModel();
    try
    {
      withDefaults.IsLoading = true;
      withDefaults.SetDefaults();
      return withDefaults;
    }
    finally
    {
      withDefaults.IsLoading = false;
    }
  }

  public override void SetDefaults()
  {
    base.SetDefaults();
    this.SearchWarrantItemFoundBies = new ObservableCollection<SearchWarrantItemViewModel>();
    this.SearchWarrants = new ObservableCollection<SearchWarrantViewModel>();
    this.SearchWarrantParticapants = new ObservableCollection<IPerson>();
    this.SearchWarrantPersonEquipments = new ObservableCollection<SearchWarrantPersonEquipmentViewModel>();
    this.SearchWarrantPersonRoles = new ObservableCollection<SearchWarrantPersonRoleViewModel>();
    this.SearchWarrantPlans = new ObservableCollection<SearchWarrantPlanViewModel>();
    this.DateTimeEnd = FuzzyDateTimeOffset.CreateWithDefaults();
    this.DateTimeEnd.DateQualifier = FuzzyDateTimeOffsetQualifier.Unknown;
    this.DateTimeStart = FuzzyDateTimeOffset.CreateWithDefaults();
    this.DateTimeStart.DateQualifier = FuzzyDateTimeOffsetQualifier.Unknown;
  }

  /// <exclude />
  protected override void OnPropertyChanged(string propertyName)
  {
    base.OnPropertyChanged(propertyName);
    if (!(propertyName == "Initials"))
      return;
    this.RaisePropertyChanged("DisplayDescription");
  }
}
