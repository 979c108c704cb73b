namespace SolreTro.Financials.ViewModel
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.Annotations;
    using SolreTro.DataTypes.ViewModel;
    using SolreTro.Annotations.Attributes;
    
    /// <summary>
    /// ViewModel class type for type:'BankStatement'.
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [In8UISupportsCustomIcon(true)]
    [SearchCategory(CategoryName = "CitableItem")]
    [In8UIClassDescription(ResourceName = "resource705F16C7FF68241DB305840B6717374B17A5CA00818539329483E7B8B1F75523", ResourceType = typeof(Properties.Strings))]
    [In8UISingularName(ResourceName = "resource705F16C7FF68241DB305840B6717374B17A5CA00818539329483E7B8B1F75523", ResourceType = typeof(Properties.Strings))]
    [In8UIPluralName(ResourceName = "resourceEB2D9DCF1C1030069D907399A9345BD80653914E52C6E4CAB68F8782C4801425", ResourceType = typeof(Properties.Strings))]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [In8UIUserCreate(CanUserCreate = true)]
    [In8UIIconGlyph(ResourceKey = "BankStatementGlyph", ResourceUri = "pack://application:,,,/SolreTro.Financials.ViewModel;V1.0.0;c4430964a8ffe078;component/Icons/Glyphs.xaml")]
    public class BankStatementViewModel : SolreTro.Documents.ViewModel.CitableItemViewModel, IBankStatement
    {
        private SolreTro.DataTypes.IFuzzyDateTimeOffset beginDate;
        /// <summary>
        /// This is the source property to set the BeginDate property on a BankStatement.
        /// </summary>
        /// <value>One FuzzyDateTimeOffset used by BankStatement</value>
        [In8UIPropertyLabel(ResourceName = "resourceF789DDB4299744EC11E5C872650F26AC6C6A04ECCD67FEDCD508C6E77D913C2E", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceF789DDB4299744EC11E5C872650F26AC6C6A04ECCD67FEDCD508C6E77D913C2E", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource0BA878F09AE33AF4FCCB4DBF87746DAB5F6AC7335E667CFC3E849016FC3769CF", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource41D1DCCD6C1D2BB2A3C090713725AC182A78A50A21E4D132E7546887B2C06BFD", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resourceF789DDB4299744EC11E5C872650F26AC6C6A04ECCD67FEDCD508C6E77D913C2E", ShortName = "resourceF789DDB4299744EC11E5C872650F26AC6C6A04ECCD67FEDCD508C6E77D913C2E", Description = "resource0BA878F09AE33AF4FCCB4DBF87746DAB5F6AC7335E667CFC3E849016FC3769CF", Prompt = "resource41D1DCCD6C1D2BB2A3C090713725AC182A78A50A21E4D132E7546887B2C06BFD", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [DependentProperty("BeginBalance")]
        [DependentProperty("BeginDate")]
        [In8UINestedValidation()]
        [EagerLoad()]
        [In8UIVisible()]
        [Browsable(false)]
        [In8UIColumnPosition(21)]
        [In8UISequence(SequenceType = UISequenceType.Absolute, Sequence = 21)]
        [RelatedFuzzyDateValidation("CiteDate", FuzzyDateTimeOffsetRelationship.EqualToOrBefore, ErrorMessageResourceName = "resource2EFD478962E7209F845065C643506862D14AF3638530B15B0FC58950D11ABE5D", ResourceName = "resource2EFD478962E7209F845065C643506862D14AF3638530B15B0FC58950D11ABE5D", ErrorMessageResourceType = typeof(Properties.Strings))]
        [In8UIEditor("Obnonor.UIModule.FuzzyDateEditor")]
        [In8UIEditorParameter("ShouldAllowTime", "false")]
        [In8UIEditorParameter("ShowUnknownDateQualifiers", "true")]
#pragma warning disable CA1822 // Mark members as static
        public virtual SolreTro.DataTypes.IFuzzyDateTimeOffset BeginDate
#pragma warning restore CA1822 // Mark members as static
        {
            get
            {
                return this.beginDate;
            }
            set
            {
                this.ChangeProperty<IFuzzyDateTimeOffset>(ref this.beginDate, value, "BeginDate");
            }
        }

        private SolreTro.DataTypes.IMoney beginBalance;
        /// <summary>
        /// This is the source property to set the BeginBalance property on a BankStatement.
        /// </summary>
        /// <value>One Money used by BankStatement</value>
        [In8UIPropertyLabel(ResourceName = "resource856928DEA8BFA402B085E37B385C9D6E19063016AA61FAA0D2544190FBD11C56", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource856928DEA8BFA402B085E37B385C9D6E19063016AA61FAA0D2544190FBD11C56", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource6E5C9321C468F662BD21931E4E44AA34D060E9FCA0C00D099CD8412191CF1ABD", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceF38A5D1D559811EDCF7181E60D75A4A10EBAE47AF64A96616660048EF127B74C", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource856928DEA8BFA402B085E37B385C9D6E19063016AA61FAA0D2544190FBD11C56", ShortName = "resource856928DEA8BFA402B085E37B385C9D6E19063016AA61FAA0D2544190FBD11C56", Description = "resource6E5C9321C468F662BD21931E4E44AA34D060E9FCA0C00D099CD8412191CF1ABD", Prompt = "resourceF38A5D1D559811EDCF7181E60D75A4A10EBAE47AF64A96616660048EF127B74C", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [EagerLoad()]
        [In8UIVisible()]
        [Browsable(false)]
        [In8UIColumnPosition(23)]
        [In8UISequence(SequenceType = UISequenceType.Absolute, Sequence = 23)]
#pragma warning disable CA1822 // Mark members as static
        public SolreTro.DataTypes.IMoney BeginBalance
#pragma warning restore CA1822 // Mark members as static
        {
            get
            {
                return this.beginBalance;
            }
            set
            {
                this.ChangeProperty<IMoney>(ref this.beginBalance, value, "BeginBalance");
            }
        }

        private SolreTro.DataTypes.IFuzzyDateTimeOffset citeDate;
        /// <summary>
        /// This is the source property to set the CiteDate property on a BankStatement.
        /// </summary>
        /// <value>One FuzzyDateTimeOffset used by BankStatement</value>
        [In8UIPropertyLabel(ResourceName = "resourceE970951CFB6B60B18418085390E962287C0234722262E048452D64CFA07B2634", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceE970951CFB6B60B18418085390E962287C0234722262E048452D64CFA07B2634", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceDC41C35A926F24C3EBEB65227500561B415AA7B42B47B8CCF8CCA393B6B5F7B6", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceAE055861CF9B98177906C2AA53F55885D47515AF743433CE89183B8BB0F878A7", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resourceE970951CFB6B60B18418085390E962287C0234722262E048452D64CFA07B2634", ShortName = "resourceE970951CFB6B60B18418085390E962287C0234722262E048452D64CFA07B2634", Description = "resourceDC41C35A926F24C3EBEB65227500561B415AA7B42B47B8CCF8CCA393B6B5F7B6", Prompt = "resourceAE055861CF9B98177906C2AA53F55885D47515AF743433CE89183B8BB0F878A7", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [DependentProperty("EndBalance")]
        [DependentProperty("CiteDate")]
        [EagerLoad()]
        [In8UIVisible()]
        [Browsable(false)]
        [In8UIColumnPosition(22)]
        [In8UISequence(SequenceType = UISequenceType.Absolute, Sequence = 22)]
        [RelatedFuzzyDateValidation("BeginDate", FuzzyDateTimeOffsetRelationship.EqualToOrAfter, ErrorMessageResourceName = "resourceE95F4AC7C71DAA718DA0E1AC40F0D3F94241821D8E864300AB4ADA9EF76CDD16", ResourceName = "resourceE95F4AC7C71DAA718DA0E1AC40F0D3F94241821D8E864300AB4ADA9EF76CDD16", ErrorMessageResourceType = typeof(Properties.Strings))]
        [In8UIEditor("Obnonor.UIModule.FuzzyDateEditor")]
        [In8UIEditorParameter("ShouldAllowTime", "false")]
        [In8UIEditorParameter("ShowUnknownDateQualifiers", "true")]
        public override SolreTro.DataTypes.IFuzzyDateTimeOffset CiteDate
        {
            get
            {
                return this.citeDate;
            }
            set
            {
                this.ChangeProperty<IFuzzyDateTimeOffset>(ref this.citeDate, value, "CiteDate");
            }
        }

        private SolreTro.DataTypes.IMoney endBalance;
        /// <summary>
        /// This is the source property to set the EndBalance property on a BankStatement.
        /// </summary>
        /// <value>One Money used by BankStatement</value>
        [In8UIPropertyLabel(ResourceName = "resource78BF161C529FC01782423D9B53E6EE6D78E4B4157082CB657DC830DD338336EF", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource78BF161C529FC01782423D9B53E6EE6D78E4B4157082CB657DC830DD338336EF", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource25EA78E126EA4C6DA9B00811DD959A22B7E095803CCDF471301E9206F7066E7F", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceE3C7C4B2A27B48E5D6D174C408262991CC6E9AB089F179926B71FE33F0383161", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource78BF161C529FC01782423D9B53E6EE6D78E4B4157082CB657DC830DD338336EF", ShortName = "resource78BF161C529FC01782423D9B53E6EE6D78E4B4157082CB657DC830DD338336EF", Description = "resource25EA78E126EA4C6DA9B00811DD959A22B7E095803CCDF471301E9206F7066E7F", Prompt = "resourceE3C7C4B2A27B48E5D6D174C408262991CC6E9AB089F179926B71FE33F0383161", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [EagerLoad()]
        [In8UIVisible()]
        [Browsable(false)]
        [In8UIColumnPosition(26)]
        [In8UISequence(SequenceType = UISequenceType.Absolute, Sequence = 26)]
#pragma warning disable CA1822 // Mark members as static
        public SolreTro.DataTypes.IMoney EndBalance
#pragma warning restore CA1822 // Mark members as static
        {
            get
            {
                return this.endBalance;
            }
            set
            {
                this.ChangeProperty<IMoney>(ref this.endBalance, value, "EndBalance");
            }
        }

        private SolreTro.DataTypes.IMoney totalDeposits;
        /// <summary>
        /// This is the source property to set the TotalDeposits property on a BankStatement.
        /// </summary>
        /// <value>One Money used by BankStatement</value>
        [In8UIPropertyLabel(ResourceName = "resource8103DA5ECED4BB7F6FA5CA527B6AB8BEF2F30D8DAEF17CE941FFB4B622CD73B8", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource8103DA5ECED4BB7F6FA5CA527B6AB8BEF2F30D8DAEF17CE941FFB4B622CD73B8", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource9FCF4F243F2FA2C30EFE9B44DF6DFE7918F20F791D80B13EB8F3F8B43BE0A7DC", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource9AE719E2059C4BE9FD886E33FC9ECFF93FB17A4A119C2159A97E4D996A9A8818", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource8103DA5ECED4BB7F6FA5CA527B6AB8BEF2F30D8DAEF17CE941FFB4B622CD73B8", ShortName = "resource8103DA5ECED4BB7F6FA5CA527B6AB8BEF2F30D8DAEF17CE941FFB4B622CD73B8", Description = "resource9FCF4F243F2FA2C30EFE9B44DF6DFE7918F20F791D80B13EB8F3F8B43BE0A7DC", Prompt = "resource9AE719E2059C4BE9FD886E33FC9ECFF93FB17A4A119C2159A97E4D996A9A8818", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [EagerLoad()]
        [In8UIVisible()]
        [Browsable(false)]
        [In8UIColumnPosition(24)]
        [In8UISequence(SequenceType = UISequenceType.Absolute, Sequence = 24)]
#pragma warning disable CA1822 // Mark members as static
        public SolreTro.DataTypes.IMoney TotalDeposits
#pragma warning restore CA1822 // Mark members as static
        {
            get
            {
                return this.totalDeposits;
            }
            set
            {
                this.ChangeProperty<IMoney>(ref this.totalDeposits, value, "TotalDeposits");
            }
        }

        private SolreTro.DataTypes.IMoney totalWithdrawals;
        /// <summary>
        /// This is the source property to set the TotalWithdrawals property on a BankStatement.
        /// </summary>
        /// <value>One Money used by BankStatement</value>
        [In8UIPropertyLabel(ResourceName = "resource5FD0F7B87F342AD9F6035F887D9DE29B774AF5F3682EB2954BC195E7327EFD16", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource5FD0F7B87F342AD9F6035F887D9DE29B774AF5F3682EB2954BC195E7327EFD16", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource22557284024619D9E1D4FBB34D460E63E03065E41495D5D1161ADC48D70C79D3", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource45B85A553E6A74604FD6D34F32BABBDBEBD53273FB30661B9A34152B484AE4FB", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource5FD0F7B87F342AD9F6035F887D9DE29B774AF5F3682EB2954BC195E7327EFD16", ShortName = "resource5FD0F7B87F342AD9F6035F887D9DE29B774AF5F3682EB2954BC195E7327EFD16", Description = "resource22557284024619D9E1D4FBB34D460E63E03065E41495D5D1161ADC48D70C79D3", Prompt = "resource45B85A553E6A74604FD6D34F32BABBDBEBD53273FB30661B9A34152B484AE4FB", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [EagerLoad()]
        [In8UIVisible()]
        [Browsable(false)]
        [In8UIColumnPosition(25)]
        [In8UISequence(SequenceType = UISequenceType.Absolute, Sequence = 25)]
#pragma warning disable CA1822 // Mark members as static
        public SolreTro.DataTypes.IMoney TotalWithdrawals
#pragma warning restore CA1822 // Mark members as static
        {
            get
            {
                return this.totalWithdrawals;
            }
            set
            {
                this.ChangeProperty<IMoney>(ref this.totalWithdrawals, value, "TotalWithdrawals");
            }
        }

        private bool reconciled;
        /// <summary>
        /// This is the source property to set the Reconciled property on a BankStatement.
        /// </summary>
        /// <value>true or false</value>
        [In8UIPropertyLabel(ResourceName = "resource2D5676CBA29E28DB72C69131A239475456A6D0E43ACCBF522FED36B9004576C3", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource2D5676CBA29E28DB72C69131A239475456A6D0E43ACCBF522FED36B9004576C3", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource7E7B309F7F04A7D6D8E1CA961360CDA8BC6A6AA2FD5086EBD695DD425D72AA3F", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceE79AD5F920FEA595E3817EEA3C7A970F5DEA4254E1654DEFE732CC42E4D245FB", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource2D5676CBA29E28DB72C69131A239475456A6D0E43ACCBF522FED36B9004576C3", ShortName = "resource2D5676CBA29E28DB72C69131A239475456A6D0E43ACCBF522FED36B9004576C3", Description = "resource7E7B309F7F04A7D6D8E1CA961360CDA8BC6A6AA2FD5086EBD695DD425D72AA3F", Prompt = "resourceE79AD5F920FEA595E3817EEA3C7A970F5DEA4254E1654DEFE732CC42E4D245FB", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible()]
        [Browsable(false)]
        [In8UIColumnPosition(27)]
        [In8UISequence(SequenceType = UISequenceType.Absolute, Sequence = 27)]
        public virtual bool Reconciled
        {
            get
            {
                return this.reconciled;
            }
            set
            {
                this.ChangeProperty<bool>(ref this.reconciled, value, "Reconciled");
            }
        }

        /// <summary>
        /// This is the source property to set the DetailDescription property on a BankStatement.
        /// </summary>
        /// <value>One String used by BankStatement</value>
        [In8UIPropertyLabel(ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", ResourceType = typeof (Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", ResourceType = typeof (Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", ResourceType = typeof (Properties.Strings))]
        [Display(Name = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", ShortName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", Description = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", Prompt = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [DependentProperty("CiteDate")]
        [DependentProperty("EndBalance")]
        [In8UIVisible()]
        [MergableProperty(allowMerge: true)]
        [In8UICasing(CasingType = StringCasingType.Normal)]
        [Browsable(false)]
        [ReadOnly(true)]
        public override string DetailDescription
        {
            get
            {
                return String.Concat(((IFormattable)CiteDate)?.ToString("qL", System.Globalization.CultureInfo.InvariantCulture), " - ", EndBalance?.StringFormat);
            }
        }

        private IBankAccount bankAccount;
        /// <summary>
        /// This is the source property to set the BankAccount property on a BankStatement.
        /// </summary>
        /// <value>One BankAccount used by BankStatement</value>
        [In8UIPropertyLabel(ResourceName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ResourceType = typeof(Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ShortName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", Description = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", Prompt = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.Association("BankStatement", null, null, IsForeignKey = true), Relationship(RelationshipTypeObject1 = RelationshipType.One, RelationshipTypeObject2 = RelationshipType.Many, RelationshipTypesLocked = true)]
        [In8UIVisible()]
        [Browsable(false)]
        [LinkProperty("BankAccountLink")]
#pragma warning disable CA1822 // Mark members as static
        public virtual IBankAccount BankAccount
#pragma warning restore CA1822 // Mark members as static
        {
            get
            {
                return this.bankAccount;
            }
            set
            {
                this.ChangeProperty<IBankAccount>(ref this.bankAccount, value, "BankAccount");
            }
        }

        /// <summary>
        /// Linked property for BankAccount of type Link.
        /// </summary>
        [SourceProperty("BankAccount")]
#pragma warning disable CA1822 // Mark members as static
        public virtual SolreTro.DataTypes.Link BankAccountLink { get; set; }
#pragma warning restore CA1822 // Mark members as static

        private System.Collections.Generic.ICollection<IBankTransaction> bankTransactions;
        /// <summary>
        /// This is the source property to set the BankTransactions property on a BankStatement.
        /// </summary>
        /// <value>A collection of BankTransactions used by BankStatement</value>
        [In8UIPropertyLabel(ResourceName = "resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", ResourceType = typeof(Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", ShortName = "resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", Description = "resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", Prompt = "resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.Association("BankTransaction", null, null), Relationship(RelationshipTypeObject1 = RelationshipType.One, RelationshipTypeObject2 = RelationshipType.Many, RelationshipTypesLocked = true)]
        [In8UIVisible()]
        [Browsable(false)]
        [LinkProperty("BankTransactionLinks")]
#pragma warning disable CA1822 // Mark members as static
        public virtual System.Collections.Generic.ICollection<IBankTransaction> BankTransactions
#pragma warning restore CA1822 // Mark members as static
        {
            get
            {
                return this.bankTransactions;
            }
            set
            {
                this.ChangeProperty<System.Collections.Generic.ICollection<IBankTransaction>>(ref this.bankTransactions, value, "BankTransactions");
            }
        }

        /// <summary>
        /// Linked property for BankTransactions of type Links.
        /// </summary>
        [SourceProperty("BankTransactions")]
#pragma warning disable CA1822 // Mark members as static
        public virtual SolreTro.DataTypes.Links BankTransactionLinks { get; set; }
#pragma warning restore CA1822 // Mark members as static

        /// <summary>
        /// Initializes a new instance of the ViewModel class type 'BankStatement'.
        /// </summary>
        /// <returns>The ViewModel that was created.</returns>
        public static new SolreTro.Financials.ViewModel.BankStatementViewModel CreateWithDefaults()
        {
            SolreTro.Financials.ViewModel.BankStatementViewModel viewModel = new SolreTro.Financials.ViewModel.BankStatementViewModel();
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
        /// This method sets the default property values for this class.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            this.BankTransactions = new ObservableCollection<IBankTransaction>();
            this.BeginBalance = SolreTro.DataTypes.ViewModel.Money.CreateWithDefaults();
            this.BeginDate = SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset.CreateWithDefaults();
            this.BeginDate.DateQualifier = SolreTro.DataTypes.FuzzyDateTimeOffsetQualifier.Unknown;
            this.CiteDate = SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset.CreateWithDefaults();
            this.CiteDate.DateQualifier = SolreTro.DataTypes.FuzzyDateTimeOffsetQualifier.Unknown;
            this.EndBalance = SolreTro.DataTypes.ViewModel.Money.CreateWithDefaults();
            this.Reconciled = false;
            this.TotalDeposits = SolreTro.DataTypes.ViewModel.Money.CreateWithDefaults();
            this.TotalWithdrawals = SolreTro.DataTypes.ViewModel.Money.CreateWithDefaults();
        }

        /// <summary>
        /// This method is called from the Model when a property has been successfully been changed in the backing Model object.
        /// </summary>
        /// <param name="propertyName">The name of the property that was changed.</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                case "BeginBalance":
                    {
                        this.RaisePropertyChanged("BeginDate");
                        break;
                    }
                case "BeginDate":
                    {
                        if (this.BeginBalance != null)
                        {
                            this.BeginBalance.ConversionDate = new SolreTro.DataTypes.Formatters.FuzzyDateTimeOffsetFormatter(this.BeginDate).DateTimeOffset;
                        }
                        if (this.BeginDate is System.ComponentModel.INotifyPropertyChanged)
                        {
                            SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.AddHandler((System.ComponentModel.INotifyPropertyChanged)this.BeginDate, this.BeginDatePropertyChangedEventHandler, string.Empty);
                        }
                        break;
                    }
                case "CiteDate":
                    {
                        if ((this.EndBalance != null) && (this.CiteDate != null))
                        {
                            this.EndBalance.ConversionDate = new SolreTro.DataTypes.Formatters.FuzzyDateTimeOffsetFormatter(this.CiteDate).DateTimeOffset;
                        }
                        if (this.CiteDate is System.ComponentModel.INotifyPropertyChanged)
                        {
                            SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.AddHandler((System.ComponentModel.INotifyPropertyChanged)this.CiteDate, this.CiteDatePropertyChangedEventHandler, string.Empty);
                        }
                        this.RaisePropertyChanged("DetailDescription");
                        break;
                    }
                case "EndBalance":
                    {
                        if (this.EndBalance is System.ComponentModel.INotifyPropertyChanged)
                        {
                            SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.AddHandler((System.ComponentModel.INotifyPropertyChanged)this.EndBalance, this.EndBalancePropertyChangedEventHandler, string.Empty);
                        }
                        this.RaisePropertyChanged("CiteDate");
                        this.RaisePropertyChanged("DetailDescription");
                        break;
                    }
            }
        }

        /// <summary>
        /// This method is called from the Model when a property in the backing Model object is about to change.
        /// </summary>
        /// <param name="propertyName">The name of the property that is about to change.</param>
        protected override bool OnPropertyChanging(string propertyName)
        {
            if (!base.OnPropertyChanging(propertyName))
            {
                switch (propertyName)
                {
                    case "BeginDate":
                        {
                            if (this.BeginDate is System.ComponentModel.INotifyPropertyChanged)
                            {
                                SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.RemoveHandler((System.ComponentModel.INotifyPropertyChanged)this.BeginDate, this.BeginDatePropertyChangedEventHandler, string.Empty);
                            }
                            break;
                        }
                    case "CiteDate":
                        {
                            if (this.CiteDate is System.ComponentModel.INotifyPropertyChanged)
                            {
                                SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.RemoveHandler((System.ComponentModel.INotifyPropertyChanged)this.CiteDate, this.CiteDatePropertyChangedEventHandler, string.Empty);
                            }
                            break;
                        }
                    case "EndBalance":
                        {
                            if (this.EndBalance is System.ComponentModel.INotifyPropertyChanged)
                            {
                                SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.RemoveHandler((System.ComponentModel.INotifyPropertyChanged)this.EndBalance, this.EndBalancePropertyChangedEventHandler, string.Empty);
                            }
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
                return false;
            }
            return true;
        }

        private void BeginDatePropertyChangedEventHandler(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged("BeginDate");
        }

        private void CiteDatePropertyChangedEventHandler(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged("CiteDate");
            this.RaisePropertyChanged("DetailDescription");
        }

        private void EndBalancePropertyChangedEventHandler(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged("DetailDescription");
        }
    }
}
