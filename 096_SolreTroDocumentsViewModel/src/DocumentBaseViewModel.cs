/*
 * Holds the state of a document record for binding: two key strings for its first and last page
 * items, a page count, collections of pages, export references and child files, a source type
 * reference and a parent file. Each data property reads its own private field and writes through
 * the inherited ChangeProperty, passing the property name as a string literal. Each collection or
 * single reference is paired with a Links or Link property, and the two name each other through
 * LinkProperty and SourceProperty attribute strings. CreateWithDefaults builds an instance and
 * runs SetDefaults while IsLoading is true; SetDefaults gives the three collections empty
 * observable instances after the base defaults run.
 */
namespace SolreTro.Documents.ViewModel
{
    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.Annotations;
    using SolreTro.Documents.ViewModel.Properties;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
    
    /// <summary>
    /// The singular name and class description share one resource key, and the plural name uses a
    /// second key; all three are looked up in the Strings resource type.
    /// </summary>
    [In8UIClassDescription(ResourceType=typeof(Strings), ResourceName="resourceB8BD3438435B6E82B7AA0A74DDC6B5BA3CE4BEA0E47A5AED1B1915561F04BB36")]
    [In8UISingularName(ResourceType=typeof(Strings), ResourceName="resourceB8BD3438435B6E82B7AA0A74DDC6B5BA3CE4BEA0E47A5AED1B1915561F04BB36")]
    [In8UIPluralName(ResourceType=typeof(Strings), ResourceName="resource24874FBDF6041503F1228185FCB5C73354FB1ADCE2557DB558B0565DFB69A477")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class DocumentBaseViewModel : In8FileViewModel, IDocumentBase
    {
        
        /// <summary>
        /// Backing fields start at the language defaults: both strings and every reference or
        /// collection are null, and pageCount is 0, until a setter or SetDefaults assigns them.
        /// </summary>
        private string firstPageItemKeyValue;
        
        private string lastPageItemKeyValue;
        
        /// <summary>
        /// Stored separately from Pages, so nothing in this class keeps this number equal to
        /// Pages.Count; whoever fills the record sets both.
        /// </summary>
        private int pageCount;
        
        private System.Collections.Generic.ICollection<IDocumentPage> pages;
        
        private System.Collections.Generic.ICollection<DocumentExportDocumentReferenceViewModel> documentExportDocumentReferences;
        
        private IDocumentSourceType documentSourceType;
        
        /// <summary>
        /// These two fields back properties that override members of In8FileViewModel, so reads and
        /// writes through this type use this class's storage and attributes rather than the base
        /// class's.
        /// </summary>
        private IIn8File parentDigitalFile;
        
        private System.Collections.Generic.ICollection<IIn8File> childDigitalFiles;
        
        /// <summary>
        /// Marked read-only and not browsable, yet still carries In8UIVisible, so its display is
        /// governed by the In8UI attributes. Sequence 100 and column position 1 place it before
        /// LastPageItemKeyValue (101, 2) and PageCount (102, 3).
        /// </summary>
        [Display(Name="resource978549E07A8E4F23DCBCC20F85E04BC1B070B4F1800C92C19F9EE741679EB82B", ShortName="resource978549E07A8E4F23DCBCC20F85E04BC1B070B4F1800C92C19F9EE741679EB82B", Description="resource978549E07A8E4F23DCBCC20F85E04BC1B070B4F1800C92C19F9EE741679EB82B", Prompt="resourceFD131ADFFD3A5196FA567AEB6B1014C08A15698BC45857D1A1F9C0C7C5AD85C3", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIPropertyLabel(ResourceType=typeof(Strings), ResourceName="resource978549E07A8E4F23DCBCC20F85E04BC1B070B4F1800C92C19F9EE741679EB82B")]
        [In8UIColumnLabel(ResourceType=typeof(Strings), ResourceName="resource978549E07A8E4F23DCBCC20F85E04BC1B070B4F1800C92C19F9EE741679EB82B")]
        [In8UIPropertyDescription(ResourceType=typeof(Strings), ResourceName="resource978549E07A8E4F23DCBCC20F85E04BC1B070B4F1800C92C19F9EE741679EB82B")]
        [In8UIPropertyWatermark(ResourceType=typeof(Strings), ResourceName="resourceFD131ADFFD3A5196FA567AEB6B1014C08A15698BC45857D1A1F9C0C7C5AD85C3")]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [System.ComponentModel.Browsable(false)]
        [In8UIVisible()]
        [In8UISequence(Sequence=100, SequenceType=UISequenceType.InitialSequence)]
        [In8UIColumnPosition(1)]
        [In8UICasing(CasingType=StringCasingType.NoChange)]
        public virtual string FirstPageItemKeyValue
        {
            get
            {
                return this.firstPageItemKeyValue;
            }
            set
            {
                // The field goes by ref so ChangeProperty can compare and store it itself; the
                // name string is not derived from the property, so renaming the property means
                // editing this literal too.
                this.ChangeProperty(ref this.firstPageItemKeyValue, value, "FirstPageItemKeyValue");
            }
        }
        
        /// <summary>
        /// Shares its GroupName resource key with every other displayed property here, so all of
        /// them fall into one group; only its label and prompt keys differ from
        /// FirstPageItemKeyValue.
        /// </summary>
        [Display(Name="resource10411763F7DA078DBB8267D47FC937F33A4BA777F513F35EE94F0C023E4D7748", ShortName="resource10411763F7DA078DBB8267D47FC937F33A4BA777F513F35EE94F0C023E4D7748", Description="resource10411763F7DA078DBB8267D47FC937F33A4BA777F513F35EE94F0C023E4D7748", Prompt="resourceF9B58A08E24A396623D9A17778A604D69E098A3A417ABC19C0023B0235AC734A", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIPropertyLabel(ResourceType=typeof(Strings), ResourceName="resource10411763F7DA078DBB8267D47FC937F33A4BA777F513F35EE94F0C023E4D7748")]
        [In8UIColumnLabel(ResourceType=typeof(Strings), ResourceName="resource10411763F7DA078DBB8267D47FC937F33A4BA777F513F35EE94F0C023E4D7748")]
        [In8UIPropertyDescription(ResourceType=typeof(Strings), ResourceName="resource10411763F7DA078DBB8267D47FC937F33A4BA777F513F35EE94F0C023E4D7748")]
        [In8UIPropertyWatermark(ResourceType=typeof(Strings), ResourceName="resourceF9B58A08E24A396623D9A17778A604D69E098A3A417ABC19C0023B0235AC734A")]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [System.ComponentModel.Browsable(false)]
        [In8UIVisible()]
        [In8UISequence(Sequence=101, SequenceType=UISequenceType.InitialSequence)]
        [In8UIColumnPosition(2)]
        [In8UICasing(CasingType=StringCasingType.NoChange)]
        public virtual string LastPageItemKeyValue
        {
            get
            {
                return this.lastPageItemKeyValue;
            }
            set
            {
                this.ChangeProperty(ref this.lastPageItemKeyValue, value, "LastPageItemKeyValue");
            }
        }
        
        /// <summary>
        /// The only property here whose ShortName and column label use a different resource key
        /// from its Name. It has no In8UICasing attribute, since it holds an int.
        /// </summary>
        [Display(Name="resourceEC12D94E7BB14807A0556B8DDCB25624B4F135C50F3FCA93E46343D5BBAC157A", ShortName="resource0AE47F952B6653B23A13846455E21B38F2276D6BF645633992D78290360FE821", Description="resourceEC12D94E7BB14807A0556B8DDCB25624B4F135C50F3FCA93E46343D5BBAC157A", Prompt="resourceEC12D94E7BB14807A0556B8DDCB25624B4F135C50F3FCA93E46343D5BBAC157A", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIPropertyLabel(ResourceType=typeof(Strings), ResourceName="resourceEC12D94E7BB14807A0556B8DDCB25624B4F135C50F3FCA93E46343D5BBAC157A")]
        [In8UIColumnLabel(ResourceType=typeof(Strings), ResourceName="resource0AE47F952B6653B23A13846455E21B38F2276D6BF645633992D78290360FE821")]
        [In8UIPropertyDescription(ResourceType=typeof(Strings), ResourceName="resourceEC12D94E7BB14807A0556B8DDCB25624B4F135C50F3FCA93E46343D5BBAC157A")]
        [In8UIPropertyWatermark(ResourceType=typeof(Strings), ResourceName="resourceEC12D94E7BB14807A0556B8DDCB25624B4F135C50F3FCA93E46343D5BBAC157A")]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [System.ComponentModel.Browsable(false)]
        [In8UIVisible()]
        [In8UISequence(Sequence=102, SequenceType=UISequenceType.InitialSequence)]
        [In8UIColumnPosition(3)]
        public virtual int PageCount
        {
            get
            {
                return this.pageCount;
            }
            set
            {
                // An int compared by value, so setting the same count again passes an equal value
                // to ChangeProperty.
                this.ChangeProperty(ref this.pageCount, value, "PageCount");
            }
        }
        
        /// <summary>
        /// Not marked read-only, unlike the three scalar properties above. LinkProperty names
        /// PageLinks, which in turn points back here through SourceProperty; both strings must
        /// change together if either property is renamed.
        /// </summary>
        [Display(Name="resource0A30A815D67D7DD2018FE18F4E995A26F3B753369CD4327E9B6034B50A2CD153", ShortName="resource0A30A815D67D7DD2018FE18F4E995A26F3B753369CD4327E9B6034B50A2CD153", Description="resource0A30A815D67D7DD2018FE18F4E995A26F3B753369CD4327E9B6034B50A2CD153", Prompt="resource0A30A815D67D7DD2018FE18F4E995A26F3B753369CD4327E9B6034B50A2CD153", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIPropertyLabel(ResourceType=typeof(Strings), ResourceName="resource0A30A815D67D7DD2018FE18F4E995A26F3B753369CD4327E9B6034B50A2CD153")]
        [In8UIColumnLabel(ResourceType=typeof(Strings), ResourceName="resource0A30A815D67D7DD2018FE18F4E995A26F3B753369CD4327E9B6034B50A2CD153")]
        [In8UIPropertyDescription(ResourceType=typeof(Strings), ResourceName="resource0A30A815D67D7DD2018FE18F4E995A26F3B753369CD4327E9B6034B50A2CD153")]
        [In8UIPropertyWatermark(ResourceType=typeof(Strings), ResourceName="resource0A30A815D67D7DD2018FE18F4E995A26F3B753369CD4327E9B6034B50A2CD153")]
        [System.ComponentModel.Browsable(false)]
        [In8UIVisible()]
        [Association("Page", null, null)]
        [LinkProperty("PageLinks")]
        public virtual System.Collections.Generic.ICollection<IDocumentPage> Pages
        {
            get
            {
                return this.pages;
            }
            set
            {
                // Replaces the whole collection reference; adding or removing items on the
                // existing collection does not go through this setter.
                this.ChangeProperty(ref this.pages, value, "Pages");
            }
        }
        
        /// <summary>
        /// Plain auto-property with no ChangeProperty call, so assigning it does not go through the
        /// change path used by the data properties.
        /// </summary>
        [SourceProperty("Pages")]
        public virtual Links PageLinks
        {
            get;
            set;
        }
        
        /// <summary>
        /// The element type is the concrete DocumentExportDocumentReferenceViewModel rather than an
        /// interface, unlike Pages and ChildDigitalFiles. RelationshipTypesLocked is false here,
        /// whereas DocumentSourceType is locked.
        /// </summary>
        [Display(Name="resource1990D8A1FA54CE8CB2F0B228C5725FE27B1FB039104438DD8F4A21813C023868", ShortName="resource1990D8A1FA54CE8CB2F0B228C5725FE27B1FB039104438DD8F4A21813C023868", Description="resource1990D8A1FA54CE8CB2F0B228C5725FE27B1FB039104438DD8F4A21813C023868", Prompt="resource1990D8A1FA54CE8CB2F0B228C5725FE27B1FB039104438DD8F4A21813C023868", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIPropertyLabel(ResourceType=typeof(Strings), ResourceName="resource1990D8A1FA54CE8CB2F0B228C5725FE27B1FB039104438DD8F4A21813C023868")]
        [In8UIColumnLabel(ResourceType=typeof(Strings), ResourceName="resource1990D8A1FA54CE8CB2F0B228C5725FE27B1FB039104438DD8F4A21813C023868")]
        [In8UIPropertyDescription(ResourceType=typeof(Strings), ResourceName="resource1990D8A1FA54CE8CB2F0B228C5725FE27B1FB039104438DD8F4A21813C023868")]
        [In8UIPropertyWatermark(ResourceType=typeof(Strings), ResourceName="resource1990D8A1FA54CE8CB2F0B228C5725FE27B1FB039104438DD8F4A21813C023868")]
        [System.ComponentModel.Browsable(false)]
        [In8UIVisible()]
        [Association("DocumentExportDocumentReference", null, null)]
        [LinkProperty("DocumentExportDocumentReferenceLinks")]
        [Relationship(RelationshipTypeObject1=RelationshipType.Child, RelationshipTypeObject2=RelationshipType.Parent, RelationshipTypesLocked=false)]
        public virtual System.Collections.Generic.ICollection<DocumentExportDocumentReferenceViewModel> DocumentExportDocumentReferences
        {
            get
            {
                return this.documentExportDocumentReferences;
            }
            set
            {
                this.ChangeProperty(ref this.documentExportDocumentReferences, value, "DocumentExportDocumentReferences");
            }
        }
        
        /// <summary>
        /// Pairs with DocumentExportDocumentReferences by the string in SourceProperty, matching
        /// the LinkProperty name on that collection.
        /// </summary>
        [SourceProperty("DocumentExportDocumentReferences")]
        public virtual Links DocumentExportDocumentReferenceLinks
        {
            get;
            set;
        }
        
        /// <summary>
        /// A single reference, so it is paired with a Link rather than Links, and its Association
        /// sets IsForeignKey. Sequence 2 ranks it ahead of the scalar properties at 100 to 102 in
        /// the initial ordering.
        /// </summary>
        [Display(Name="resourceBECFD5C93FC0DFEDEE3429C0163CB380689B25AD12E6B5CE65EC1A0BECF3B3EF", ShortName="resourceBECFD5C93FC0DFEDEE3429C0163CB380689B25AD12E6B5CE65EC1A0BECF3B3EF", Description="resource0B3966E255ED1C9D41E7361769010F791F5814D32A532FE889A16A2876726540", Prompt="resourceBECFD5C93FC0DFEDEE3429C0163CB380689B25AD12E6B5CE65EC1A0BECF3B3EF", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIPropertyLabel(ResourceType=typeof(Strings), ResourceName="resourceBECFD5C93FC0DFEDEE3429C0163CB380689B25AD12E6B5CE65EC1A0BECF3B3EF")]
        [In8UIColumnLabel(ResourceType=typeof(Strings), ResourceName="resourceBECFD5C93FC0DFEDEE3429C0163CB380689B25AD12E6B5CE65EC1A0BECF3B3EF")]
        [In8UIPropertyDescription(ResourceType=typeof(Strings), ResourceName="resource0B3966E255ED1C9D41E7361769010F791F5814D32A532FE889A16A2876726540")]
        [In8UIPropertyWatermark(ResourceType=typeof(Strings), ResourceName="resourceBECFD5C93FC0DFEDEE3429C0163CB380689B25AD12E6B5CE65EC1A0BECF3B3EF")]
        [System.ComponentModel.Browsable(false)]
        [In8UIVisible()]
        [In8UISequence(Sequence=2, SequenceType=UISequenceType.InitialSequence)]
        [Association("DocumentBase", null, null, IsForeignKey=true)]
        [LinkProperty("DocumentSourceTypeLink")]
        [Relationship(RelationshipTypeObject1=RelationshipType.Child, RelationshipTypeObject2=RelationshipType.Parent, RelationshipTypesLocked=true)]
        public virtual IDocumentSourceType DocumentSourceType
        {
            get
            {
                return this.documentSourceType;
            }
            set
            {
                // Stores whatever IDocumentSourceType is given, including null; no check ties it
                // to DocumentSourceTypeLink.
                this.ChangeProperty(ref this.documentSourceType, value, "DocumentSourceType");
            }
        }
        
        [SourceProperty("DocumentSourceType")]
        public virtual Link DocumentSourceTypeLink
        {
            get;
            set;
        }
        
        /// <summary>
        /// Overrides the base member with its own attributes; it shares the association name
        /// "ChildDigitalFile" with ChildDigitalFiles below, with IsForeignKey set only on this
        /// single-parent side.
        /// </summary>
        [Display(Name="resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473", ShortName="resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473", Description="resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473", Prompt="resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIPropertyLabel(ResourceType=typeof(Strings), ResourceName="resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473")]
        [In8UIColumnLabel(ResourceType=typeof(Strings), ResourceName="resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473")]
        [In8UIPropertyDescription(ResourceType=typeof(Strings), ResourceName="resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473")]
        [In8UIPropertyWatermark(ResourceType=typeof(Strings), ResourceName="resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473")]
        [System.ComponentModel.Browsable(false)]
        [In8UIVisible()]
        [Association("ChildDigitalFile", null, null, IsForeignKey=true)]
        [LinkProperty("ParentDigitalFileLink")]
        public override IIn8File ParentDigitalFile
        {
            get
            {
                return this.parentDigitalFile;
            }
            set
            {
                this.ChangeProperty(ref this.parentDigitalFile, value, "ParentDigitalFile");
            }
        }
        
        /// <summary>
        /// Overrides the base link with an auto-property, so its value lives in this class and is
        /// separate from ParentDigitalFile's field.
        /// </summary>
        [SourceProperty("ParentDigitalFile")]
        public override Link ParentDigitalFileLink
        {
            get;
            set;
        }
        
        /// <summary>
        /// The collection side of the "ChildDigitalFile" association; it has no IsForeignKey flag,
        /// unlike ParentDigitalFile.
        /// </summary>
        [Display(Name="resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F", ShortName="resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F", Description="resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F", Prompt="resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIPropertyLabel(ResourceType=typeof(Strings), ResourceName="resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F")]
        [In8UIColumnLabel(ResourceType=typeof(Strings), ResourceName="resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F")]
        [In8UIPropertyDescription(ResourceType=typeof(Strings), ResourceName="resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F")]
        [In8UIPropertyWatermark(ResourceType=typeof(Strings), ResourceName="resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F")]
        [System.ComponentModel.Browsable(false)]
        [In8UIVisible()]
        [Association("ChildDigitalFile", null, null)]
        [LinkProperty("ChildDigitalFileLinks")]
        public override System.Collections.Generic.ICollection<IIn8File> ChildDigitalFiles
        {
            get
            {
                return this.childDigitalFiles;
            }
            set
            {
                this.ChangeProperty(ref this.childDigitalFiles, value, "ChildDigitalFiles");
            }
        }
        
        /// <summary>
        /// Links is plural because it pairs with a collection, the same pattern used for PageLinks
        /// and DocumentExportDocumentReferenceLinks.
        /// </summary>
        [SourceProperty("ChildDigitalFiles")]
        public override Links ChildDigitalFileLinks
        {
            get;
            set;
        }
        
        /// <summary>
        /// Preferred way to get a usable instance: the parameterless constructor alone leaves the
        /// three collections null.
        /// </summary>
        public static DocumentBaseViewModel CreateWithDefaults()
        {
            DocumentBaseViewModel instance = new DocumentBaseViewModel();
            try
            {
                // Raised before SetDefaults so every property assignment made during defaulting
                // happens with IsLoading true.
                instance.IsLoading = true;
                instance.SetDefaults();
                // The finally block runs before control returns to the caller, so the caller
                // receives an instance whose IsLoading is already false.
                return instance;
            }
            finally
            {
                // Runs whether SetDefaults returns or throws, so IsLoading is never left true; on
                // a throw the instance is not returned.
                instance.IsLoading = false;
            }
        }
        
        /// <summary>
        /// Called by CreateWithDefaults and overridable by subclasses, which should call this
        /// version so the collections still get created.
        /// </summary>
        public override void SetDefaults()
        {
            // Base defaults go first, so the assignments below win over any value the base sets
            // for the overridden ChildDigitalFiles.
            base.SetDefaults();
            // Each collection gets a fresh empty ObservableCollection, so an instance built
            // through CreateWithDefaults can take items at once without a null check. The scalar
            // properties, DocumentSourceType and ParentDigitalFile are not set here and keep
            // whatever value they already have.
            this.Pages = new System.Collections.ObjectModel.ObservableCollection<IDocumentPage>();
            this.DocumentExportDocumentReferences = new System.Collections.ObjectModel.ObservableCollection<DocumentExportDocumentReferenceViewModel>();
            // Assigned through the overriding setter, so the value lands in this class's
            // childDigitalFiles field.
            this.ChildDigitalFiles = new System.Collections.ObjectModel.ObservableCollection<IIn8File>();
        }
    }
}
