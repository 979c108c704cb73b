using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Annotations;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Documents.ViewModel;
using SolreTro.Platform;
using SolreTro.Platform.ViewModel;
using SolreTro.Project;
using SolreTro.Financials.ViewModel.Properties;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;


namespace SolreTro.Financials.ViewModel
{
    [In8UISupportsCustomIcon(true)]
    [SearchCategory(CategoryName = "CitableItem")]
    [In8UIClassDescription(ResourceName = "resource9D60841E0A7891DF0FD55B24D5C883A5D92AE544808675C2EC84537C12589C49", ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = "resource9D60841E0A7891DF0FD55B24D5C883A5D92AE544808675C2EC84537C12589C49", ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = "resourceDE07D07209556C79B9EBB275D801FB2074D1460474841A5D9D8B0475D01DC826", ResourceType = typeof(Strings))]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [In8UIUserCreate(CanUserCreate = true)]
    [In8UIIconGlyph(ResourceKey = "CheckGlyph", ResourceUri = "pack://application:,,,/SolreTro.Financials.ViewModel;V1.0.0;c4430964a8ffe078;component/Icons/Glyphs.xaml")]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class CheckViewModel : BankItemViewModel, ICheck
    {
        #region Fields


        private string checkNumber;
        private IFuzzyDateTimeOffset citeDate;
        private IBankItem bankItem1;
        private ICollection<IBankItem> bankItem2s;
        private IBankAccount bankAccount;
        private ICollection<IBankTransaction> bankTransactions;

        #endregion Fields

        #region Instance Properties

        /// <summary>
        /// Gets or sets a string that represents the CheckNumber value of this instance.
        /// </summary>
        [In8UIPropertyLabel(ResourceName = "resourceB6400B9979EE654701BFBC5E66E6B887EF878EBA6469CBDED4D74908942E7BF4", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resourceB6400B9979EE654701BFBC5E66E6B887EF878EBA6469CBDED4D74908942E7BF4", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource5D4B276093B8BC1A178109123F8BCADB686718EC9B1A022C7FD4784E83291C0E", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource93317687ADC4B0F80A52789C2A441CD25EBAFA1DA5510FD9022734C7AA80CF7C", ResourceType = typeof(Strings))]
        [Display(Name = "resourceB6400B9979EE654701BFBC5E66E6B887EF878EBA6469CBDED4D74908942E7BF4", ShortName = "resourceB6400B9979EE654701BFBC5E66E6B887EF878EBA6469CBDED4D74908942E7BF4", Description = "resource5D4B276093B8BC1A178109123F8BCADB686718EC9B1A022C7FD4784E83291C0E", Prompt = "resource93317687ADC4B0F80A52789C2A441CD25EBAFA1DA5510FD9022734C7AA80CF7C", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(20)]
        [In8UISequence(SequenceType = UISequenceType.ColumnPosition, Sequence = 20)]
        [In8UICasing(CasingType = StringCasingType.LeaveAsIs)]
        public virtual string CheckNumber
        {
            get { return this.checkNumber; }
            set { this.ChangeProperty(ref this.checkNumber, value, nameof(this.CheckNumber)); }
        }


        /// <summary>
        /// Gets or sets a <see cref="SolreTro.DataTypes.IFuzzyDateTimeOffset"/> that represents the CiteDate value of this instance.
        /// </summary>
        [In8UIPropertyLabel(ResourceName = "resource0B4D7F8858BC3DFD87CA92295299A27A9E3A19BAC18F062DFD1731D9B170955C", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource0B4D7F8858BC3DFD87CA92295299A27A9E3A19BAC18F062DFD1731D9B170955C", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource0B4D7F8858BC3DFD87CA92295299A27A9E3A19BAC18F062DFD1731D9B170955C", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource4F01511FC7EEBB985AD89DFCB8ACBF3EE57E3B07F90FF7AB305F60EE5D4EB6AB", ResourceType = typeof(Strings))]
        [Display(Name = "resource0B4D7F8858BC3DFD87CA92295299A27A9E3A19BAC18F062DFD1731D9B170955C", ShortName = "resource0B4D7F8858BC3DFD87CA92295299A27A9E3A19BAC18F062DFD1731D9B170955C", Description = "resource0B4D7F8858BC3DFD87CA92295299A27A9E3A19BAC18F062DFD1731D9B170955C", Prompt = "resource4F01511FC7EEBB985AD89DFCB8ACBF3EE57E3B07F90FF7AB305F60EE5D4EB6AB", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [EagerLoad]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(21)]
        [In8UISequence(SequenceType = UISequenceType.ColumnPosition, Sequence = 21)]
        public override IFuzzyDateTimeOffset CiteDate
        {
            get { return this.citeDate; }
            set { this.ChangeProperty(ref this.citeDate, value, nameof(this.CiteDate)); }
        }

        /// <summary>
        /// Gets a <see cref="System.String"/> that represents the display description of this instance.
        /// </summary>
        [In8UIPropertyLabel(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(Strings))]
        [Display(Name = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ShortName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", Description = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", Prompt = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [DependentProperty("CiteDisplay")]
        [DependentProperty("ItemDocument")]
        [DependentProperty("DocumentBase")]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.LeaveAsIs)]
        [ReadOnly(true)]
        public override string DisplayDescription
        {
            get { return (this.ItemDocument?.FirstPageItemKeyValue ?? Strings.resourceAAC310D0946F312B7E873F640EDB0F872603424229A2F95D133D51E2EC38D9C7) + " - " + Strings.resource9D60841E0A7891DF0FD55B24D5C883A5D92AE544808675C2EC84537C12589C49; }
        }


        /// <summary>
        /// Gets a <see cref="System.String"/> that represents the detail description of this instance.
        /// </summary>
        [In8UIPropertyLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(Strings))]
        [Display(Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [DependentProperty("CheckNumber")]
        [DependentProperty("Amount")]
        [DependentProperty("BankItemDescription")]
        [DependentProperty("CiteDate")]
        [DependentProperty("BadUnknownAmount")]
        [DependentProperty("BankAccount")]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.LeaveAsIs)]
        [ReadOnly(true)]
        public override string DetailDescription
        {
            get { return !string.IsNullOrEmpty(this.CheckNumber) ? this.CheckNumber + " - " + (this.BankItemDescription ?? Strings.resource79CF5D808D0963506CB603E9329098FAA735A6E6224500DDBBE4AFAF91B9E855) : this.BankItemDescription ?? Strings.resource79CF5D808D0963506CB603E9329098FAA735A6E6224500DDBBE4AFAF91B9E855; }
        }

        /// <summary>
        /// Gets a <see cref="System.String"/> that represents the summary description of this instance.
        /// </summary>
        [In8UIPropertyLabel(ResourceName = "resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01", ResourceType = typeof(Strings))]
        [Display(Name = "resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01", ShortName = "resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01", Description = "resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01", Prompt = "resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [DependentProperty("CheckNumber")]
        [DependentProperty("BankItemDescription")]
        [DependentProperty("CiteDate")]
        [DependentProperty("Amount")]
        [DependentProperty("BadUnknownAmount")]
        [DependentProperty("BankAccount")]
        [In8DoNotPersist]
        [In8UICasing(CasingType = StringCasingType.LeaveAsIs)]
        [NotMapped]
        [ReadOnly(true)]
        public override string SummaryDescription
        {
            get { return !string.IsNullOrEmpty(this.CheckNumber) ? this.CheckNumber + " - " + (this.BankItemDescription ?? Strings.resource79CF5D808D0963506CB603E9329098FAA735A6E6224500DDBBE4AFAF91B9E855) : this.BankItemDescription ?? Strings.resource79CF5D808D0963506CB603E9329098FAA735A6E6224500DDBBE4AFAF91B9E855; }
        }

        /// <summary>
        /// Gets or sets <see cref="SolreTro.Financials.ViewModel.IBankItem"/> that represents the BankItem1 value of this instance.
        /// </summary>
        [Association("BankItem2", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName = "resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209", ResourceType = typeof(Strings))]
        [Display(Name = "resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209", ShortName = "resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209", Description = "resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209", Prompt = "resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("BankItem1Link")]
        public override IBankItem BankItem1
        {
            get { return this.bankItem1; }
            set { this.ChangeProperty(ref this.bankItem1, value, nameof(this.BankItem1)); }
        }

        /// <summary>
        /// Gets or sets a <see cref="IBankItem"/> that represents the <see cref="Collections.ICollection{T}"/> of associated BankItem2 of this instance.
        /// </summary>
        [Association("BankItem2", null, null)]
        [In8UIPropertyLabel(ResourceName = "resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F", ResourceType = typeof(Strings))]
        [Display(Name = "resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F", ShortName = "resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F", Description = "resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F", Prompt = "resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("BankItem2Links")]
        public override ICollection<IBankItem> BankItem2s
        {
            get { return this.bankItem2s; }
            set { this.ChangeProperty(ref this.bankItem2s, value, nameof(this.BankItem2s)); }
        }

        /// <summary>
        /// Gets or sets <see cref="SolreTro.Financials.ViewModel.IBankAccount"/> that represents the BankAccount value of this instance.
        /// </summary>
        [Association("BankItem", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ResourceType = typeof(Strings))]
        [Display(Name = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ShortName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", Description = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", Prompt = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [Relationship(RelationshipTypeObject2 = RelationshipType.Optional, RelationshipTypeObject1 = RelationshipType.Mandatory, RelationshipTypesLocked = true)]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("BankAccountLink")]
        public override IBankAccount BankAccount
        {
            get { return this.bankAccount; }
            set { this.ChangeProperty(ref this.bankAccount, value, nameof(this.BankAccount)); }
        }

        /// <summary>
        /// Gets or sets a <see cref="IBankTransaction"/> that represents the <see cref="Collections.ICollection{T}"/> of associated BankTransactions of this instance.
        /// </summary>
        [Association("BankTransaction", null, null)]
        [In8UIPropertyLabel(ResourceName = "resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", ResourceType = typeof(Strings))]
        [Display(Name = "resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", ShortName = "resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", Description = "resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", Prompt = "resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("BankTransactionLinks")]
        public override ICollection<IBankTransaction> BankTransactions
        {
            get { return this.bankTransactions; }
            set { this.ChangeProperty(ref this.bankTransactions, value, nameof(this.BankTransactions)); }
        }

        /// <summary>
        /// Gets or sets a <see cref="Link"/> to the <see cref="BankItem1"/> of this instance.
        /// </summary>
        [SourceProperty("BankItem1")]
        public override DataTypes.Link BankItem1Link { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="Links"/> to the <see cref="BankItem2s"/> of this instance.
        /// </summary>
        [SourceProperty("BankItem2s")]
        public override DataTypes.Links BankItem2Links { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="Link"/> to the <see cref="BankAccount"/> of this instance.
        /// </summary>
        [SourceProperty("BankAccount")]
        public override DataTypes.Link BankAccountLink { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="Links"/> to the <see cref="BankTransactions"/> of this instance.
        /// </summary>
        [SourceProperty("BankTransactions")]
        public override DataTypes.Links BankTransactionLinks { get; set; }

        #endregion Instance Properties

        #region Factory Methods

        /// <summary>
        /// Creates an instance of <see cref="CheckViewModel"/> with default values that can be overwritten.
        /// </summary>
        public static CheckViewModel CreateWithDefaults()
        {
            var instance = new CheckViewModel();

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

        #endregion

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(this.Amount):
                    if (this.Amount is INotifyPropertyChanged notifyPropertyChangedA) PropertyChangedEventManager.AddHandler(notifyPropertyChangedA, this.AmountPropertyChangedEventHandler, string.Empty);
                    this.RaisePropertyChanged(nameof(this.DetailDescription));
                    break;
                case nameof(this.BankItemDescription):
                case nameof(this.CheckNumber):
                    this.RaisePropertyChanged(nameof(this.DetailDescription));
                    this.RaisePropertyChanged(nameof(this.SummaryDescription));
                    break;
                case nameof(this.CiteDisplay):
                    this.RaisePropertyChanged(nameof(this.DisplayDescription));
                    break;
                case nameof(this.ItemDocument):
                    if (this.ItemDocument is INotifyPropertyChanged notifyPropertyChangedD) PropertyChangedEventManager.AddHandler(notifyPropertyChangedD, this.ItemDocumentFirstPageItemKeyValuePropertyChangedEventHandler, "FirstPageItemKeyValue");
                    this.RaisePropertyChanged(nameof(this.DisplayDescription));
                    break;
            }
        }

        protected override bool OnPropertyChanging(string propertyName)
        {
            if (!base.OnPropertyChanging(propertyName))
            {
                switch (propertyName)
                {
                    case nameof(this.Amount):
                        if (this.Amount is INotifyPropertyChanged notifyPropertyChangedP) PropertyChangedEventManager.RemoveHandler(notifyPropertyChangedP, this.AmountPropertyChangedEventHandler, string.Empty);
                        break;
                    case nameof(this.ItemDocument):
                        if (this.ItemDocument is INotifyPropertyChanged notifyPropertyChangedD) PropertyChangedEventManager.RemoveHandler(notifyPropertyChangedD, this.ItemDocumentFirstPageItemKeyValuePropertyChangedEventHandler, "FirstPageItemKeyValue");
                        break;
                }

                return false;
            }

            return true;
        }

        private void AmountPropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged(nameof(this.DetailDescription));
        }

        private void ItemDocumentFirstPageItemKeyValuePropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged(nameof(this.DisplayDescription));
        }

        #region ViewModelExtension

        public override void SetDefaults()
        {
            base.SetDefaults();
            this.BankItem2s = new ObservableCollection<IBankItem>();
            this.BankTransactions = new ObservableCollection<IBankTransaction>();
        }

        #endregion ViewModelExtension
    }
}
