/*
 * Describes one export header record for binding and display: three free-text export fields, an
 * export date, two child collections of document references and export targets, and three single
 * references for the export method, output type and target. Every settable property writes through
 * the base class's ChangeProperty with its backing field, new value and property name, so any
 * change handling there applies to all of them. Each association is paired with a Link or Links
 * property, joined by name through LinkProperty and SourceProperty. CreateWithDefaults wraps
 * SetDefaults in an IsLoading window and is the only shown path that gives both collections a
 * non-null value.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using SolreTro.Annotations;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Annotations;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Documents.ViewModel.Properties;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.Documents.ViewModel
{
    /// <summary>
    /// The class-level attributes file the type under the "Export" search category and take its
    /// singular, plural and description texts from the Strings resource class; nameof on each key
    /// means a removed resource breaks the build instead of showing a missing label at run time.
    /// </summary>
    [SearchCategory(CategoryName = "Export")]
    [In8UIClassDescription(ResourceName = nameof(Strings.resource116D21E9331308E9F411EC9E17829A085BCA79A7F61AE77D63B0BCE166D89EEB), ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = nameof(Strings.resource116D21E9331308E9F411EC9E17829A085BCA79A7F61AE77D63B0BCE166D89EEB), ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = nameof(Strings.resourceF5F9ECE59CB2325C8AA5B2102C2D8D1C88DFAF581D9CAB7DD20A4CD7CB0A5647), ResourceType = typeof(Strings))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class DocumentExportHeaderViewModel : ViewModelBase, IDocumentExportHeader, IKeyedObjectBase
    {
        /// <summary>
        /// Gets and sets the ExportOption property.
        /// </summary>
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource4674E97DB7A27A95F6CF5BA73104711E4E8FF1F241B337AF3D5B450D5590418E), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource4674E97DB7A27A95F6CF5BA73104711E4E8FF1F241B337AF3D5B450D5590418E), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource3BCAC0E19876AF30953C19CC0070D7D0E192E87BDDA0EE2F7A3E344359A516CB), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource0749E7B55846ED10C04CD68A5A711DD69596FC96D07EF39DAAEE768BB750E012), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resource4674E97DB7A27A95F6CF5BA73104711E4E8FF1F241B337AF3D5B450D5590418E), ShortName = nameof(Strings.resource4674E97DB7A27A95F6CF5BA73104711E4E8FF1F241B337AF3D5B450D5590418E), Description = nameof(Strings.resource3BCAC0E19876AF30953C19CC0070D7D0E192E87BDDA0EE2F7A3E344359A516CB), Prompt = nameof(Strings.resource0749E7B55846ED10C04CD68A5A711DD69596FC96D07EF39DAAEE768BB750E012), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(9)]
        [In8UISequence(SequenceType = UISequenceType.Main, Sequence = 5)]
        [In8UICasing(CasingType = StringCasingType.Pascal)]
        public virtual string ExportOption
        {
            // Returns the stored text as it is; the Pascal casing attribute on the property is
            // metadata only and does not change the value here.
            get { return _ExportOption; }
            // The literal "ExportOption" must match the property name exactly, because it is a
            // plain string rather than nameof and a rename would otherwise pass the compiler
            // unnoticed.
            set { ChangeProperty(ref _ExportOption, value, "ExportOption"); }
        }
        /// <summary>
        /// Backing field for ExportOption; null until something assigns it, since SetDefaults
        /// leaves it untouched.
        /// </summary>
        private string _ExportOption;

        /// <summary>
        /// Gets and sets the OtherOutputType property.
        /// </summary>
        [SpellCheck]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resourceCF64FC54C09FF5C7EC39FEB034B47ADDF2557F3FE24A2BAADEC78D265C1F223C), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resourceCF64FC54C09FF5C7EC39FEB034B47ADDF2557F3FE24A2BAADEC78D265C1F223C), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceCF64FC54C09FF5C7EC39FEB034B47ADDF2557F3FE24A2BAADEC78D265C1F223C), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource0CC66B8BF4099A718237A63D03D257A2A2F47602807D126337ACF023ABB934F2), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resourceCF64FC54C09FF5C7EC39FEB034B47ADDF2557F3FE24A2BAADEC78D265C1F223C), ShortName = nameof(Strings.resourceCF64FC54C09FF5C7EC39FEB034B47ADDF2557F3FE24A2BAADEC78D265C1F223C), Description = nameof(Strings.resourceCF64FC54C09FF5C7EC39FEB034B47ADDF2557F3FE24A2BAADEC78D265C1F223C), Prompt = nameof(Strings.resource0CC66B8BF4099A718237A63D03D257A2A2F47602807D126337ACF023ABB934F2), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(3)]
        [In8UISequence(SequenceType = UISequenceType.Additional, Sequence = 3)]
        [In8UICasing(CasingType = StringCasingType.Pascal)]
        public virtual string OtherOutputType
        {
            // Read straight from the backing field with no fallback, so an unset value comes back
            // as null rather than an empty string.
            get { return _OtherOutputType; }
            // Routed through ChangeProperty rather than assigned directly; the name string has to
            // stay equal to "OtherOutputType" for that call to identify the right property.
            set { ChangeProperty(ref _OtherOutputType, value, "OtherOutputType"); }
        }
        /// <summary>
        /// Holds the free-text output type; it is independent of the DocumentExportOutputType
        /// reference, and nothing in this class keeps the two consistent.
        /// </summary>
        private string _OtherOutputType;

        /// <summary>
        /// Gets and sets the ExportDate property.
        /// </summary>
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource3F145C79CC73AF7C8DA5E470F39AA8129FF1905E74918267A24E62EB1D867B31), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource3F145C79CC73AF7C8DA5E470F39AA8129FF1905E74918267A24E62EB1D867B31), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceCB6F1C6135F99F9DEE4CA81658B71901427BF89534DD085301340DACE57523F7), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource92442770DACB680B6DD1E8E0E2B0E705B2937B55C5BB11C63E1FD5094DA7BFF0), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resource3F145C79CC73AF7C8DA5E470F39AA8129FF1905E74918267A24E62EB1D867B31), ShortName = nameof(Strings.resource3F145C79CC73AF7C8DA5E470F39AA8129FF1905E74918267A24E62EB1D867B31), Description = nameof(Strings.resourceCB6F1C6135F99F9DEE4CA81658B71901427BF89534DD085301340DACE57523F7), Prompt = nameof(Strings.resource92442770DACB680B6DD1E8E0E2B0E705B2937B55C5BB11C63E1FD5094DA7BFF0), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [EagerLoad]
        [In8UIVisible]
        [Browsable(false)]
        [In8UISequence(SequenceType = UISequenceType.Additional, Sequence = 4)]
        public IFuzzyDateTimeOffset ExportDate
        {
            // ExportDate, unlike the string properties, is not virtual, so a derived class cannot
            // override this getter or the setter below.
            get { return _ExportDate; }
            // Only the reference is stored; an IFuzzyDateTimeOffset handed in is kept as that same
            // object, and the property name string must match for ChangeProperty to target it.
            set { ChangeProperty(ref _ExportDate, value, "ExportDate"); }
        }
        /// <summary>
        /// Backing field for the export date; it starts null because SetDefaults assigns no date.
        /// </summary>
        private IFuzzyDateTimeOffset _ExportDate;

        /// <summary>
        /// Gets and sets the OtherExportMethod property.
        /// </summary>
        [SpellCheck]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resourceE8A68D552BDDCCEEABB88B3F02B5861823C84D27F6822D43F7E4701E8BDA7E86), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resourceE8A68D552BDDCCEEABB88B3F02B5861823C84D27F6822D43F7E4701E8BDA7E86), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceE8A68D552BDDCCEEABB88B3F02B5861823C84D27F6822D43F7E4701E8BDA7E86), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceA442DCFD7453FEEFF154D37175F9A1D255C028A01E2C872C971D4145A1C6B10A), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resourceE8A68D552BDDCCEEABB88B3F02B5861823C84D27F6822D43F7E4701E8BDA7E86), ShortName = nameof(Strings.resourceE8A68D552BDDCCEEABB88B3F02B5861823C84D27F6822D43F7E4701E8BDA7E86), Description = nameof(Strings.resourceE8A68D552BDDCCEEABB88B3F02B5861823C84D27F6822D43F7E4701E8BDA7E86), Prompt = nameof(Strings.resourceA442DCFD7453FEEFF154D37175F9A1D255C028A01E2C872C971D4145A1C6B10A), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(5)]
        [In8UISequence(SequenceType = UISequenceType.Additional, Sequence = 5)]
        [In8UICasing(CasingType = StringCasingType.Pascal)]
        public virtual string OtherExportMethod
        {
            // Returns the stored free-text export method, null when never set.
            get { return _OtherExportMethod; }
            // Same ChangeProperty pattern as the other text fields; keep the literal
            // "OtherExportMethod" in step with the property name if it is ever renamed.
            set { ChangeProperty(ref _OtherExportMethod, value, "OtherExportMethod"); }
        }
        /// <summary>
        /// Holds the free-text export method, kept apart from the DocumentExportMethod reference
        /// with no synchronisation between them.
        /// </summary>
        private string _OtherExportMethod;

        /// <summary>
        /// Gets the DisplayDescription property.
        /// </summary>
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ShortName = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), Description = nameof(Strings.resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E), Prompt = nameof(Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.Pascal)]
        [ReadOnly(true)]
        public override string DisplayDescription { get { return string.Empty;} }

        /// <summary>
        /// Gets the DetailDescription property.
        /// </summary>
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ShortName = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), Description = nameof(Strings.resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132), Prompt = nameof(Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.Pascal)]
        [ReadOnly(true)]
        public override string DetailDescription { get { return string.Empty;} }

        /// <summary>
        /// Gets and sets the DocumentExportDocumentReferences property.
        /// </summary>
        [Association("DocumentExportDocumentReference")]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource9CA241368951288AB5B3E29B84233044D04ED69C172025C2448BFD87EFEFE359), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource9CA241368951288AB5B3E29B84233044D04ED69C172025C2448BFD87EFEFE359), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource9CA241368951288AB5B3E29B84233044D04ED69C172025C2448BFD87EFEFE359), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource9CA241368951288AB5B3E29B84233044D04ED69C172025C2448BFD87EFEFE359), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resource9CA241368951288AB5B3E29B84233044D04ED69C172025C2448BFD87EFEFE359), ShortName = nameof(Strings.resource9CA241368951288AB5B3E29B84233044D04ED69C172025C2448BFD87EFEFE359), Description = nameof(Strings.resource9CA241368951288AB5B3E29B84233044D04ED69C172025C2448BFD87EFEFE359), Prompt = nameof(Strings.resource9CA241368951288AB5B3E29B84233044D04ED69C172025C2448BFD87EFEFE359), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [Relationship(RelationshipTypeObject1 = RelationshipType.Parent, RelationshipTypeObject2 = RelationshipType.ManyToOne, RelationshipTypesLocked = false)]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("DocumentExportDocumentReferenceLinks")]
        public virtual ICollection<IDocumentExportDocumentReference> DocumentExportDocumentReferences
        {
            // Returns whatever collection instance is stored; after a plain constructor call this
            // is null, and only SetDefaults supplies an empty collection.
            get { return _DocumentExportDocumentReferences; }
            // Replacing the whole collection goes through ChangeProperty, but adding or removing
            // items inside the existing collection does not pass through this setter.
            set { ChangeProperty(ref _DocumentExportDocumentReferences, value, "DocumentExportDocumentReferences"); }
        }
        /// <summary>
        /// Backing store for the document references; SetDefaults fills it with an
        /// ObservableCollection, whose own CollectionChanged event reports item changes.
        /// </summary>
        private ICollection<IDocumentExportDocumentReference> _DocumentExportDocumentReferences;

        /// <summary>
        /// SourceProperty names the collection this Links value belongs to, and that collection's
        /// LinkProperty names this property back; both strings have to be edited together or the
        /// pairing is lost.
        /// </summary>
        [SourceProperty("DocumentExportDocumentReferences")]
        public virtual Links DocumentExportDocumentReferenceLinks { get; set; }
        /// <summary>
        /// Gets and sets the DocumentExportTos property.
        /// </summary>
        [Association("DocumentExportTo")]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78), ShortName = nameof(Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78), Description = nameof(Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78), Prompt = nameof(Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [Relationship(RelationshipTypeObject1 = RelationshipType.Parent, RelationshipTypeObject2 = RelationshipType.ManyToOne, RelationshipTypesLocked = false)]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("DocumentExportToLinks")]
        public virtual ICollection<IDocumentExportTo> DocumentExportTos
        {
            // Returns the stored collection of export targets, null unless SetDefaults or a caller
            // has assigned one.
            get { return _DocumentExportTos; }
            // Assigning a new collection swaps the reference through ChangeProperty; items already
            // held by the old collection are not copied across.
            set { ChangeProperty(ref _DocumentExportTos, value, "DocumentExportTos"); }
        }
        /// <summary>
        /// Backing store for the export target collection, created empty by SetDefaults alongside
        /// the document reference collection.
        /// </summary>
        private ICollection<IDocumentExportTo> _DocumentExportTos;

        /// <summary>
        /// Links companion for DocumentExportTos, matched to it by the name in SourceProperty and
        /// by the LinkProperty name on the collection.
        /// </summary>
        [SourceProperty("DocumentExportTos")]
        public virtual Links DocumentExportToLinks { get; set; }
        /// <summary>
        /// Gets and sets the DocumentExportMethod property.
        /// </summary>
        [Association("DocumentExportHeader", IsForeignKey=true)]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource5CBA32966AC51479B30B89397976BDD4978652D45C4C47A9D39C518BBF3B1727), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource5CBA32966AC51479B30B89397976BDD4978652D45C4C47A9D39C518BBF3B1727), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource5CBA32966AC51479B30B89397976BDD4978652D45C4C47A9D39C518BBF3B1727), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource5CBA32966AC51479B30B89397976BDD4978652D45C4C47A9D39C518BBF3B1727), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resource5CBA32966AC51479B30B89397976BDD4978652D45C4C47A9D39C518BBF3B1727), ShortName = nameof(Strings.resource5CBA32966AC51479B30B89397976BDD4978652D45C4C47A9D39C518BBF3B1727), Description = nameof(Strings.resource5CBA32966AC51479B30B89397976BDD4978652D45C4C47A9D39C518BBF3B1727), Prompt = nameof(Strings.resource5CBA32966AC51479B30B89397976BDD4978652D45C4C47A9D39C518BBF3B1727), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("DocumentExportMethodLink")]
        public virtual IDocumentExportMethod DocumentExportMethod
        {
            // Returns the referenced export method object, null when none has been chosen.
            get { return _DocumentExportMethod; }
            // Replaces the single reference through ChangeProperty; the Association attribute
            // above marks it as a foreign key under the "DocumentExportHeader" association name.
            set { ChangeProperty(ref _DocumentExportMethod, value, "DocumentExportMethod"); }
        }
        /// <summary>
        /// Backing field for the export method reference; SetDefaults does not assign it, so a
        /// freshly created header has no method.
        /// </summary>
        private IDocumentExportMethod _DocumentExportMethod;

        /// <summary>
        /// Single Link, not Links, because this side points at one object; its SourceProperty name
        /// must match the DocumentExportMethod property.
        /// </summary>
        [SourceProperty("DocumentExportMethod")]
        public virtual Link DocumentExportMethodLink { get; set; }
        /// <summary>
        /// Gets and sets the DocumentExportOutputType property.
        /// </summary>
        [Association("DocumentExportHeader", IsForeignKey=true)]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resourceB29ECC8ABACCB3129C20F14FF19B93D5B4B563974BDC6F0026678532B8247FCB), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resourceB29ECC8ABACCB3129C20F14FF19B93D5B4B563974BDC6F0026678532B8247FCB), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceB29ECC8ABACCB3129C20F14FF19B93D5B4B563974BDC6F0026678532B8247FCB), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceB29ECC8ABACCB3129C20F14FF19B93D5B4B563974BDC6F0026678532B8247FCB), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resourceB29ECC8ABACCB3129C20F14FF19B93D5B4B563974BDC6F0026678532B8247FCB), ShortName = nameof(Strings.resourceB29ECC8ABACCB3129C20F14FF19B93D5B4B563974BDC6F0026678532B8247FCB), Description = nameof(Strings.resourceB29ECC8ABACCB3129C20F14FF19B93D5B4B563974BDC6F0026678532B8247FCB), Prompt = nameof(Strings.resourceB29ECC8ABACCB3129C20F14FF19B93D5B4B563974BDC6F0026678532B8247FCB), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("DocumentExportOutputTypeLink")]
        public virtual IDocumentExportOutputType DocumentExportOutputType
        {
            // Returns the referenced output type object, or null when unset.
            get { return _DocumentExportOutputType; }
            // Set through ChangeProperty under the property name "DocumentExportOutputType", which
            // must stay identical to the declared name.
            set { ChangeProperty(ref _DocumentExportOutputType, value, "DocumentExportOutputType"); }
        }
        /// <summary>
        /// Backing field for the output type reference; it is separate from the OtherOutputType
        /// text and starts null.
        /// </summary>
        private IDocumentExportOutputType _DocumentExportOutputType;

        /// <summary>
        /// Link companion for DocumentExportOutputType, tied to it by the SourceProperty and
        /// LinkProperty names on both sides.
        /// </summary>
        [SourceProperty("DocumentExportOutputType")]
        public virtual Link DocumentExportOutputTypeLink { get; set; }
        /// <summary>
        /// Gets and sets the DocumentExportTo property.
        /// </summary>
        [Association("DocumentExportHeader", IsForeignKey=true)]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78), ShortName = nameof(Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78), Description = nameof(Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78), Prompt = nameof(Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [Relationship(RelationshipTypeObject1 = RelationshipType.Parent, RelationshipTypeObject2 = RelationshipType.ManyToOne, RelationshipTypesLocked = false)]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("DocumentExportToLink")]
        public virtual IDocumentExportTo DocumentExportTo
        {
            // Returns the single export target reference, which lives alongside the
            // DocumentExportTos collection but is stored and changed independently of it.
            get { return _DocumentExportTo; }
            // Setting this reference does not add the object to DocumentExportTos or remove
            // anything from it; only the single field changes through ChangeProperty.
            set { ChangeProperty(ref _DocumentExportTo, value, "DocumentExportTo"); }
        }
        /// <summary>
        /// Backing field for the single export target; null until assigned, since SetDefaults
        /// leaves it alone.
        /// </summary>
        private IDocumentExportTo _DocumentExportTo;

        /// <summary>
        /// Link companion for DocumentExportTo, distinct from the DocumentExportToLinks companion
        /// of the collection.
        /// </summary>
        [SourceProperty("DocumentExportTo")]
        public virtual Link DocumentExportToLink { get; set; }

        /// <summary>
        /// Allows to create DocumentExportHeaderViewModel objects that have their default properties set.
        /// </summary>
        /// <returns>DocumentExportHeaderViewModel with default values.</returns>
        public static DocumentExportHeaderViewModel CreateWithDefaults()
        {
            // Uses the parameterless constructor, so at this point both collections and every
            // reference are still null.
            var viewModel = new DocumentExportHeaderViewModel();

            // The try/finally guarantees IsLoading is set back to false whether SetDefaults
            // returns normally or throws; on a throw the exception still propagates and no view
            // model reaches the caller.
            try
            {
                // mark it as currently loading, as we will be setting default values, etc.
                viewModel.IsLoading = true;

                // Runs the overridden SetDefaults below, which calls the base defaults first and
                // then creates the two empty collections while IsLoading is still true.
                viewModel.SetDefaults();

                // The finally block runs after this return value is captured but before control
                // reaches the caller, so the caller always receives an object whose IsLoading is
                // already false.
                return viewModel;
            }
            finally
            {
                // Indicate that loading is completed.
                viewModel.IsLoading = false;
            }
        }

        /// <summary>
        /// Calling this again on a populated view model replaces both collections with new empty
        /// ones, dropping any items they held; scalar fields and single references are not reset by
        /// this override.
        /// </summary>
        public override void SetDefaults()
        {
            // Base defaults run first so the collection assignments below come after, and win
            // over, anything the base implementation sets.
            base.SetDefaults();

            // After this line DocumentExportDocumentReferences is an empty ObservableCollection
            // with count 0, so callers can add items without a null check.
            DocumentExportDocumentReferences = new System.Collections.ObjectModel.ObservableCollection<IDocumentExportDocumentReference>();
            // Same for DocumentExportTos; both collections are created in this method only, which
            // is why objects built without CreateWithDefaults or SetDefaults keep them null.
            DocumentExportTos = new System.Collections.ObjectModel.ObservableCollection<IDocumentExportTo>();
        }
    }
}
