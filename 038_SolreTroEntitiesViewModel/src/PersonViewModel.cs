/*
 * Wraps a person record as an observable view model: a name object (IdentityBase), a fuzzy birth
 * date, a tin string, and several relationship collections, each stored through ChangeProperty.
 * The read-only text properties DobDisplay, TinDisplay, DisplayDescription and DetailDescription
 * are worked out again on every read from those stored values. OnPropertyChanging detaches weak
 * PropertyChanged handlers from the outgoing date or identity object, and OnPropertyChanged
 * attaches them to the incoming one and raises the names of the dependent text properties. The
 * handlers raise those same names when fields inside the date or identity object change.
 * CreateWithDefaults builds an instance with IsLoading set while SetDefaults fills in empty
 * ObservableCollections and fresh date and identity objects in place of nulls.
 */
#pragma warning disable 1591, 0108, 1573, 0114, 0109, 1572, 0105

namespace SolreTro.Entities.ViewModel
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using SolreTro.Annotations.Attributes;
    using SolreTro.Collections;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.Annotations;
    using SolreTro.DataTypes.Formatters;
    using SolreTro.DataTypes.ViewModel;
    using SolreTro.Entities;
    using SolreTro.Entities.ViewModel.Properties;
    using SolreTro.Platform;
    using SolreTro.Platform.ViewModel;
    using SolreTro.Project;
    using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

    #region Model
    /// <summary>
    /// The person entity as seen by the UI. It derives from EntityViewModel and overrides several
    /// of its members (the display texts, the timeline date and most relationship collections),
    /// while GpsTrackers and GpsTrackerLinks are new virtual members. The class attributes name
    /// resource keys in Strings for the singular, plural and description texts, and mark the type
    /// as one a user may create and show on the canvas.
    /// </summary>
    [In8UISupportsCustomIcon(true)]
    [SearchCategory(CategoryName = "Entity")]
    [In8UIClassDescription(ResourceName = "resource6007DB63E18E532C7399975ED77D2E3900810AA75CAD165B8D2E5D8B08085C3D", ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = "resource6007DB63E18E532C7399975ED77D2E3900810AA75CAD165B8D2E5D8B08085C3D", ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = "resource7DB20897053BB2780B9B706E5505227B005DE80C236E4A4836AAB37A3A7BB298", ResourceType = typeof(Strings))]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [In8UIUserCreate(CanUserCreate = true)]
    [In8UIIconGlyph(ResourceKey = "PersonGlyph", ResourceUri = "pack://application:,,,/SolreTro.Entities.ViewModel;V1.0.0;c4430964a8ffe078;component/Icons/Glyphs.xaml")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class PersonViewModel : EntityViewModel, IPerson, global::SolreTro.DataTypes.IKeyedObjectBase, IPersonBusiness, IEntity, IDeconflictionEntity, IGpsEntity, global::SolreTro.Project.IUserCreatable
    {

        /// <summary>
        /// Backing field for IdentityBase. It is null after a bare constructor call and is filled
        /// by SetDefaults with a fresh identity object. DisplayDescription reads the four name
        /// parts from whatever object is held here.
        /// </summary>
        private global::SolreTro.Platform.IIdentityBase identityBase;
        /// <summary>
        /// Backing field shared by DobFuzzyDate and TimelineFuzzyDateTimeOffset, since the timeline
        /// getter returns this same object. DobDisplay and DetailDescription format it.
        /// </summary>
        private global::SolreTro.DataTypes.IFuzzyDateTimeOffset dobFuzzyDate;
        /// <summary>
        /// Holds the tin exactly as assigned. TinDisplay adds dashes only to the text it returns
        /// and never writes back here.
        /// </summary>
        private string tin;
        /// <summary>
        /// Each of the five collection fields starting here is null until SetDefaults assigns an
        /// empty ObservableCollection. Code that reads them on an instance made with a bare
        /// constructor must allow for null.
        /// </summary>
        private global::System.Collections.Generic.ICollection<global::SolreTro.DataTypes.IQualifiedRelationship<IEntity, IEntity, global::System.Collections.Generic.ICollection<global::SolreTro.DataTypes.IQualifier>>> entities;
        /// <summary>
        /// The source that Persons filters on every read. Persons keeps only the entries whose
        /// Object2 is a PersonViewModel.
        /// </summary>
        private global::System.Collections.Generic.ICollection<global::SolreTro.DataTypes.IQualifiedRelationship<IEntity, IEntity, global::System.Collections.Generic.ICollection<global::SolreTro.DataTypes.IQualifier>>> relatedEntities;
        private global::System.Collections.Generic.ICollection<IGpsTracker> gpsTrackers;
        private global::System.Collections.Generic.ICollection<global::SolreTro.Project.IActionItem> actionItems;
        private global::System.Collections.Generic.ICollection<IEntityIdentifier> entityIdentifiers;

        /// <summary>
        /// This property is both required and validated as a nested object, so a missing identity
        /// object and invalid name fields inside it can each fail validation.
        /// </summary>
        [In8UIRequired]
        [Required]
        [In8UIPropertyLabel(ResourceName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource0F7404BB9D02C545BBA9CA3E92B892BAF13A98DAAB4F70B4A417EB7C49689629", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource80CCD89CD4C287F3CA9F3693982E8034544FEFEBA563C974F93482158E8F0737", ResourceType = typeof(Strings))]
        [Display(Name = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ShortName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", Description = "resource0F7404BB9D02C545BBA9CA3E92B892BAF13A98DAAB4F70B4A417EB7C49689629", Prompt = "resource80CCD89CD4C287F3CA9F3693982E8034544FEFEBA563C974F93482158E8F0737", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UINestedValidation]
        [In8UIVisible]
        [Browsable(false)]
        [In8UISequence(SequenceType = UISequenceType.AllLocales, Sequence = 1)]
        [In8UIEditor("SolreTro.Windows.Controls.LostFocusCustomEditor")]
        [In8UIEditorParameter("DialogTypeName", "SolreTro.Windows.Controls.Dialogs.PersonNameDialog")]
        [In8UIEditorParameter("TextPath", "Value.DisplayDescription")]
        [In8UIEditorParameter("AcceptsReturn", "False")]
        [LinkProperty("IdentityBaseLink")]
        public virtual global::SolreTro.Platform.IIdentityBase IdentityBase
        {
            get
            {
                return this.identityBase;
            }

            set
            {
                // The name passed here must stay equal to the "IdentityBase" case label in
                // OnPropertyChanging and OnPropertyChanged. Those switches use it to move the four
                // name handlers from the old identity object to the new one and to raise
                // DisplayDescription.
                this.ChangeProperty(ref this.identityBase, value, nameof(this.IdentityBase));
            }
        }

        /// <summary>The date a person was born.</summary>
        [In8UIPropertyLabel(ResourceName = "resourceFDC739F52650C2C8FB5AB996614AEADBEB8F1907D35B43457309B2E74163BE37", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resourceB758A5F34167B9CDD573C314BED93D7D302A11D26999D899EF72CF34D040BC9E", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource6085C45AA19FC9EC45C355CE490DF8EB102C969260FD05F963742BAD91EB144B", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource53EE117D98B4704E198FE689EAEFB875C8A7A8FD955A50908A065E8037F1CF42", ResourceType = typeof(Strings))]
        [Display(Name = "resourceFDC739F52650C2C8FB5AB996614AEADBEB8F1907D35B43457309B2E74163BE37", ShortName = "resourceB758A5F34167B9CDD573C314BED93D7D302A11D26999D899EF72CF34D040BC9E", Description = "resource6085C45AA19FC9EC45C355CE490DF8EB102C969260FD05F963742BAD91EB144B", Prompt = "resource53EE117D98B4704E198FE689EAEFB875C8A7A8FD955A50908A065E8037F1CF42", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UINestedValidation]
        [EagerLoad]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UIColumnPosition(6)]
        [In8UISequence(SequenceType = UISequenceType.AllLocales, Sequence = 5)]
        [In8UIEditor("Obnonor.UIModule.FuzzyDateEditor")]
        [In8UIEditorParameter("ShouldAllowTime", "false")]
        [In8UIEditorParameter("ShowUnknownDateQualifiers", "true")]
        public virtual global::SolreTro.DataTypes.IFuzzyDateTimeOffset DobFuzzyDate
        {
            get
            {
                return this.dobFuzzyDate;
            }

            set
            {
                // The name passed here must match the "DobFuzzyDate" case in both change
                // overrides. Otherwise the whole-object date handler would not move to the new
                // object, and DobDisplay, DetailDescription and TimelineFuzzyDateTimeOffset would
                // not be re-raised.
                this.ChangeProperty(ref this.dobFuzzyDate, value, nameof(this.DobFuzzyDate));
            }
        }

        /// <summary>Property TimelineFuzzyDateTimeOffset</summary>
        [In8UIPropertyLabel(ResourceName = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource9BE54F20398308BC52D08DC9BB230D6C14C9E1016C0249E992C536A842B7629F", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ResourceType = typeof(Strings))]
        [Display(Name = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ShortName = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", Description = "resource9BE54F20398308BC52D08DC9BB230D6C14C9E1016C0249E992C536A842B7629F", Prompt = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [DependentProperty("DobFuzzyDate")]
        [In8DoNotPersist]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [NotMapped]
        [ReadOnly(true)]
        public override global::SolreTro.DataTypes.IFuzzyDateTimeOffset TimelineFuzzyDateTimeOffset
        {
            // Returns the DobFuzzyDate object itself, so the timeline date and the birth date are
            // one instance and any edit to it shows through both. The timeline name is raised from
            // two places: the DobFuzzyDate case in OnPropertyChanged when the object is replaced,
            // and DobFuzzyDatePropertyChangedEventHandler when the object's own fields change.
            get { return DobFuzzyDate; }
        }

        /// <summary>Gets or sets the tin value.</summary>
        [In8UIStringLengthValidation(50)]
        [StringLength(50)]
        [In8UIPropertyLabel(ResourceName = "resourceF96E4BD5ABD0116AE6B135C37903454286E3F71B85837347575C5F75994B031E", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resourceF96E4BD5ABD0116AE6B135C37903454286E3F71B85837347575C5F75994B031E", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource5800C860E045A575BAB61ADA76735880FACBD3D3E8A1A64044CE6C684898EC54", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource7DF92CDB41356371560722D2DC484B7092A2B42B1C63E4E66DF65598AF26D5D9", ResourceType = typeof(Strings))]
        [Display(Name = "resourceF96E4BD5ABD0116AE6B135C37903454286E3F71B85837347575C5F75994B031E", ShortName = "resourceF96E4BD5ABD0116AE6B135C37903454286E3F71B85837347575C5F75994B031E", Description = "resource5800C860E045A575BAB61ADA76735880FACBD3D3E8A1A64044CE6C684898EC54", Prompt = "resource7DF92CDB41356371560722D2DC484B7092A2B42B1C63E4E66DF65598AF26D5D9", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UIColumnPosition(7)]
        [In8UISequence(SequenceType = UISequenceType.AllLocales, Sequence = 6)]
        [In8UIMask(ResourceName = "resource0DE0E8B2C2895320FDB6D341DFD0E8848A3BC59D77A663702387AA7B127BA883", ResourceType = typeof(Strings))]
        [In8UIDisplayFormat(ResourceName = "resourceD6AB8FAA9B0C8936B3392273B4BD4F8BEDF97C108ED5170CE64F2863690E5B00", ResourceType = typeof(Strings))]
        [In8UIRegularExpressionValidation(ResourceName = "resourceBE334E3BC5CBC22C76B187BA42D0BF162A78FB253A9B9724AF1D72B0510C12E1", ErrorMessageResourceName = "resourceBBCB8F3CA224BE47112856D4837E2900A044741DB363295C09F2E8ECA3EACDED", ErrorMessageResourceType = typeof(Strings), ShouldShowErrorMessage = false)]
        [In8UICasing(CasingType = StringCasingType.Normal)]
        public virtual string Tin
        {
            get
            {
                return this.tin;
            }

            set
            {
                // The literal "Tin" has to match the "Tin" case in OnPropertyChanged, which raises
                // DetailDescription and TinDisplay. It also has to match the
                // DependentProperty("Tin") attributes, so renaming the property means updating all
                // three.
                this.ChangeProperty(ref this.tin, value, "Tin");
            }
        }

        /// <summary>Property DobDisplay</summary>
        [In8UIPropertyLabel(ResourceName = "resourceFDC739F52650C2C8FB5AB996614AEADBEB8F1907D35B43457309B2E74163BE37", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resourceB758A5F34167B9CDD573C314BED93D7D302A11D26999D899EF72CF34D040BC9E", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceB01F1B0A7F83069CDD54E8CE026E51E650C5752E0962CB75B969B9D45F16DBE8", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource53EE117D98B4704E198FE689EAEFB875C8A7A8FD955A50908A065E8037F1CF42", ResourceType = typeof(Strings))]
        [Display(Name = "resourceFDC739F52650C2C8FB5AB996614AEADBEB8F1907D35B43457309B2E74163BE37", ShortName = "resourceB758A5F34167B9CDD573C314BED93D7D302A11D26999D899EF72CF34D040BC9E", Description = "resourceB01F1B0A7F83069CDD54E8CE026E51E650C5752E0962CB75B969B9D45F16DBE8", Prompt = "resource53EE117D98B4704E198FE689EAEFB875C8A7A8FD955A50908A065E8037F1CF42", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [DependentProperty("DobFuzzyDate")]
        [In8DoNotPersist]
        [In8UIVisible]
        [Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.Normal)]
        [NotMapped]
        [ReadOnly(true)]
        public virtual string DobDisplay
        {
            get
            {
                // Builds a localized label, then ": ", then the date formatted with the "L" format
                // in the invariant culture. If DobFuzzyDate is null, the ?. gives null and the
                // concatenation treats it as empty, so the result is the label followed by ": "
                // alone. The explicit cast requires a non-null date object to implement
                // IFormattable, or the cast throws.
                return Strings.resourceE7D83703F17FAC22315BAF2B57927D94BDADB457A6E009AE2B97366F2FA33F78
                    + ": " + ((IFormattable)this.DobFuzzyDate)?.ToString("L", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>Property TinDisplay</summary>
        [In8UIPropertyLabel(ResourceName = "resourceF96E4BD5ABD0116AE6B135C37903454286E3F71B85837347575C5F75994B031E", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resourceF96E4BD5ABD0116AE6B135C37903454286E3F71B85837347575C5F75994B031E", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource0DD3B4C6882D8C9932943775E52B2CF5673BE90845A9643BE85CEFBB56A72AA6", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource7DF92CDB41356371560722D2DC484B7092A2B42B1C63E4E66DF65598AF26D5D9", ResourceType = typeof(Strings))]
        [Display(Name = "resourceF96E4BD5ABD0116AE6B135C37903454286E3F71B85837347575C5F75994B031E", ShortName = "resourceF96E4BD5ABD0116AE6B135C37903454286E3F71B85837347575C5F75994B031E", Description = "resource0DD3B4C6882D8C9932943775E52B2CF5673BE90845A9643BE85CEFBB56A72AA6", Prompt = "resource7DF92CDB41356371560722D2DC484B7092A2B42B1C63E4E66DF65598AF26D5D9", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [DependentProperty("Tin")]
        [In8DoNotPersist]
        [In8UIVisible]
        [Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.Normal)]
        [NotMapped]
        [ReadOnly(true)]
        public virtual string TinDisplay
        {
            get
            {
                // A null or empty tin yields String.Empty with no label at all, unlike DobDisplay,
                // which always carries its label.
                if (!String.IsNullOrEmpty(this.Tin))
                {
                    // Dashes go in only when the tin has at least 5 characters. Position 5 is
                    // filled first, so position 3 still refers to the original characters. For
                    // example, "123456789" becomes "12345-6789" and then "123-45-6789". An exactly
                    // 5-character "12345" becomes "123-45-". A 4-character "1234" is shown
                    // unchanged, and String.Insert at index 5 would throw for it.
                    return Strings.resourceF96E4BD5ABD0116AE6B135C37903454286E3F71B85837347575C5F75994B031E
                        + ": " + (this.Tin.Length >= 5 ? this.Tin.Insert(5, "-").Insert(3, "-") : this.Tin);
                }

                return String.Empty;
            }
        }

        /// <summary>
        /// One formatter per instance, used only by DisplayDescription. It is readonly, so each
        /// read reuses the same formatter.
        /// </summary>
        private readonly NameFormatter nameFormatter = new NameFormatter();
        /// <summary>Dependent property DisplayDescription</summary>
        [In8UIPropertyLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource1F05D8D5BCE4AFFD0CC191FA674EA2CC4FB84429B516703B1D36B92D600C8B46", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(Strings))]
        [Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resource1F05D8D5BCE4AFFD0CC191FA674EA2CC4FB84429B516703B1D36B92D600C8B46", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [DependentProperty("IdentityBase")]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UIColumnPosition(1)]
        [In8UICasing(CasingType = StringCasingType.Normal)]
        [ReadOnly(true)]
        public override string DisplayDescription
        {
            get
            {
                // When IdentityBase is null, each ?. yields null and all four name parts reach the
                // formatter as null, so the result for that case is whatever NameFormatter returns
                // for four nulls. Nothing is cached; the change notifications only tell bindings
                // to read this getter again.
                return nameFormatter.Format(
                    this.IdentityBase?.FirstName,
                    this.IdentityBase?.MiddleName,
                    this.IdentityBase?.LastName,
                    this.IdentityBase?.Suffix);
            }
        }

        /// <summary>Dependent property DetailDescription</summary>
        [In8UIPropertyLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(Strings))]
        [Display(Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = "resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [DependentProperty("DobFuzzyDate")]
        [DependentProperty("Tin")]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.Normal)]
        [ReadOnly(true)]
        public override string DetailDescription
        {
            get
            {
                // Joins the date text and, only for a non-empty tin, two spaces plus TinDisplay.
                // With a date text of "<label>: <date>" and tin "123456789", the result is
                // "<label>: <date>  <tin label>: 123-45-6789". With no tin it is DobDisplay alone.
                // The IsNullOrEmpty test here repeats the one inside TinDisplay, so an empty tin
                // never adds trailing spaces.
                return this.DobDisplay + (String.IsNullOrEmpty(this.Tin) ? String.Empty : "  " + this.TinDisplay);
            }
        }

        /// <summary>
        /// A plain auto-property paired with IdentityBase through its LinkProperty attribute.
        /// Nothing in this class reads or writes it, and it raises no change notification.
        /// </summary>
        public virtual global::SolreTro.DataTypes.Link IdentityBaseLink { get; set; }

        /// <summary>Gets the collection of relationships.</summary>
        [Association("Person", null, null)]
        [In8UIPropertyLabel(ResourceName = "resource6007DB63E18E532C7399975ED77D2E3900810AA75CAD165B8D2E5D8B08085C3D", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource6007DB63E18E532C7399975ED77D2E3900810AA75CAD165B8D2E5D8B08085C3D", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource15DD0786F59FE65510887F956EF0CC8424C5E02725B7400B3C6F24FCD9B906A6", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource6007DB63E18E532C7399975ED77D2E3900810AA75CAD165B8D2E5D8B08085C3D", ResourceType = typeof(Strings))]
        [Display(Name = "resource6007DB63E18E532C7399975ED77D2E3900810AA75CAD165B8D2E5D8B08085C3D", ShortName = "resource6007DB63E18E532C7399975ED77D2E3900810AA75CAD165B8D2E5D8B08085C3D", Description = "resource15DD0786F59FE65510887F956EF0CC8424C5E02725B7400B3C6F24FCD9B906A6", Prompt = "resource6007DB63E18E532C7399975ED77D2E3900810AA75CAD165B8D2E5D8B08085C3D", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("PersonLinks")]
        public override System.Collections.Generic.ICollection<IQualifiedRelationship<IEntity, IEntity, System.Collections.Generic.ICollection<IQualifier>>> Persons
        {
            get
            {
                // A new filtered view over RelatedEntities is built on every read, so callers
                // should not hold onto it across a replacement of RelatedEntities. The filter
                // keeps only the relationships whose related entity, Object2, is a
                // PersonViewModel. If RelatedEntities is still null, for example before SetDefaults has
                // run, the view wraps null.
                return new FilteredCollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>, IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>>(
                    this.RelatedEntities,
                    item => item.Object2 is PersonViewModel);
            }
        }

        /// <summary>
        /// Unlike Persons, which has only a getter, this link set is a settable auto-property.
        /// Nothing in this class fills it from Persons.
        /// </summary>
        [SourceProperty("Persons")]
        public override SolreTro.DataTypes.Links PersonLinks { get; set; }

        /// <summary>Gets or sets the collection of relationships.</summary>
        [Association("Entity", null, null)]
        [In8UIPropertyLabel(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Strings))]
        [Display(Name = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ShortName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", Description = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", Prompt = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [Relationship(RelationshipTypeObject1 = RelationshipType.Unknown, RelationshipTypeObject2 = RelationshipType.Many, RelationshipTypesLocked = true)]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("EntityLinks")]
        public override System.Collections.Generic.ICollection<IQualifiedRelationship<IEntity, IEntity, System.Collections.Generic.ICollection<IQualifier>>> Entities
        {
            get
            {
                return this.entities;
            }

            set
            {
                // Replacing the whole collection goes through ChangeProperty, but adding or
                // removing items in the existing collection does not. OnPropertyChanged also has
                // no case for this name, so a replacement raises nothing beyond what the base
                // does.
                this.ChangeProperty(ref this.entities, value, "Entities");
            }
        }

        [SourceProperty("Entities")]
        public override SolreTro.DataTypes.Links EntityLinks { get; set; }

        /// <summary>Gets or sets the collection of relationships.</summary>
        [Association("RelatedEntity", null, null)]
        [In8UIPropertyLabel(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Strings))]
        [Display(Name = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ShortName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Description = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Prompt = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [Relationship(RelationshipTypeObject1 = RelationshipType.Unknown, RelationshipTypeObject2 = RelationshipType.Many, RelationshipTypesLocked = true)]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("RelatedEntityLinks")]
        public override System.Collections.Generic.ICollection<IQualifiedRelationship<IEntity, IEntity, System.Collections.Generic.ICollection<IQualifier>>> RelatedEntities
        {
            get
            {
                return this.relatedEntities;
            }

            set
            {
                // Persons reads this property each time it is accessed, so a replacement made here
                // is picked up by the next Persons read.
                this.ChangeProperty(ref this.relatedEntities, value, "RelatedEntities");
            }
        }

        [SourceProperty("RelatedEntities")]
        public override SolreTro.DataTypes.Links RelatedEntityLinks { get; set; }

        /// <summary>Gets or sets the collection of relationships.</summary>
        [Association("GpsTracker", null, null)]
        [In8UIPropertyLabel(ResourceName = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27", ResourceType = typeof(Strings))]
        [Display(Name = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27", ShortName = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27", Description = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27", Prompt = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("GpsTrackerLinks")]
        public virtual System.Collections.Generic.ICollection<IGpsTracker> GpsTrackers
        {
            get
            {
                return this.gpsTrackers;
            }

            set
            {
                // GpsTrackers is declared virtual here rather than overridden, unlike the other
                // collections. Its link set, GpsTrackerLinks, is likewise a new auto-property of
                // this class.
                this.ChangeProperty(ref this.gpsTrackers, value, "GpsTrackers");
            }
        }

        [SourceProperty("GpsTrackers")]
        public virtual SolreTro.DataTypes.Links GpsTrackerLinks { get; set; }

        /// <summary>Gets or sets the collection of relationships.</summary>
        [Association("ActionItem", null, null)]
        [In8UIPropertyLabel(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Strings))]
        [Display(Name = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ShortName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", Description = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", Prompt = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("ActionItemLinks")]
        public override System.Collections.Generic.ICollection<IActionItem> ActionItems
        {
            get
            {
                return this.actionItems;
            }

            set
            {
                // As with the other collections, only replacing the collection object passes
                // through ChangeProperty; item changes inside it do not.
                this.ChangeProperty(ref this.actionItems, value, "ActionItems");
            }
        }

        [SourceProperty("ActionItems")]
        public override SolreTro.DataTypes.Links ActionItemLinks { get; set; }

        /// <summary>Gets or sets the collection of relationships.</summary>
        [Association("EntityIdentifier", null, null)]
        [In8UIPropertyLabel(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Strings))]
        [Display(Name = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ShortName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", Description = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", Prompt = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [Relationship(RelationshipTypeObject1 = RelationshipType.Unknown, RelationshipTypeObject2 = RelationshipType.Many, RelationshipTypesLocked = true)]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("EntityIdentifierLinks")]
        public override System.Collections.Generic.ICollection<IEntityIdentifier> EntityIdentifiers {	
            get
            {
                return this.entityIdentifiers;
            }

            set
            {
                // The Relationship attribute above locks the relationship types, Unknown on the
                // first side and Many on the second, for this collection as it does for Entities
                // and RelatedEntities.
                this.ChangeProperty(ref this.entityIdentifiers, value, "EntityIdentifiers");
            }
        }

        /// <summary>
        /// The link sets here and for the other collections are plain auto-properties tied to their
        /// collection only through the SourceProperty and LinkProperty attribute pair.
        /// </summary>
        [SourceProperty("EntityIdentifiers")]
        public override SolreTro.DataTypes.Links EntityIdentifierLinks { get; set; }

        /// <summary>Creates a new instance with its property defaults set.</summary>
        public static PersonViewModel CreateWithDefaults()
        {
            // The instance is constructed first so the finally block below can always reach it to
            // clear the flag.
            PersonViewModel @new = new PersonViewModel();
            try
            {
                // IsLoading is set only for the span of SetDefaults, so every default assignment
                // below runs while the instance reports it is loading.
                @new.IsLoading = true;
                @new.SetDefaults();
                return @new;
            }
            finally
            {
                // The finally block runs after the return value has been chosen but before the
                // caller receives it, so the caller gets an instance whose IsLoading is already
                // false. If SetDefaults throws, the flag is still cleared before the exception
                // leaves this method.
                @new.IsLoading = false;
            }
        }

        /// <summary>Called by the factory method CreateWithDefaults to set property defaults during object creation</summary>
        public override void SetDefaults()
        {
            // The base defaults run first, so any value the base assigns to a member this class
            // overrides, such as Entities, goes through the overriding setter and is then replaced
            // by the assignments below.
            base.SetDefaults();
            // Each collection gets its own new empty ObservableCollection, so two instances never
            // share a collection object.
            this.Entities = new ObservableCollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>>();
            this.RelatedEntities = new ObservableCollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>>();
            this.GpsTrackers = new ObservableCollection<IGpsTracker>();
            this.ActionItems = new ObservableCollection<IActionItem>();
            this.EntityIdentifiers = new ObservableCollection<IEntityIdentifier>();
            // The date object is stored first and then its qualifier is set, so the qualifier
            // lands on the instance this property now holds. Setting the qualifier on it
            // afterwards is a field change inside the date object, not a replacement of
            // DobFuzzyDate.
            this.DobFuzzyDate = global::SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset.CreateWithDefaults();
            this.DobFuzzyDate.DateQualifier = FuzzyDateTimeOffsetQualifier.On;
            // A fresh identity object, so DisplayDescription reads its name parts from this object
            // rather than receiving four nulls.
            this.IdentityBase = IdentityBaseViewModel.CreateWithDefaults();
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            // The base runs first, so its own notifications go out before this class attaches
            // handlers or raises its dependent names.
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                case "DobFuzzyDate":
                    // The pattern test is false for null and for an object that does not implement
                    // INotifyPropertyChanged. In both cases no handler is attached, but the three
                    // dependent names below are still raised.
                    if (this.DobFuzzyDate is INotifyPropertyChanged dobfuzzydatenotifyobject)
                    {
                        // PropertyChangedEventManager holds the handler weakly, so the date object
                        // does not keep this view model alive. The empty property-name filter
                        // makes every property change on the date object reach the handler.
                        PropertyChangedEventManager.AddHandler(
                            dobfuzzydatenotifyobject,
                            this.DobFuzzyDatePropertyChangedEventHandler,
                            string.Empty);
                    }

                    // These are the three properties whose getters read DobFuzzyDate. Each must be
                    // raised here because their values are computed and have no setter of their
                    // own to raise them.
                    this.RaisePropertyChanged("DetailDescription");
                    this.RaisePropertyChanged("DobDisplay");
                    this.RaisePropertyChanged("TimelineFuzzyDateTimeOffset");
                    break;
                case "IdentityBase":
                    // Four separate handlers are attached, each filtered to one name field.
                    // Changes to any other property of the identity object do not raise
                    // DisplayDescription.
                    if (this.IdentityBase is INotifyPropertyChanged notifier)
                    {
                        PropertyChangedEventManager.AddHandler(
                            notifier,
                            this.IdentityBaseFirstNamePropertyChangedEventHandler,
                            "FirstName");
                        PropertyChangedEventManager.AddHandler(
                            notifier,
                            this.IdentityBaseLastNamePropertyChangedEventHandler,
                            "LastName");
                        PropertyChangedEventManager.AddHandler(
                            notifier,
                            this.IdentityBaseMiddleNamePropertyChangedEventHandler,
                            "MiddleName");
                        PropertyChangedEventManager.AddHandler(
                            notifier,
                            this.IdentityBaseSuffixPropertyChangedEventHandler,
                            "Suffix");
                    }

                    // Raised even when the new identity object is null, because DisplayDescription
                    // then formats four null parts and its text may change.
                    this.RaisePropertyChanged("DisplayDescription");
                    break;
                // Both TinDisplay and DetailDescription read Tin, so both are raised on every tin
                // change.
                case "Tin":
                    this.RaisePropertyChanged("DetailDescription");
                    this.RaisePropertyChanged("TinDisplay");
                    break;
                // The collection properties and the link properties need no dependent
                // notifications here.
                default:
                    break;
            }
        }

        protected override bool OnPropertyChanging(string propertyName)
        {
            // The base result is passed through: when the base returns true, no handler is
            // detached and true goes back to the caller unchanged. The unhooking below runs only
            // when the base returns false.
            if (!base.OnPropertyChanging(propertyName))
            {
                switch (propertyName)
                {
                    case "DobFuzzyDate":
                        // This reads whatever value the property holds when the method runs. For
                        // the handler to come off the outgoing date object, this must run before
                        // the new value is stored.
                        if (this.DobFuzzyDate is INotifyPropertyChanged dobfuzzydatenotifyobject)
                        {
                            // The delegate and the empty filter string match those given to
                            // AddHandler in OnPropertyChanged, which removing the same
                            // subscription requires.
                            PropertyChangedEventManager.RemoveHandler(
                                dobfuzzydatenotifyobject,
                                this.DobFuzzyDatePropertyChangedEventHandler,
                                string.Empty);
                        }

                        break;
                    case "IdentityBase":
                        if (this.IdentityBase is INotifyPropertyChanged notifier)
                        {
                            // Each of the four name handlers is removed with the same delegate and
                            // property name it was added with, so none stays attached to the old
                            // identity object.
                            PropertyChangedEventManager.RemoveHandler(
                                notifier,
                                this.IdentityBaseFirstNamePropertyChangedEventHandler,
                                "FirstName");
                            PropertyChangedEventManager.RemoveHandler(
                                notifier,
                                this.IdentityBaseLastNamePropertyChangedEventHandler,
                                "LastName");
                            PropertyChangedEventManager.RemoveHandler(
                                notifier,
                                this.IdentityBaseMiddleNamePropertyChangedEventHandler,
                                "MiddleName");
                            PropertyChangedEventManager.RemoveHandler(
                                notifier,
                                this.IdentityBaseSuffixPropertyChangedEventHandler,
                                "Suffix");
                        }

                        break;
                    default:
                        break;
                }

                // Returns false, matching the base's answer, after the outgoing object has been
                // unhooked.
                return false;
            }

            // Reached only when the base returned true; no handler is removed on this path.
            return true;
        }

        /// <summary>
        /// Ignores which field of the date object changed, because the empty filter passes every
        /// change through. It raises the same three names as the DobFuzzyDate case in
        /// OnPropertyChanged, since any field change may alter the formatted date.
        /// </summary>
        private void DobFuzzyDatePropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged("DetailDescription");
            this.RaisePropertyChanged("DobDisplay");
            this.RaisePropertyChanged("TimelineFuzzyDateTimeOffset");
        }

        /// <summary>
        /// The four name handlers do the same work but are separate methods, so each can be paired
        /// with its own property-name filter in AddHandler and RemoveHandler.
        /// </summary>
        private void IdentityBaseFirstNamePropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged("DisplayDescription");
        }

        /// <summary>
        /// Same as the FirstName handler, raised only for LastName changes on the current identity
        /// object.
        /// </summary>
        private void IdentityBaseLastNamePropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged("DisplayDescription");
        }

        /// <summary>
        /// Same as the FirstName handler, raised only for MiddleName changes on the current
        /// identity object.
        /// </summary>
        private void IdentityBaseMiddleNamePropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged("DisplayDescription");
        }

        /// <summary>
        /// Same as the FirstName handler, raised only for Suffix changes on the current identity
        /// object.
        /// </summary>
        private void IdentityBaseSuffixPropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged("DisplayDescription");
        }
    }
    #endregion Model

}
