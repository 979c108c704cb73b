using System;
using System.Windows;
using System.Linq;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using ViewModelBase = SolreTro.DataTypes.ViewModel.ViewModelBase;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
  /// <summary>
  /// Information regarding the production of documents relating to an investigation.
  /// </summary>
  [SolreTro.Annotations.Attributes.In8UIClassDescriptionAttribute(ResourceName = "resourceDA8D69CFE5E543943E0380F4A3DFDDF0E9BFD20F7D37C22142A078B1E8E36452", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
  [SolreTro.Annotations.Attributes.In8UISingularNameAttribute(ResourceName = "resourceDA8D69CFE5E543943E0380F4A3DFDDF0E9BFD20F7D37C22142A078B1E8E36452", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
  [SolreTro.Annotations.Attributes.In8UIPluralName(ResourceName = "resourceAC21B28948A788198FE88828D738D6F64193273C21372F0878129F19C46DB051", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
  [SolreTro.Annotations.Attributes.SearchCategory(CategoryName = "Document Production Request")]
  [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
  [SolreTro.Annotations.Attributes.In8UIClassCanvasObjectAttribute(ShowOnCanvas = true)]
  [SolreTro.Annotations.Attributes.In8UIUserCreate(CanUserCreate = true)]
  #pragma warning disable 1591
  public class DocumentProductionRequestViewModel : ViewModelBase, SolreTro.Project.IUserCreatable, SolreTro.DataTypes.IKeyedObjectBase
  {
    #region Attributes

    #region servedDate
    private SolreTro.DataTypes.IFuzzyDateTimeOffset servedDate = default(SolreTro.DataTypes.IFuzzyDateTimeOffset);
    #endregion

    #region dueDate
    private SolreTro.DataTypes.IFuzzyDateTimeOffset dueDate = default(SolreTro.DataTypes.IFuzzyDateTimeOffset);
    #endregion

    #region receivedDate
    private SolreTro.DataTypes.IFuzzyDateTimeOffset receivedDate = default(SolreTro.DataTypes.IFuzzyDateTimeOffset);
    #endregion

    #region servedAtDescription
    private string servedAtDescription = default(string);
    #endregion

    #region document
    private DocumentViewModel document = default(DocumentViewModel);
    #endregion

    #region documentProductionRequestStatus
    private DocumentProductionRequestStatusViewModel documentProductionRequestStatus = default(DocumentProductionRequestStatusViewModel);
    #endregion

    #region documentProductionRequestType
    private DocumentProductionRequestTypeViewModel documentProductionRequestType = default(DocumentProductionRequestTypeViewModel);
    #endregion

    #region investigationProject
    private InvestigationProjectViewModel investigationProject = default(InvestigationProjectViewModel);
    #endregion

    #region servedAt
    private SolreTro.Entities.ViewModel.AddressViewModel servedAt = default(SolreTro.Entities.ViewModel.AddressViewModel);
    #endregion

    #region servedTo
    private IEntity servedTo = default(IEntity);
    #endregion

    #endregion

    #region Properties

    #region ServedDate
    /// <summary> 
    /// The date that the document was served on. 
    /// </summary>
    [SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resourceA2E9D2F20AD24D34FE57FA39237FB94EB6E653F9F2DE5124FD11DD30E1CFEBCD", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceA2E9D2F20AD24D34FE57FA39237FB94EB6E653F9F2DE5124FD11DD30E1CFEBCD", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resourceA964808AC64AC573DC56DF4A66E9E3178D39F3179E633E59AF8B71F88BE22429", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resource3F9BB64E507FDBE873A27333743F2F926AA9FCF3A228724DC839608660D678D3", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UINestedValidation()]
    [SolreTro.Annotations.Attributes.EagerLoad()]
    [Display(Name = "resourceA2E9D2F20AD24D34FE57FA39237FB94EB6E653F9F2DE5124FD11DD30E1CFEBCD", ShortName = "resourceA2E9D2F20AD24D34FE57FA39237FB94EB6E653F9F2DE5124FD11DD30E1CFEBCD", Description = "resourceA964808AC64AC573DC56DF4A66E9E3178D39F3179E633E59AF8B71F88BE22429", Prompt = "resource3F9BB64E507FDBE873A27333743F2F926AA9FCF3A228724DC839608660D678D3", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIVisible]
    [Browsable(false)]
    [SolreTro.Annotations.Attributes.In8UIColumnPosition(1)]
    [SolreTro.Annotations.Attributes.In8UISequence(SequenceType = SolreTro.Annotations.Attributes.UISequenceType.Default, Sequence = 1)]
    [SolreTro.Annotations.Attributes.In8UIEditor(@"Obnonor.UIModule.FuzzyDateEditor")]
    [SolreTro.Annotations.Attributes.In8UIEditorParameter(@"ShouldAllowTime", @"true")]
    [SolreTro.Annotations.Attributes.In8UIEditorParameter(@"ShowUnknownDateQualifiers", @"true")]
    public virtual SolreTro.DataTypes.IFuzzyDateTimeOffset ServedDate
    {
      get { return this.servedDate; }
      set { this.ChangeProperty(ref this.servedDate, value); }
    }
    #endregion

    #region TimelineFuzzyDateTimeOffset
    /// <devdoc>
    /// Description: Date/Time property delegating to the entity.
    /// Not Mapped: Requires Mapping 
    /// </devdoc>
    [SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resourceC50A816EB780784CAB8ABEC24C07C00447608F6A2C1090E268B328F1618FA517", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.DependentPropertyAttribute("ServedDate")]
    [SolreTro.Annotations.Attributes.In8DoNotPersistAttribute()]
    [Display(Name = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ShortName = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", Description = "resourceC50A816EB780784CAB8ABEC24C07C00447608F6A2C1090E268B328F1618FA517", Prompt = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIVisible]
    [Browsable(false)]
    [MergableProperty(true)]
    [NotMapped()]
    [ReadOnly(true)]
    public override SolreTro.DataTypes.IFuzzyDateTimeOffset TimelineFuzzyDateTimeOffset
    {
      get
      { 
        SolreTro.DataTypes.IFuzzyDateTimeOffset fdt = null;
        fdt = ServedDate;
        return fdt;
      }
    }
    #endregion

    #region DueDate
    /// <summary> 
    /// The date by which the document is due. 
    /// </summary>
    [SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resource57870FD03032BF243C119BEE6C0416A96CB7B5448E460D0B72EFF963EFDFF983", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource57870FD03032BF243C119BEE6C0416A96CB7B5448E460D0B72EFF963EFDFF983", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resourceC8B55E09C05CABBD41521C8109CF0664A145FE924C191B9C67A2EB3ABB47E2FF", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resourceB1097C2391A87D03BAFA5301525C8F2D4D2CBAE927CE2950179B7988B8AF6629", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UINestedValidation()]
    [SolreTro.Annotations.Attributes.EagerLoad()]
    [Display(Name = "resource57870FD03032BF243C119BEE6C0416A96CB7B5448E460D0B72EFF963EFDFF983", ShortName = "resource57870FD03032BF243C119BEE6C0416A96CB7B5448E460D0B72EFF963EFDFF983", Description = "resourceC8B55E09C05CABBD41521C8109CF0664A145FE924C191B9C67A2EB3ABB47E2FF", Prompt = "resourceB1097C2391A87D03BAFA5301525C8F2D4D2CBAE927CE2950179B7988B8AF6629", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIVisible]
    [Browsable(false)]
    [SolreTro.Annotations.Attributes.In8UIColumnPosition(2)]
    [SolreTro.Annotations.Attributes.In8UISequence(SequenceType = SolreTro.Annotations.Attributes.UISequenceType.Default, Sequence = 2)]
    [SolreTro.Annotations.Attributes.In8UIEditor(@"Obnonor.UIModule.FuzzyDateEditor")]
    [SolreTro.Annotations.Attributes.In8UIEditorParameter(@"ShouldAllowTime", @"true")]
    [SolreTro.Annotations.Attributes.In8UIEditorParameter(@"ShowUnknownDateQualifiers", @"true")]
    public virtual SolreTro.DataTypes.IFuzzyDateTimeOffset DueDate
    {
      get { return this.dueDate; }
      set { this.ChangeProperty(ref this.dueDate, value); }
    }
    #endregion

    #region ReceivedDate
    /// <summary> 
    /// The date that the document was received on. 
    /// </summary>
    [SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resource9D98AE93C6E9DCDF0D081E6284EC6CBF22B8CA40B38CBDD1465FDC59B6877101", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource9D98AE93C6E9DCDF0D081E6284EC6CBF22B8CA40B38CBDD1465FDC59B6877101", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resourceF56806359BFA675B00A46797D73FF7C27209187CCB688B915BF4396B7C43AE92", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resource61D31D36449AAC481128B0A24551AD449BCB984C821D754C665FC4AA89846A13", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UINestedValidation()]
    [SolreTro.Annotations.Attributes.EagerLoad()]
    [Display(Name = "resource9D98AE93C6E9DCDF0D081E6284EC6CBF22B8CA40B38CBDD1465FDC59B6877101", ShortName = "resource9D98AE93C6E9DCDF0D081E6284EC6CBF22B8CA40B38CBDD1465FDC59B6877101", Description = "resourceF56806359BFA675B00A46797D73FF7C27209187CCB688B915BF4396B7C43AE92", Prompt = "resource61D31D36449AAC481128B0A24551AD449BCB984C821D754C665FC4AA89846A13", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIVisible]
    [Browsable(false)]
    [SolreTro.Annotations.Attributes.In8UIColumnPosition(4)]
    [SolreTro.Annotations.Attributes.In8UISequence(SequenceType = SolreTro.Annotations.Attributes.UISequenceType.Default, Sequence = 4)]
    [SolreTro.Annotations.Attributes.In8UIEditor(@"Obnonor.UIModule.FuzzyDateEditor")]
    [SolreTro.Annotations.Attributes.In8UIEditorParameter(@"ShouldAllowTime", @"true")]
    [SolreTro.Annotations.Attributes.In8UIEditorParameter(@"ShowUnknownDateQualifiers", @"true")]
    public virtual SolreTro.DataTypes.IFuzzyDateTimeOffset ReceivedDate
    {
      get { return this.receivedDate; }
      set { this.ChangeProperty(ref this.receivedDate, value); }
    }
    #endregion

    #region ServedAtDescription
    /// <summary> 
    /// Description of where the document was served. 
    /// </summary>
    [SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resourceF8767C0DAF1DFF77787C85F7A78DCC1867A96D88EDF636D0B587A0B4446A4196", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceF8767C0DAF1DFF77787C85F7A78DCC1867A96D88EDF636D0B587A0B4446A4196", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resourceEEA276703B523425094E90270413CF3A1AA424F362F7B70ED9A06CC815BE9C30", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resource9D6CD4EC38454A4D9DF5765B8274DFB38D1E7E19BEC526D9AE58004F3BDEB4DD", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [Display(Name = "resourceF8767C0DAF1DFF77787C85F7A78DCC1867A96D88EDF636D0B587A0B4446A4196", ShortName = "resourceF8767C0DAF1DFF77787C85F7A78DCC1867A96D88EDF636D0B587A0B4446A4196", Description = "resourceEEA276703B523425094E90270413CF3A1AA424F362F7B70ED9A06CC815BE9C30", Prompt = "resource9D6CD4EC38454A4D9DF5765B8274DFB38D1E7E19BEC526D9AE58004F3BDEB4DD", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIVisible]
    [Browsable(false)]
    [SolreTro.Annotations.Attributes.In8UIColumnPosition(3)]
    [SolreTro.Annotations.Attributes.In8UISequence(SequenceType = SolreTro.Annotations.Attributes.UISequenceType.Default, Sequence = 3)]
    [SolreTro.Annotations.Attributes.In8UICasing(CasingType = SolreTro.Annotations.Attributes.StringCasingType.Default)]
    public virtual string ServedAtDescription
    {
      get { return this.servedAtDescription; }
      set { this.ChangeProperty(ref this.servedAtDescription, value); }
    }
    #endregion

    #region DocumentProductionRequestTypeString
    /// <summary> 
    /// Converts the 'Document Production Request Type' association to a string for display. 
    /// </summary>
    [SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resource647934311A9F0BE09F1D2AA8CAC16F402E7EC5786CE2CB37053923CA9048A9C0", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resource647934311A9F0BE09F1D2AA8CAC16F402E7EC5786CE2CB37053923CA9048A9C0", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.DependentProperty("DocumentProductionRequestType")]
    [SolreTro.Annotations.Attributes.In8DoNotPersist()]
    [SolreTro.Annotations.Attributes.In8UIVisible]
    [Browsable(false)]
    [SolreTro.Annotations.Attributes.In8UICasing(CasingType = SolreTro.Annotations.Attributes.StringCasingType.Default)]
    [NotMapped()]
    [ReadOnly(true)]
    public virtual string DocumentProductionRequestTypeString
    {
      get { return DocumentProductionRequestType?.Description ?? Properties.Strings.resource152D02CFC24AEF5970BFDFA74D02AB03554BDEBA9CA92D748656CEB425035EA4; }
    }
    #endregion

    #region ServedToString
    /// <summary> 
    /// Converts the 'Served To' association to a string for display. 
    /// </summary>
    [SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resourceD9FB0C9286EB1FCAF3BC556808099C1C81FFA2C9461FE378A64958F484753F4A", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resourceD9FB0C9286EB1FCAF3BC556808099C1C81FFA2C9461FE378A64958F484753F4A", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.DependentProperty("ServedTo")]
    [SolreTro.Annotations.Attributes.In8DoNotPersist()]
    [SolreTro.Annotations.Attributes.In8UIVisible]
    [Browsable(false)]
    [SolreTro.Annotations.Attributes.In8UICasing(CasingType = SolreTro.Annotations.Attributes.StringCasingType.Default)]
    [NotMapped()]
    [ReadOnly(true)]
    public virtual string ServedToString
    {
      get { return ServedTo?.ToString() ?? Properties.Strings.resource541C0E1ADEA30F34FFF817CE6A4AACE0249330BE541C99E59AE7FD1604140265; }
    }
    #endregion

    #region RequestStatusString
    /// <summary> 
    /// Converts the 'Document Production Request Status' association to a string for display. 
    /// </summary>
    [SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resourceC4760F9F930CB65AB5466FC91A3F7E0C72701E3FF2AF1CBFF9A762762CFBB99A", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resourceC4760F9F930CB65AB5466FC91A3F7E0C72701E3FF2AF1CBFF9A762762CFBB99A", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.DependentProperty("DocumentProductionRequestStatus")]
    [SolreTro.Annotations.Attributes.In8DoNotPersist()]
    [SolreTro.Annotations.Attributes.In8UIVisible]
    [Browsable(false)]
    [SolreTro.Annotations.Attributes.In8UICasing(CasingType = SolreTro.Annotations.Attributes.StringCasingType.Default)]
    [NotMapped()]
    [ReadOnly(true)]
    public virtual string RequestStatusString
    {
      get { return DocumentProductionRequestStatus?.Description ?? Properties.Strings.resource1CF7404A54292C12460F41EFBF4C5A81B15129568A5983E0FDC966235424732D; }
    }
    #endregion

    #region RequestDisplayDate
    /// <summary> 
    /// Date converted to string for display. 
    /// </summary>
    [SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resource384CB2BBE21A70B28229C76C4E7207B4377C4EC5D2C67A6213CF9A35A016364F", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resource384CB2BBE21A70B28229C76C4E7207B4377C4EC5D2C67A6213CF9A35A016364F", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.DependentProperty("ReceivedDate")]
    [SolreTro.Annotations.Attributes.DependentProperty("DueDate")]
    [SolreTro.Annotations.Attributes.In8DoNotPersist()]
    [SolreTro.Annotations.Attributes.In8UIVisible]
    [Browsable(false)]
    [SolreTro.Annotations.Attributes.In8UICasing(CasingType = SolreTro.Annotations.Attributes.StringCasingType.Default)]
    [NotMapped()]
    [ReadOnly(true)]
    public virtual string RequestDisplayDate
    {
      get 
      { 
        // Display the received date or if empty the due date.
        // When neither is set, display the fallback value.
        return ReceivedDate != null && ReceivedDate.DateQualifier != SolreTro.DataTypes.FuzzyDateTimeOffsetQualifier.Unknown ? Properties.Strings.resource7166C3513961B52D2E371DC374CC7121D4462642BE5952D3CC9B0F5494B9711F + ReceivedDate : DueDate != null && DueDate.DateQualifier != SolreTro.DataTypes.FuzzyDateTimeOffsetQualifier.Unknown ? Properties.Strings.resourceC66908C1431F4AC5AA603E3937B8D29CD395A1E7226DA4B6CE87CFDDFE9070CA + DueDate : Properties.Strings.resource4BFB5A097518FB5807651F7E5004E67207E0497D72D95F9855BC126DD057424B; 
      }
    }
    #endregion

    #region DisplayDescription
    /// <devdoc>
    /// Description: Description of the entity that varies from context to context.
    /// </devdoc>
    [SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resourceCEF799E6512D5DA8136BC147D19954D375786B9F75F989262BF31DD92807D0F4", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resourceCEF799E6512D5DA8136BC147D19954D375786B9F75F989262BF31DD92807D0F4", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.DependentProperty("DocumentProductionRequestTypeString")]
    [SolreTro.Annotations.Attributes.DependentProperty("DocumentProductionRequestType")]
    [SolreTro.Annotations.Attributes.DependentProperty("ServedToString")]
    [SolreTro.Annotations.Attributes.DependentProperty("ServedTo")]
    [SolreTro.Annotations.Attributes.In8UIVisible]
    [Browsable(false)]
    [MergableProperty(true)]
    [SolreTro.Annotations.Attributes.In8UICasing(CasingType = SolreTro.Annotations.Attributes.StringCasingType.Default)]
    [ReadOnly(true)]
    public override string DisplayDescription
    {
      get 
      { 
        string descr = null;
        // Request Type + " - " + Served To
        descr = this.DocumentProductionRequestTypeString + " - " + ServedToString;
          return descr;
      
      }
    }
    #endregion

    #region DetailDescription
    /// <devdoc>
    /// Description: Full description appropriate for lists and displaying detail.
    /// </devdoc>
    [SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [Display(Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = "resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.DependentProperty("RequestStatusString")]
    [SolreTro.Annotations.Attributes.DependentProperty("DocumentProductionRequestStatus")]
    [SolreTro.Annotations.Attributes.DependentProperty("RequestDisplayDate")]
    [SolreTro.Annotations.Attributes.DependentProperty("ReceivedDate")]
    [SolreTro.Annotations.Attributes.DependentProperty("DueDate")]
    [SolreTro.Annotations.Attributes.In8UIVisible]
    [Browsable(false)]
    [MergableProperty(true)]
    [SolreTro.Annotations.Attributes.In8UICasing(CasingType = SolreTro.Annotations.Attributes.StringCasingType.Default)]
    [ReadOnly(true)]
    public override string DetailDescription
    {
      get 
      { 
        string descr = null;
        // Request Status + " - " + Request Date
        descr = this.RequestStatusString + " - " + RequestDisplayDate;
          return descr;
      
      }
    }
    #endregion

    #region Document
    /// <summary> 
    /// association with foreign key specified.
    /// </summary>
    [SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.AssociationAttribute("Document", null, null)] 
    [Display(Name = "resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36", ShortName = "resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36", Description = "resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36", Prompt = "resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIVisible]
    [Browsable(false)]
    [SolreTro.Annotations.Attributes.LinkProperty("DocumentLink")]  
    public virtual DocumentViewModel Document
    {
      get
      {
        return this.document;
      }
      set
      {
        this.ChangeProperty(ref this.document, value);
      }
    }
    
    [SolreTro.Annotations.Attributes.SourceProperty("Document")]
    public virtual  SolreTro.DataTypes.Link DocumentLink {get; set;}
    #endregion

    #region DocumentProductionRequestStatus
    /// <summary> 
    /// association with foreign key specified.
    /// </summary>
    [SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resource9D5FD2E3C3E3B2CC99D2EDB3AC80078EFCF1A835502217186756378424FBB6C4", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource9D5FD2E3C3E3B2CC99D2EDB3AC80078EFCF1A835502217186756378424FBB6C4", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resource9D5FD2E3C3E3B2CC99D2EDB3AC80078EFCF1A835502217186756378424FBB6C4", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resource9D5FD2E3C3E3B2CC99D2EDB3AC80078EFCF1A835502217186756378424FBB6C4", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.AssociationAttribute("DocumentProductionRequest", null, null, IsForeignKey = true)] 
    [Display(Name = "resource9D5FD2E3C3E3B2CC99D2EDB3AC80078EFCF1A835502217186756378424FBB6C4", ShortName = "resource9D5FD2E3C3E3B2CC99D2EDB3AC80078EFCF1A835502217186756378424FBB6C4", Description = "resource9D5FD2E3C3E3B2CC99D2EDB3AC80078EFCF1A835502217186756378424FBB6C4", Prompt = "resource9D5FD2E3C3E3B2CC99D2EDB3AC80078EFCF1A835502217186756378424FBB6C4", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIVisible]
    [Browsable(false)]
    [SolreTro.Annotations.Attributes.LinkProperty("DocumentProductionRequestStatusLink")]  
    public virtual DocumentProductionRequestStatusViewModel DocumentProductionRequestStatus
    {
      get
      {
        return this.documentProductionRequestStatus;
      }
      set
      {
        this.ChangeProperty(ref this.documentProductionRequestStatus, value, "DocumentProductionRequestStatus");
      }
    }
    
    [SolreTro.Annotations.Attributes.SourceProperty("DocumentProductionRequestStatus")]
    public virtual  SolreTro.DataTypes.Link DocumentProductionRequestStatusLink {get; set;}
    #endregion

    #region DocumentProductionRequestType
    /// <summary> 
    /// association with foreign key specified.
    /// </summary>
    [SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resource96256F47295A9870D0C72667A38C0FBEF65F24AEE76EF215C9302BD6D46E9F13", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource96256F47295A9870D0C72667A38C0FBEF65F24AEE76EF215C9302BD6D46E9F13", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resource96256F47295A9870D0C72667A38C0FBEF65F24AEE76EF215C9302BD6D46E9F13", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resource96256F47295A9870D0C72667A38C0FBEF65F24AEE76EF215C9302BD6D46E9F13", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.AssociationAttribute("DocumentProductionRequest", null, null, IsForeignKey = true)] 
    [Display(Name = "resource96256F47295A9870D0C72667A38C0FBEF65F24AEE76EF215C9302BD6D46E9F13", ShortName = "resource96256F47295A9870D0C72667A38C0FBEF65F24AEE76EF215C9302BD6D46E9F13", Description = "resource96256F47295A9870D0C72667A38C0FBEF65F24AEE76EF215C9302BD6D46E9F13", Prompt = "resource96256F47295A9870D0C72667A38C0FBEF65F24AEE76EF215C9302BD6D46E9F13", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIVisible]
    [Browsable(false)]
    [SolreTro.Annotations.Attributes.LinkProperty("DocumentProductionRequestTypeLink")]  
    public virtual DocumentProductionRequestTypeViewModel DocumentProductionRequestType
    {
      get
      {
        return this.documentProductionRequestType;
      }
      set
      {
        this.ChangeProperty(ref this.documentProductionRequestType, value, "DocumentProductionRequestType");
      }
    }
    
    [SolreTro.Annotations.Attributes.SourceProperty("DocumentProductionRequestType")]
    public virtual  SolreTro.DataTypes.Link DocumentProductionRequestTypeLink {get; set;}
    #endregion

    #region InvestigationProject
    /// <summary> 
    /// association with foreign key specified.
    /// </summary>
    [SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.AssociationAttribute("DocumentProductionRequest", null, null, IsForeignKey = true)] 
    [Display(Name = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ShortName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", Description = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", Prompt = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.DataTypes.Annotations.Relationship(RelationshipTypeObject1 = SolreTro.DataTypes.RelationshipType.CanHaveOne, RelationshipTypeObject2 = SolreTro.DataTypes.RelationshipType.CanHaveZeroOrMany, RelationshipTypesLocked = true)]
    [SolreTro.Annotations.Attributes.In8UIVisible]
    [Browsable(false)]
    [SolreTro.Annotations.Attributes.LinkProperty("InvestigationProjectLink")]  
    public virtual InvestigationProjectViewModel InvestigationProject
    {
      get
      {
        return this.investigationProject;
      }
      set
      {
        this.ChangeProperty(ref this.investigationProject, value);
      }
    }
    
    [SolreTro.Annotations.Attributes.SourceProperty("InvestigationProject")]
    public virtual  SolreTro.DataTypes.Link InvestigationProjectLink {get; set;}
    #endregion

    #region ServedAt
    /// <summary> 
    /// association with foreign key specified.
    /// </summary>
    [SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resourceE02F55912D88DBF1D6F74E453D17335FF5B64665482F5CF8B515248A9986F1DA", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceE02F55912D88DBF1D6F74E453D17335FF5B64665482F5CF8B515248A9986F1DA", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resourceE02F55912D88DBF1D6F74E453D17335FF5B64665482F5CF8B515248A9986F1DA", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resourceE02F55912D88DBF1D6F74E453D17335FF5B64665482F5CF8B515248A9986F1DA", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.AssociationAttribute("DocumentProductionRequestServedAt", null, null, IsForeignKey = true)] 
    [Display(Name = "resourceE02F55912D88DBF1D6F74E453D17335FF5B64665482F5CF8B515248A9986F1DA", ShortName = "resourceE02F55912D88DBF1D6F74E453D17335FF5B64665482F5CF8B515248A9986F1DA", Description = "resourceE02F55912D88DBF1D6F74E453D17335FF5B64665482F5CF8B515248A9986F1DA", Prompt = "resourceE02F55912D88DBF1D6F74E453D17335FF5B64665482F5CF8B515248A9986F1DA", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIVisible]
    [Browsable(false)]
    [SolreTro.Annotations.Attributes.LinkProperty("ServedAtLink")]  
    public virtual SolreTro.Entities.ViewModel.AddressViewModel ServedAt
    {
      get
      {
        return this.servedAt;
      }
      set
      {
        this.ChangeProperty(ref this.servedAt, value);
      }
    }
    
    [SolreTro.Annotations.Attributes.SourceProperty("ServedAt")]
    public virtual  SolreTro.DataTypes.Link ServedAtLink {get; set;}
    #endregion

    #region ServedTo
    /// <summary> 
    /// association with foreign key specified.
    /// </summary>
    [SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resourceE2B8FFC4C6A2A812CDD164CC36D24175477CA11A951E5905C2D1FBE2DC21DD9A", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceE2B8FFC4C6A2A812CDD164CC36D24175477CA11A951E5905C2D1FBE2DC21DD9A", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resourceE2B8FFC4C6A2A812CDD164CC36D24175477CA11A951E5905C2D1FBE2DC21DD9A", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resourceE2B8FFC4C6A2A812CDD164CC36D24175477CA11A951E5905C2D1FBE2DC21DD9A", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.AssociationAttribute("DocumentProductionRequestServedTo", null, null, IsForeignKey = true)] 
    [Display(Name = "resourceE2B8FFC4C6A2A812CDD164CC36D24175477CA11A951E5905C2D1FBE2DC21DD9A", ShortName = "resourceE2B8FFC4C6A2A812CDD164CC36D24175477CA11A951E5905C2D1FBE2DC21DD9A", Description = "resourceE2B8FFC4C6A2A812CDD164CC36D24175477CA11A951E5905C2D1FBE2DC21DD9A", Prompt = "resourceE2B8FFC4C6A2A812CDD164CC36D24175477CA11A951E5905C2D1FBE2DC21DD9A", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIVisible]
    [Browsable(false)]
    [SolreTro.Annotations.Attributes.LinkProperty("ServedToLink")]  
    public virtual IEntity ServedTo
    {
      get
      {
        return this.servedTo;
      }
      set
      {
        this.ChangeProperty(ref this.servedTo, value);
      }
    }
    
    [SolreTro.Annotations.Attributes.SourceProperty("ServedTo")]
    public virtual  SolreTro.DataTypes.Link ServedToLink {get; set;}
    #endregion

    #endregion

    #region Methods
      public static  DocumentProductionRequestViewModel  CreateWithDefaults()
    {
      DocumentProductionRequestViewModel obj = new  DocumentProductionRequestViewModel ();
      try
      {
        obj.IsLoading = true;
        obj.SetDefaults();
        return obj;
      }
      finally
      {
        obj.IsLoading = false;
      }
    }
    
    public override void SetDefaults()
    {
      base.SetDefaults();
      DueDate = SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset.CreateWithDefaults();
				DueDate.DateQualifier = SolreTro.DataTypes.FuzzyDateTimeOffsetQualifier.Unknown;
      ReceivedDate = SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset.CreateWithDefaults();
				ReceivedDate.DateQualifier = SolreTro.DataTypes.FuzzyDateTimeOffsetQualifier.Unknown;
      ServedDate = SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset.CreateWithDefaults();
				ServedDate.DateQualifier = SolreTro.DataTypes.FuzzyDateTimeOffsetQualifier.Unknown;
    }

    protected override void OnPropertyChanged(string propertyName)
    {
      base.OnPropertyChanged(propertyName);
      switch (propertyName)
      {
        case @"DocumentProductionRequestStatus":
          // Add Event Listener
          // Subscribe a handler to weak PropertyChanged event
          System.ComponentModel.INotifyPropertyChanged newDocumentProductionRequestStatusNotifyingObject = this.DocumentProductionRequestStatus as System.ComponentModel.INotifyPropertyChanged;
          if((newDocumentProductionRequestStatusNotifyingObject != null))
          {
            SolreTro.DataTypes.ViewModel.PropertyChangedEventManager
              .AddHandler(
                newDocumentProductionRequestStatusNotifyingObject,
                DocumentProductionRequestStatusPropertyChangedEventHandler,String.Empty);
          }
          this.RaisePropertyChanged("RequestStatusString");
          break;
        case @"DocumentProductionRequestType":
          this.RaisePropertyChanged("DocumentProductionRequestTypeString");
          break;
        case @"DocumentProductionRequestTypeString":
          this.RaisePropertyChanged("DisplayDescription");
          break;
        case @"DueDate":
          this.RaisePropertyChanged("RequestDisplayDate");
          break;
        case @"ReceivedDate":
          this.RaisePropertyChanged("RequestDisplayDate");
          break;
        case @"RequestDisplayDate":
          this.RaisePropertyChanged("DetailDescription");
          break;
        case @"RequestStatusString":
          this.RaisePropertyChanged("DetailDescription");
          break;
        case @"ServedDate":
          this.RaisePropertyChanged("TimelineFuzzyDateTimeOffset");
          break;
        case @"ServedTo":
          // Add Event Listener
          // Subscribe a handler to weak PropertyChanged event
          System.ComponentModel.INotifyPropertyChanged newServedToNotifyingObject = this.ServedTo as System.ComponentModel.INotifyPropertyChanged;
          if((newServedToNotifyingObject != null))
          {
            SolreTro.DataTypes.ViewModel.PropertyChangedEventManager
              .AddHandler(
                newServedToNotifyingObject,
                ServedToPropertyChangedEventHandler,String.Empty);
          }
          this.RaisePropertyChanged("ServedToString");
          break;
        case @"ServedToString":
          this.RaisePropertyChanged("DisplayDescription");
          break;
      }
    }

    protected override bool OnPropertyChanging(string propertyName)
    {
      bool result = base.OnPropertyChanging(propertyName);
      if(result)
      {
        switch (propertyName)
        {
          case @"DocumentProductionRequestStatus":
            System.ComponentModel.INotifyPropertyChanged oldDocumentProductionRequestStatusNotifyingObject = this.DocumentProductionRequestStatus as System.ComponentModel.INotifyPropertyChanged;
            if((oldDocumentProductionRequestStatusNotifyingObject != null))
            {
              // Remove Event Listener
              // Unsubscribe the handler from weak PropertyChanged event
              SolreTro.DataTypes.ViewModel.PropertyChangedEventManager
                .RemoveHandler(
                  oldDocumentProductionRequestStatusNotifyingObject,
                  DocumentProductionRequestStatusPropertyChangedEventHandler,String.Empty);
            }
            break;
          case @"ServedTo":
            System.ComponentModel.INotifyPropertyChanged oldServedToNotifyingObject = this.ServedTo as System.ComponentModel.INotifyPropertyChanged;
            if((oldServedToNotifyingObject != null))
            {
              // Remove Event Listener
              // Unsubscribe the handler from weak PropertyChanged event
              SolreTro.DataTypes.ViewModel.PropertyChangedEventManager
                .RemoveHandler(
                  oldServedToNotifyingObject,
                  ServedToPropertyChangedEventHandler,String.Empty);
            }
            break;
        }
        return true;
      }
      return false;
    }
    void  DocumentProductionRequestStatusPropertyChangedEventHandler(
      object sender,
      System.ComponentModel.PropertyChangedEventArgs e)
    {
      RaisePropertyChanged("RequestStatusString");
    }
    void  ServedToPropertyChangedEventHandler(
      object sender,
      System.ComponentModel.PropertyChangedEventArgs e)
    {
      RaisePropertyChanged("ServedToString");
    }
    #endregion
  }
  #pragma warning restore 1591
}
