namespace SolreTro.Platform.ViewModel;

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Extensions;
using SolreTro.DataTypes.Formatters;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DataTypes.ViewModel.Generation;
using SolreTro.Documents.ViewModel.Generation;
using SolreTro.Platform.ViewModel.Properties;
using SolreTro.Spelling;
using SolreTro.Annotations.Attributes;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Collections;

/// <summary>
/// Represents a Project.
/// </summary>
[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
[In8UIClassDescription(ResourceName = "resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B", ResourceType = typeof(Strings))]
[In8UISingularName(ResourceName = "resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B", ResourceType = typeof(Strings))]
[In8UIPluralName(ResourceName = "resource04E2A9728AF7584043C5D58AE29E7CD811883E8DAB15FC6287675270669A3ADA", ResourceType = typeof(Strings))]
public class ProjectViewModel : ViewModelBase, IProject, ISpellcheckerProject
{
    private IConfigurationPackage configurationPackage;

    private DateTimeOffset? createDate;

    private ICurrency currency;

    private ICollection<string> ignoreWords;

    private IMetadata metadata;

    private string name;

    private ICollection<string> spellingWords;

    private IFuzzyDateTimeOffset statusDate;

    private ICollection<IImportFileType> importFileTypes;

    private ICollection<ISpellingSuggestion> spellingSuggestions;

    /// <summary>
    /// Gets or sets the configuration package.
    /// </summary>
    /// <value>The configuration package.</value>
    [In8UIPropertyLabel(ResourceName = "resource3ECE58D68EF83296ACD8BEAE3E7649FF57D058051229272796B20AFD3C195A2D", ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = "resource3ECE58D68EF83296ACD8BEAE3E7649FF57D058051229272796B20AFD3C195A2D", ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = "resource3ECE58D68EF83296ACD8BEAE3E7649FF57D058051229272796B20AFD3C195A2D", ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = "resource3ECE58D68EF83296ACD8BEAE3E7649FF57D058051229272796B20AFD3C195A2D", ResourceType = typeof(Strings))]
    [Display(Name = "resource3ECE58D68EF83296ACD8BEAE3E7649FF57D058051229272796B20AFD3C195A2D", ShortName = "resource3ECE58D68EF83296ACD8BEAE3E7649FF57D058051229272796B20AFD3C195A2D", Description = "resource3ECE58D68EF83296ACD8BEAE3E7649FF57D058051229272796B20AFD3C195A2D", Prompt = "resource3ECE58D68EF83296ACD8BEAE3E7649FF57D058051229272796B20AFD3C195A2D", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [In8UIVisible]
    [Browsable(false)]
    [LinkProperty("ConfigurationPackageLink")]
    public virtual IConfigurationPackage ConfigurationPackage
    {
        get
        {
            return this.configurationPackage;
        }

        set
        {
            this.ChangeProperty(ref this.configurationPackage, value, "ConfigurationPackage");
        }
    }

    /// <summary>
    /// Gets or sets the item create date.
    /// </summary>
    /// <value>The item create date.</value>
    [In8UIRequired]
    [Required]
    [In8UIPropertyLabel(ResourceName = "resourceD874E98A8C7AE680016E07CEA047E21157F791ABA6EEA3A79600DD7064B055BC", ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = "resourceD874E98A8C7AE680016E07CEA047E21157F791ABA6EEA3A79600DD7064B055BC", ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = "resource05ADA6B494AFF7D63BCEDAB1439D8A291CB5053CFBABEFABD2F0B54927581298", ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = "resourceEE824FF3FE849FDC58DEF82599054926D4CC5D86D3A3F22785DAF2697B3BF45F", ResourceType = typeof(Strings))]
    [Display(Name = "resourceD874E98A8C7AE680016E07CEA047E21157F791ABA6EEA3A79600DD7064B055BC", ShortName = "resourceD874E98A8C7AE680016E07CEA047E21157F791ABA6EEA3A79600DD7064B055BC", Description = "resource05ADA6B494AFF7D63BCEDAB1439D8A291CB5053CFBABEFABD2F0B54927581298", Prompt = "resourceEE824FF3FE849FDC58DEF82599054926D4CC5D86D3A3F22785DAF2697B3BF45F", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [In8UIVisible]
    [Browsable(false)]
    [In8UIColumnPosition(1)]
    [In8UISequence(Sequence = 1, SequenceType = UISequenceType.Column)]
    public DateTimeOffset? CreateDate
    {
        get
        {
            return this.createDate;
        }

        set
        {
            this.ChangeProperty(ref this.createDate, value, "CreateDate");
        }
    }

    /// <summary>
    /// Gets or sets the currency.
    /// </summary>
    /// <value>The currency.</value>
    [EagerLoad]
    [In8UIPropertyLabel(ResourceName = "resource3AC1A9EC4FA7A9FA612A30803F3D88FA479A45431F644190EBCC18D3EAAFDB3A", ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = "resource3AC1A9EC4FA7A9FA612A30803F3D88FA479A45431F644190EBCC18D3EAAFDB3A", ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = "resource9C933D7C77230847B62F33CD94FAAD603B616B14B9B8F21D383BBF67B2F5FEDE", ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = "resourceD21219A59A46196FE334103A7493A320FCCF3DD176F372DE68976F999F7852DF", ResourceType = typeof(Strings))]
    [Display(Name = "resource3AC1A9EC4FA7A9FA612A30803F3D88FA479A45431F644190EBCC18D3EAAFDB3A", ShortName = "resource3AC1A9EC4FA7A9FA612A30803F3D88FA479A45431F644190EBCC18D3EAAFDB3A", Description = "resource9C933D7C77230847B62F33CD94FAAD603B616B14B9B8F21D383BBF67B2F5FEDE", Prompt = "resourceD21219A59A46196FE334103A7493A320FCCF3DD176F372DE68976F999F7852DF", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [In8UIVisible]
    [Browsable(false)]
    public ICurrency Currency
    {
        get
        {
            return this.currency;
        }

        set
        {
            this.ChangeProperty(ref this.currency, value, "Currency");
        }
    }

    /// <summary>
    /// Gets the days in status.
    /// </summary>
    /// <value>The days in status.</value>
    [DependentProperty("StatusDate")]
    [In8UIPropertyLabel(ResourceName = "resource5EF8C0E0FC2F4BC58C0493C15E2CE097E2C14C81E6E5557E42814A9C76C7BF2C", ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = "resource5EF8C0E0FC2F4BC58C0493C15E2CE097E2C14C81E6E5557E42814A9C76C7BF2C", ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = "resource5EF8C0E0FC2F4BC58C0493C15E2CE097E2C14C81E6E5557E42814A9C76C7BF2C", ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = "resource5EF8C0E0FC2F4BC58C0493C15E2CE097E2C14C81E6E5557E42814A9C76C7BF2C", ResourceType = typeof(Strings))]
    [Display(Name = "resource5EF8C0E0FC2F4BC58C0493C15E2CE097E2C14C81E6E5557E42814A9C76C7BF2C", ShortName = "resource5EF8C0E0FC2F4BC58C0493C15E2CE097E2C14C81E6E5557E42814A9C76C7BF2C", Description = "resource5EF8C0E0FC2F4BC58C0493C15E2CE097E2C14C81E6E5557E42814A9C76C7BF2C", Prompt = "resource5EF8C0E0FC2F4BC58C0493C15E2CE097E2C14C81E6E5557E42814A9C76C7BF2C", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [In8UIVisible]
    [Browsable(false)]
    [ReadOnly(true)]
    public virtual int DaysInStatus
    {
        get
        {
            if (this.StatusDate == null || !this.StatusDateFuzzyDateTimeOffsetFormatter.IsDateKnown)
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(Math.Ceiling(DateTimeOffset.Now.Subtract(new FuzzyDateTimeOffsetFormatter(this.StatusDate).DateTimeOffset).TotalDays));
            }
        }
    }

    /// <summary>
    /// Gets the days in status text.
    /// </summary>
    /// <value>The days in status text.</value>
    /// <returns>The days in status text.</returns>
    [DependentProperty("StatusDate")]
    [In8UIPropertyLabel(ResourceName = "resource1E1254D5443410AF4080E43070038B42191E12EB6479AB0E7878EA0D9A6F4BEF", ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = "resource1E1254D5443410AF4080E43070038B42191E12EB6479AB0E7878EA0D9A6F4BEF", ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = "resource1E1254D5443410AF4080E43070038B42191E12EB6479AB0E7878EA0D9A6F4BEF", ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = "resource1E1254D5443410AF4080E43070038B42191E12EB6479AB0E7878EA0D9A6F4BEF", ResourceType = typeof(Strings))]
    [Display(Name = "resource1E1254D5443410AF4080E43070038B42191E12EB6479AB0E7878EA0D9A6F4BEF", ShortName = "resource1E1254D5443410AF4080E43070038B42191E12EB6479AB0E7878EA0D9A6F4BEF", Description = "resource1E1254D5443410AF4080E43070038B42191E12EB6479AB0E7878EA0D9A6F4BEF", Prompt = "resource1E1254D5443410AF4080E43070038B42191E12EB6479AB0E7878EA0D9A6F4BEF", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [In8UIVisible]
    [Browsable(false)]
    [In8UICasing(CasingType = StringCasingType.None)]
    [ReadOnly(true)]
    public virtual string DaysInStatusText
    {
        get
        {
            if (this.StatusDate == null || !this.StatusDateFuzzyDateTimeOffsetFormatter.IsDateKnown)
            {
                return FuzzyDateTimeOffsetQualiferInfo.Unknown.ToString();
            }
            else if (!FuzzyDateTimeOffsetQualiferInfo.WellKnownQualifiersNoUnknown.Contains(FuzzyDateTimeOffsetQualiferInfo.ConvertFromQualifer(this.StatusDate.DateQualifier)))
            {
                return this.StatusDate.DateQualifier.ToString();
            }
            else if (this.DaysInStatus == 0)
            {
                return Strings.resource2B065C7C9CE466E5EBCAD757987D5D660EE4C9EA708BC62C43444B53334738BA;
            }
            else
            {
                return this.DaysInStatus.ToString();
            }
        }
    }

    /// <summary>
    /// Gets the detail description.
    /// </summary>
    /// <value>The detail description.</value>
    [DependentProperty("Name")]
    [In8UIPropertyLabel(ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", ResourceType = typeof(Strings))]
    [Display(Name = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", ShortName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", Description = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", Prompt = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [In8UIVisible]
    [Browsable(false)]
    [In8UICasing(CasingType = StringCasingType.None)]
    [ReadOnly(true)]
    public override string DetailDescription
    {
        get
        {
            return this.Name;
        }
    }

    /// <summary>
    /// Gets the display description.
    /// </summary>
    /// <value>The display description.</value>
    [DependentProperty("Name")]
    [In8UIPropertyLabel(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(Strings))]
    [Display(Name = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ShortName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", Description = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", Prompt = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [In8UIVisible]
    [Browsable(false)]
    [In8UICasing(CasingType = StringCasingType.None)]
    [ReadOnly(true)]
    public override string DisplayDescription
    {
        get
        {
            return this.Name;
        }
    }

    /// <summary>
    /// Gets or sets the ignore words.
    /// </summary>
    /// <value>The ignore words.</value>
    [In8UIPropertyLabel(ResourceName = "resource45059E80E0886C23EFB5999F5D4C747CF87AD19F32E0D8993B8527A7C73262E3", ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = "resource45059E80E0886C23EFB5999F5D4C747CF87AD19F32E0D8993B8527A7C73262E3", ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = "resource45059E80E0886C23EFB5999F5D4C747CF87AD19F32E0D8993B8527A7C73262E3", ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = "resource45059E80E0886C23EFB5999F5D4C747CF87AD19F32E0D8993B8527A7C73262E3", ResourceType = typeof(Strings))]
    [Display(Name = "resource45059E80E0886C23EFB5999F5D4C747CF87AD19F32E0D8993B8527A7C73262E3", ShortName = "resource45059E80E0886C23EFB5999F5D4C747CF87AD19F32E0D8993B8527A7C73262E3", Description = "resource45059E80E0886C23EFB5999F5D4C747CF87AD19F32E0D8993B8527A7C73262E3", Prompt = "resource45059E80E0886C23EFB5999F5D4C747CF87AD19F32E0D8993B8527A7C73262E3", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [In8UIVisible]
    [Browsable(false)]
    [LinkProperty("IgnoreWordsLinks")]
    public virtual ICollection<string> IgnoreWords
    {
        get
        {
            return this.ignoreWords;
        }

        set
        {
            this.ChangeProperty(ref this.ignoreWords, value, "IgnoreWords");
        }
    }

    /// <summary>
    /// Gets or sets the imported file type.
    /// </summary>
    /// <value>The imported file type.</value>
    [SolreTro.Annotations.Attributes.Association("ImportFileType", null, null)]
    [In8UIPropertyLabel(ResourceName = "resource8B670ED60B337D75288910A46646E0F361764AB19EEB87905CE60F63048A7594", ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = "resource8B670ED60B337D75288910A46646E0F361764AB19EEB87905CE60F63048A7594", ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = "resource8B670ED60B337D75288910A46646E0F361764AB19EEB87905CE60F63048A7594", ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = "resource8B670ED60B337D75288910A46646E0F361764AB19EEB87905CE60F63048A7594", ResourceType = typeof(Strings))]
    [Display(Name = "resource8B670ED60B337D75288910A46646E0F361764AB19EEB87905CE60F63048A7594", ShortName = "resource8B670ED60B337D75288910A46646E0F361764AB19EEB87905CE60F63048A7594", Description = "resource8B670ED60B337D75288910A46646E0F361764AB19EEB87905CE60F63048A7594", Prompt = "resource8B670ED60B337D75288910A46646E0F361764AB19EEB87905CE60F63048A7594", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [In8UIVisible]
    [Browsable(false)]
    [LinkProperty("ImportFileTypeLinks")]
    public virtual ICollection<IImportFileType> ImportFileTypes
    {
        get
        {
            return this.importFileTypes;
        }

        set
        {
            this.ChangeProperty(ref this.importFileTypes, value, "ImportFileTypes");
        }
    }

    /// <summary>
    /// Gets or sets the imported file type links.
    /// </summary>
    /// <value>The imported file type links.</value>
    [SourceProperty("ImportFileTypes")]
    public virtual Links ImportFileTypeLinks { get; set; }

    /// <summary>
    /// Gets or sets the metadata.
    /// </summary>
    /// <value>The metadata.</value>
    [In8UIPropertyLabel(ResourceName = "resource9EDDF573CB509F1F62DF633E25C052AC1B2A0FF9241E70223C77C73E834C0045", ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = "resource9EDDF573CB509F1F62DF633E25C052AC1B2A0FF9241E70223C77C73E834C0045", ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = "resource9EDDF573CB509F1F62DF633E25C052AC1B2A0FF9241E70223C77C73E834C0045", ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = "resource9EDDF573CB509F1F62DF633E25C052AC1B2A0FF9241E70223C77C73E834C0045", ResourceType = typeof(Strings))]
    [Display(Name = "resource9EDDF573CB509F1F62DF633E25C052AC1B2A0FF9241E70223C77C73E834C0045", ShortName = "resource9EDDF573CB509F1F62DF633E25C052AC1B2A0FF9241E70223C77C73E834C0045", Description = "resource9EDDF573CB509F1F62DF633E25C052AC1B2A0FF9241E70223C77C73E834C0045", Prompt = "resource9EDDF573CB509F1F62DF633E25C052AC1B2A0FF9241E70223C77C73E834C0045", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [In8UIVisible]
    [Browsable(false)]
    [LinkProperty("MetadataLink")]
    public virtual IMetadata Metadata
    {
        get
        {
            return this.metadata;
        }

        set
        {
            this.ChangeProperty(ref this.metadata, value, "Metadata");
        }
    }

    /// <summary>
    /// Gets or sets the item name.
    /// </summary>
    /// <value>The item name.</value>
    [In8UIRequired]
    [Required]
    [In8UIStringLengthValidation(150)]
    [StringLength(150)]
    [In8UIPropertyLabel(ResourceName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = "resourceA50CA651BF01FB8F0D0688343EC5CFEEE6F2DFC829CB69DA1248638C6E592C2E", ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = "resourceC13B0E0858D5B81B13C6C53C6085F21CB467E1D7F969E42F88D4A5055CE01915", ResourceType = typeof(Strings))]
    [Display(Name = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ShortName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", Description = "resourceA50CA651BF01FB8F0D0688343EC5CFEEE6F2DFC829CB69DA1248638C6E592C2E", Prompt = "resourceC13B0E0858D5B81B13C6C53C6085F21CB467E1D7F969E42F88D4A5055CE01915", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [In8UIVisible]
    [Browsable(false)]
    [In8UIColumnPosition(1)]
    [In8UISequence(Sequence = 1, SequenceType = UISequenceType.Column)]
    [In8UICasing(CasingType = StringCasingType.None)]
    public virtual string Name
    {
        get
        {
            return this.name;
        }

        set
        {
            this.ChangeProperty(ref this.name, value, "Name");
        }
    }

    /// <summary>
    /// Gets or sets the spelling suggestions.
    /// </summary>
    /// <value>The spelling suggestions.</value>
    [SolreTro.Annotations.Attributes.Association("SpellingSuggestion", null, null)]
    [In8UIPropertyLabel(ResourceName = "resourceAE6F425CB7E46E546DC923BD4801697F9C342CF05F8A029608D3A6E526A7CAAE", ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = "resourceAE6F425CB7E46E546DC923BD4801697F9C342CF05F8A029608D3A6E526A7CAAE", ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = "resourceAE6F425CB7E46E546DC923BD4801697F9C342CF05F8A029608D3A6E526A7CAAE", ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = "resourceAE6F425CB7E46E546DC923BD4801697F9C342CF05F8A029608D3A6E526A7CAAE", ResourceType = typeof(Strings))]
    [Display(Name = "resourceAE6F425CB7E46E546DC923BD4801697F9C342CF05F8A029608D3A6E526A7CAAE", ShortName = "resourceAE6F425CB7E46E546DC923BD4801697F9C342CF05F8A029608D3A6E526A7CAAE", Description = "resourceAE6F425CB7E46E546DC923BD4801697F9C342CF05F8A029608D3A6E526A7CAAE", Prompt = "resourceAE6F425CB7E46E546DC923BD4801697F9C342CF05F8A029608D3A6E526A7CAAE", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [In8UIVisible]
    [Browsable(false)]
    [LinkProperty("SpellingSuggestionLinks")]
    public virtual ICollection<ISpellingSuggestion> SpellingSuggestions
    {
        get
        {
            return this.spellingSuggestions;
        }

        set
        {
            this.ChangeProperty(ref this.spellingSuggestions, value, "SpellingSuggestions");
        }
    }

    /// <summary>
    /// Gets or sets the spelling suggestion links.
    /// </summary>
    /// <value>The spelling suggestion links.</value>
    [SourceProperty("SpellingSuggestions")]
    public virtual Links SpellingSuggestionLinks { get; set; }

    /// <summary>
    /// Gets or sets the spelling words.
    /// </summary>
    /// <value>The spelling words.</value>
    [In8UIPropertyLabel(ResourceName = "resourceEC30797B9D503EBCF33460DAFE57713432F20B89177B97F3AAB9148EF7DB4963", ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = "resourceEC30797B9D503EBCF33460DAFE57713432F20B89177B97F3AAB9148EF7DB4963", ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = "resourceEC30797B9D503EBCF33460DAFE57713432F20B89177B97F3AAB9148EF7DB4963", ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = "resourceEC30797B9D503EBCF33460DAFE57713432F20B89177B97F3AAB9148EF7DB4963", ResourceType = typeof(Strings))]
    [Display(Name = "resourceEC30797B9D503EBCF33460DAFE57713432F20B89177B97F3AAB9148EF7DB4963", ShortName = "resourceEC30797B9D503EBCF33460DAFE57713432F20B89177B97F3AAB9148EF7DB4963", Description = "resourceEC30797B9D503EBCF33460DAFE57713432F20B89177B97F3AAB9148EF7DB4963", Prompt = "resourceEC30797B9D503EBCF33460DAFE57713432F20B89177B97F3AAB9148EF7DB4963", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [In8UIVisible]
    [Browsable(false)]
    [LinkProperty("SpellingWordsLinks")]
    public virtual ICollection<string> SpellingWords
    {
        get
        {
            return this.spellingWords;
        }

        set
        {
            this.ChangeProperty(ref this.spellingWords, value, "SpellingWords");
        }
    }

    /// <summary>
    /// Gets the status date.
    /// </summary>
    /// <value>The status date.</value>
    [EagerLoad]
    [In8UIPropertyLabel(ResourceName = "resourceFC621E5824B310ECD055DD58A82F5336B4379EB0E92D084E47475E4DCE2487ED", ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = "resourceFC621E5824B310ECD055DD58A82F5336B4379EB0E92D084E47475E4DCE2487ED", ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = "resourceFC621E5824B310ECD055DD58A82F5336B4379EB0E92D084E47475E4DCE2487ED", ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = "resourceFC621E5824B310ECD055DD58A82F5336B4379EB0E92D084E47475E4DCE2487ED", ResourceType = typeof(Strings))]
    [Display(Name = "resourceFC621E5824B310ECD055DD58A82F5336B4379EB0E92D084E47475E4DCE2487ED", ShortName = "resourceFC621E5824B310ECD055DD58A82F5336B4379EB0E92D084E47475E4DCE2487ED", Description = "resourceFC621E5824B310ECD055DD58A82F5336B4379EB0E92D084E47475E4DCE2487ED", Prompt = "resourceFC621E5824B310ECD055DD58A82F5336B4379EB0E92D084E47475E4DCE2487ED", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [In8UIVisible]
    [Browsable(false)]
    [ReadOnly(true)]
    public virtual IFuzzyDateTimeOffset StatusDate
    {
        get
        {
            if (this.statusDate == null)
            {
                if (this.CreateDate.HasValue)
                {
                    this.statusDate = FuzzyDateTimeOffset.CreateWithDefaults();
                    this.statusDate.SetDateTimeOffset(this.CreateDate.GetValueOrDefault());
                }
            }

            return this.statusDate;
        }
    }

    /// <summary>
    /// Gets the status date label.
    /// </summary>
    /// <value>The status date label.</value>
    [In8UIPropertyLabel(ResourceName = "resource4DAE6EAF11FE3A1E3A7CBEC5AF39C117FC83B33123EC5166D9EE6EF359B53236", ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = "resource4DAE6EAF11FE3A1E3A7CBEC5AF39C117FC83B33123EC5166D9EE6EF359B53236", ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = "resource4DAE6EAF11FE3A1E3A7CBEC5AF39C117FC83B33123EC5166D9EE6EF359B53236", ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = "resource4DAE6EAF11FE3A1E3A7CBEC5AF39C117FC83B33123EC5166D9EE6EF359B53236", ResourceType = typeof(Strings))]
    [Display(Name = "resource4DAE6EAF11FE3A1E3A7CBEC5AF39C117FC83B33123EC5166D9EE6EF359B53236", ShortName = "resource4DAE6EAF11FE3A1E3A7CBEC5AF39C117FC83B33123EC5166D9EE6EF359B53236", Description = "resource4DAE6EAF11FE3A1E3A7CBEC5AF39C117FC83B33123EC5166D9EE6EF359B53236", Prompt = "resource4DAE6EAF11FE3A1E3A7CBEC5AF39C117FC83B33123EC5166D9EE6EF359B53236", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [In8UIVisible]
    [Browsable(false)]
    [In8UICasing(CasingType = StringCasingType.None)]
    [ReadOnly(true)]
    public virtual string StatusDateLabel
    {
        get
        {
            return Strings.resource920E413C7D411B61EF3E8C63B1CB6AD058D5F95F8B481DBAFE60248387D8C355;
        }
    }

    /// <summary>
    /// Gets the status text.
    /// </summary>
    /// <value>The status text.</value>
    [In8UIPropertyLabel(ResourceName = "resourceB1708A55D865A9B0163B32F3B5F2F0F696B876C807642A345B0E59BCAAD5CBEA", ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = "resourceB1708A55D865A9B0163B32F3B5F2F0F696B876C807642A345B0E59BCAAD5CBEA", ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = "resourceB1708A55D865A9B0163B32F3B5F2F0F696B876C807642A345B0E59BCAAD5CBEA", ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = "resourceB1708A55D865A9B0163B32F3B5F2F0F696B876C807642A345B0E59BCAAD5CBEA", ResourceType = typeof(Strings))]
    [Display(Name = "resourceB1708A55D865A9B0163B32F3B5F2F0F696B876C807642A345B0E59BCAAD5CBEA", ShortName = "resourceB1708A55D865A9B0163B32F3B5F2F0F696B876C807642A345B0E59BCAAD5CBEA", Description = "resourceB1708A55D865A9B0163B32F3B5F2F0F696B876C807642A345B0E59BCAAD5CBEA", Prompt = "resourceB1708A55D865A9B0163B32F3B5F2F0F696B876C807642A345B0E59BCAAD5CBEA", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [In8UIVisible]
    [Browsable(false)]
    [In8UICasing(CasingType = StringCasingType.None)]
    [ReadOnly(true)]
    public virtual string StatusText
    {
        get
        {
            return Strings.resource920E413C7D411B61EF3E8C63B1CB6AD058D5F95F8B481DBAFE60248387D8C355;
        }
    }

    /// <summary>
    /// Gets the status date fuzzy date time offset formatter.
    /// </summary>
    /// <value>The status date fuzzy date time offset formatter.</value>
    /// <returns>The status date fuzzy date time offset formatter.</returns>
    [In8UIPropertyLabel(ResourceName = "resource69326A834B647BC82263A4E9E49D304A65082571FAD0A7BF033E2F00230D033A", ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = "resource69326A834B647BC82263A4E9E49D304A65082571FAD0A7BF033E2F00230D033A", ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = "resource69326A834B647BC82263A4E9E49D304A65082571FAD0A7BF033E2F00230D033A", ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = "resource69326A834B647BC82263A4E9E49D304A65082571FAD0A7BF033E2F00230D033A", ResourceType = typeof(Strings))]
    [Display(Name = "resource69326A834B647BC82263A4E9E49D304A65082571FAD0A7BF033E2F00230D033A", ShortName = "resource69326A834B647BC82263A4E9E49D304A65082571FAD0A7BF033E2F00230D033A", Description = "resource69326A834B647BC82263A4E9E49D304A65082571FAD0A7BF033E2F00230D033A", Prompt = "resource69326A834B647BC82263A4E9E49D304A65082571FAD0A7BF033E2F00230D033A", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [In8UIVisible]
    [Browsable(false)]
    [ReadOnly(true)]
    public FuzzyDateTimeOffsetFormatter StatusDateFuzzyDateTimeOffsetFormatter
    {
        get
        {
            return new FuzzyDateTimeOffsetFormatter(this.StatusDate);
        }
    }

    /// <summary>
    /// Gets or sets the configuration package link.
    /// </summary>
    /// <value>The configuration package link.</value>
    public virtual Link ConfigurationPackageLink { get; set; }

    /// <summary>
    /// Gets or sets the ignore words links.
    /// </summary>
    /// <value>The ignore words links.</value>
    public virtual Links IgnoreWordsLinks { get; set; }

    /// <summary>
    /// Gets or sets the metadata link.
    /// </summary>
    /// <value>The metadata link.</value>
    public virtual Link MetadataLink { get; set; }

    /// <summary>
    /// Gets or sets the spelling words links.
    /// </summary>
    /// <value>The spelling words links.</value>
    public virtual Links SpellingWordsLinks { get; set; }

    /// <summary>
    /// Creates a new instance of the view model type.
    /// </summary>
    /// <returns>A <see cref="ProjectViewModel" /> instance.</returns>
    public static ProjectViewModel CreateWithDefaults()
    {
        ProjectViewModel result = new ProjectViewModel();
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

    /// <summary>Adds a suggestion.</summary>
    /// <param name="spellingSuggestion">The spelling suggestion.</param>
    /// <returns><c>true</c> if added; otherwise, <c>false</c>.</returns>
    public bool AddSuggestion(ISpellingSuggestion spellingSuggestion)
    {
        SpellingSuggestionItemViewModel spellingSuggestionItemViewModel = new SpellingSuggestionItemViewModel()
        {
            Word = spellingSuggestion.Word,
            Suggestion = spellingSuggestion.Suggestion,
            TimesUsed = spellingSuggestion.TimesUsed
        };

        this.SpellingSuggestions.Add(spellingSuggestionItemViewModel);
        return true;
    }

    /// <summary>
    /// Generates the metadata of item.
    /// </summary>
    public virtual void GenerateMetadata()
    {
        this.Metadata = new MetadataViewModel();
        ((MetadataViewModel)this.Metadata).SetDefaults();

        SolreTro.DataTypes.ViewModel.Generation.GenerateMetadataItems.GetMetadataItems(this.Metadata);
        SolreTro.Documents.ViewModel.Generation.GenerateMetadataItems.GetMetadataItems(this.Metadata);
    }

    /// <summary>
    /// Sets the defaults of item.
    /// </summary>
    public override void SetDefaults()
    {
        base.SetDefaults();

        this.ImportFileTypes = new System.Collections.ObjectModel.ObservableCollection<IImportFileType>();
        this.SpellingSuggestions = new System.Collections.ObjectModel.ObservableCollection<ISpellingSuggestion>();

        this.CreateDate = DateTimeOffset.Now;
    }

    /// <summary>
    /// Called when a property is changed.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    protected override void OnPropertyChanged(string propertyName)
    {
        base.OnPropertyChanged(propertyName);
        switch (propertyName)
        {
            case "Name":
                this.RaisePropertyChanged("DetailDescription");
                this.RaisePropertyChanged("DisplayDescription");
                break;

            case "StatusDate":
                this.RaisePropertyChanged("DaysInStatus");
                this.RaisePropertyChanged("DaysInStatusText");
                break;
        }
    }
}
