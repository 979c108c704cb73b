/*
 * Defines the view model for an Eft item. It holds a bank account, a single bank item (BankItem1),
 * a collection of bank items and a collection of bank transactions, and it builds a one-line
 * summary from its date, amount and account number. Each reference property keeps a backing field,
 * is set through ChangeProperty, and is paired by attributes with a Link or Links property.
 * OnPropertyChanging and OnPropertyChanged work as a pair around a BankAccount change: the first
 * unhooks the Number listener from the old account, and the second hooks it to the new one and
 * refreshes SummaryDescription. A later edit to the account number then refreshes the summary too.
 */
using System.Collections.Generic;
using SolreTro.Annotations.Attributes;
using SolreTro.Financials.ViewModel.Properties;

namespace SolreTro.Financials.ViewModel;

/// <summary>
/// Attributes declare how the platform presents the class: it may appear on the canvas, users may
/// create it, and it is searchable under the CitableItem category. Its names, description and glyph
/// icon come from the Strings resources and the referenced XAML dictionary.
/// </summary>
[In8UISupportsCustomIcon(true)]
[SearchCategory(CategoryName = "CitableItem")]
[In8UIClassDescription(ResourceName = nameof(Strings.resource2F70929162C0519DCB8F7BBFDD059C7F868B1E2A9B1E1C56387750CA6F11C664), ResourceType = typeof(Strings))]
[In8UISingularName(ResourceName = nameof(Strings.resource2F70929162C0519DCB8F7BBFDD059C7F868B1E2A9B1E1C56387750CA6F11C664), ResourceType = typeof(Strings))]
[In8UIPluralName(ResourceName = nameof(Strings.resource6EDBE5733078F44A90055910F86FA61F2CA7A1FCBA6058CC6A64A66DF80E67A2), ResourceType = typeof(Strings))]
[In8UIClassCanvasObject(ShowOnCanvas = true)]
[In8UIUserCreate(CanUserCreate = true)]
[In8UIIconGlyph(ResourceKey = "EFTGlyph", ResourceUri = "pack://application:,,,/SolreTro.Financials.ViewModel;V1.0.0;c4430964a8ffe078;component/Icons/Glyphs.xaml")]
[global::System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class EftViewModel : BankItemViewModel, SolreTro.Financials.IEft
{
    /// <summary>
    /// The summary is rebuilt on each read as date, amount and account joined by " - ". CiteDate is
    /// formatted with the invariant culture, so the text does not vary with the user's locale. A
    /// null CiteDate or Amount leaves its segment empty, while a null BankAccount falls back to a
    /// Strings resource text instead of a number. Example: with no CiteDate, no Amount and an
    /// account whose Number is "12-345", the result is " -  - 12-345". Change notifications for it
    /// come from OnPropertyChanged and the account-number handler, not from this getter.
    /// </summary>
    [In8UIPropertyLabel(ResourceName = nameof(Strings.resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01), ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = nameof(Strings.resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01), ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = nameof(Strings.resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01), ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01), ResourceType = typeof(Strings))]
    [System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01), ShortName = nameof(Strings.resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01), Description = nameof(Strings.resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01), Prompt = nameof(Strings.resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
    [DependentProperty("CiteDate")]
    [DependentProperty("Amount")]
    [DependentProperty("BadUnknownAmount")]
    [DependentProperty("BankAccount")]
    [In8UICasing(CasingType = StringCasingType.None)]
    [System.ComponentModel.ReadOnly(true)]
    public override string SummaryDescription => $"{CiteDate?.ToString("qL", global::System.Globalization.CultureInfo.InvariantCulture)} - {Amount?.StringFormat} - {(BankAccount == null ? SolreTro.Financials.ViewModel.Properties.Strings.resource59C3330FAE61AFC84BC6E196121440F8A275F904780F0EB7CE29F15702702E74 : BankAccount.Number)}";

    private IBankItem bankItem1;
    /// <summary>
    /// BankItem1 is the foreign-key end of the "BankItem2" association, whose other end is the
    /// BankItem2s collection below. LinkProperty names BankItem1Link as its Link counterpart, and
    /// Browsable(false) keeps it out of standard property grids while In8UIVisible marks it for the
    /// platform UI.
    /// </summary>
    [Association("BankItem2", IsForeignKey = true)]
    [In8UIPropertyLabel(ResourceName = nameof(Strings.resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209), ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = nameof(Strings.resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209), ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = nameof(Strings.resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209), ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209), ResourceType = typeof(Strings))]
    [System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209), ShortName = nameof(Strings.resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209), Description = nameof(Strings.resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209), Prompt = nameof(Strings.resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
    [In8UIVisible]
    [global::System.ComponentModel.Browsable(false)]
    [LinkProperty("BankItem1Link")]
    public override IBankItem BankItem1 { get => bankItem1; set => ChangeProperty(ref bankItem1, value); }

    /// <summary>
    /// SourceProperty points back at BankItem1, so the two attributes pair the object reference
    /// with its Link value in both directions.
    /// </summary>
    [SourceProperty("BankItem1")]
    public override SolreTro.DataTypes.Link BankItem1Link { get; set; }

    /// <summary>
    /// Collection end of the same "BankItem2" association that BankItem1 uses as its foreign key;
    /// it has no initializer, and SetDefaults gives it an empty ObservableCollection.
    /// </summary>
    private ICollection<IBankItem> bankItem2s;
    [Association("BankItem2")]
    [In8UIPropertyLabel(ResourceName = nameof(Strings.resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F), ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = nameof(Strings.resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F), ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F), ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F), ResourceType = typeof(Strings))]
    [System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F), ShortName = nameof(Strings.resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F), Description = nameof(Strings.resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F), Prompt = nameof(Strings.resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
    [In8UIVisible]
    [global::System.ComponentModel.Browsable(false)]
    [LinkProperty("BankItem2Links")]
    public override ICollection<IBankItem> BankItem2s { get => bankItem2s; set => ChangeProperty(ref bankItem2s, value); }

    [SourceProperty("BankItem2s")]
    public override SolreTro.DataTypes.Links BankItem2Links { get; set; }

    private IBankAccount bankAccount;
    /// <summary>
    /// BankAccount is the foreign-key end of the "BankItem" association; the Relationship attribute
    /// sets Toward for the first object and Away for the second and locks those types. Replacing
    /// this value moves the Number listener from the old account to the new one.
    /// </summary>
    [Association("BankItem", IsForeignKey = true)]
    [In8UIPropertyLabel(ResourceName = nameof(Strings.resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197), ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = nameof(Strings.resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197), ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = nameof(Strings.resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197), ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197), ResourceType = typeof(Strings))]
    [System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197), ShortName = nameof(Strings.resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197), Description = nameof(Strings.resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197), Prompt = nameof(Strings.resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
    [SolreTro.DataTypes.Annotations.Relationship(RelationshipTypeObject1 = SolreTro.DataTypes.RelationshipType.Toward, RelationshipTypeObject2 = SolreTro.DataTypes.RelationshipType.Away, RelationshipTypesLocked = true)]
    [In8UIVisible]
    [global::System.ComponentModel.Browsable(false)]
    [LinkProperty("BankAccountLink")]
    public override IBankAccount BankAccount { get => bankAccount; set => ChangeProperty(ref bankAccount, value); }

    [SourceProperty("BankAccount")]
    public override SolreTro.DataTypes.Link BankAccountLink { get; set; }

    private ICollection<IBankTransaction> bankTransactions;
    /// <summary>
    /// Collection end of the "BankTransaction" association; like BankItem2s it only gains an empty
    /// ObservableCollection in SetDefaults.
    /// </summary>
    [Association("BankTransaction")]
    [In8UIPropertyLabel(ResourceName = nameof(Strings.resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186), ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = nameof(Strings.resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186), ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = nameof(Strings.resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186), ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186), ResourceType = typeof(Strings))]
    [System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186), ShortName = nameof(Strings.resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186), Description = nameof(Strings.resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186), Prompt = nameof(Strings.resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
    [In8UIVisible]
    [global::System.ComponentModel.Browsable(false)]
    [LinkProperty("BankTransactionLinks")]
    public override ICollection<IBankTransaction> BankTransactions { get => bankTransactions; set => ChangeProperty(ref bankTransactions, value); }

    [SourceProperty("BankTransactions")]
    public override SolreTro.DataTypes.Links BankTransactionLinks { get; set; }

    /// <summary>
    /// "new" hides the base factory, so EftViewModel.CreateWithDefaults returns this type with its
    /// own SetDefaults applied. IsLoading is true only while defaults are set. The finally block
    /// clears it even if SetDefaults throws, and on success it runs after the return value is
    /// taken, so the caller receives an instance with IsLoading false.
    /// </summary>
    public static new EftViewModel CreateWithDefaults()
    {
        var result = new EftViewModel();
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
    /// Base defaults run first. Then both collection properties get fresh, empty observable
    /// collections through their setters, so each new instance has its own lists rather than null.
    /// </summary>
    public override void SetDefaults()
    {
        base.SetDefaults();
        this.BankItem2s = new System.Collections.ObjectModel.ObservableCollection<SolreTro.Financials.IBankItem>();
        this.BankTransactions = new System.Collections.ObjectModel.ObservableCollection<SolreTro.Financials.IBankTransaction>();
    }

    /// <summary>
    /// Base handling runs first, and only Amount, BankAccount and CiteDate refresh
    /// SummaryDescription here; any other property name falls through the switch.
    /// </summary>
    protected override void OnPropertyChanged(string propertyName)
    {
        base.OnPropertyChanged(propertyName);
        switch (propertyName)
        {
            case "Amount":
                RaisePropertyChanged("SummaryDescription");
                break;
            case "BankAccount":
                // BankAccount already holds the new value here, so the Number listener attaches to
                // the new account; OnPropertyChanging removed it from the old one before the swap.
                // A null account, or one without INotifyPropertyChanged, gets no listener, yet the
                // summary is still refreshed below.
                if (BankAccount is global::System.ComponentModel.INotifyPropertyChanged bankAccountINotifyPropertyChanged)
                    global::SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.AddHandler(bankAccountINotifyPropertyChanged, BankAccountNumberPropertyChangedEventHandler, "Number");
                RaisePropertyChanged("SummaryDescription");
                break;
            case "CiteDate":
                RaisePropertyChanged("SummaryDescription");
                break;
        }
    }

    /// <summary>
    /// A true return from the base vetoes the change. In that case the old account keeps its
    /// handler, which matches the value staying as it is.
    /// </summary>
    protected override bool OnPropertyChanging(string propertyName)
    {
        if (base.OnPropertyChanging(propertyName))
            return true;
        switch (propertyName)
        {
            case "BankAccount":
                // BankAccount still returns the old account at this point, because this runs
                // before the value is replaced. Unhooking it now keeps a replaced account from
                // refreshing this summary when its Number changes later.
                if (BankAccount is global::System.ComponentModel.INotifyPropertyChanged bankAccountINotifyPropertyChanged)
                    global::SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.RemoveHandler(bankAccountINotifyPropertyChanged, BankAccountNumberPropertyChangedEventHandler, "Number");
                break;
        }
        // False lets the change go ahead.
        return false;
    }

    /// <summary>
    /// Subscribed only for the account's "Number" property; sender and arguments are ignored
    /// because any such change just means the summary text must be rebuilt.
    /// </summary>
    private void BankAccountNumberPropertyChangedEventHandler(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
    {
        RaisePropertyChanged("SummaryDescription");
    }
}
