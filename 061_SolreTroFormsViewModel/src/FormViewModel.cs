/*
 * Holds the editable state of one form record: a creation timestamp, references to an agency form,
 * an importance, a status and a parent form, and collections of notes, tags and child forms. The
 * setters of DateCreated and of each reference and collection property pass through the base
 * class's ChangeProperty. Each reference or collection is paired with a Link or Links
 * auto-property, and attributes on both sides name each other. CreateWithDefaults marks the object
 * as loading, runs SetDefaults to create empty observable collections, then clears the flag.
 * DisplayDescription is derived from DateCreated, and OnPropertyChanged reports it again whenever
 * DateCreated is reported.
 */
namespace SolreTro.Forms.ViewModel
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel.DataAnnotations;
    using global::System.ComponentModel.DataAnnotations.Schema;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Linq;
    using global::System.Text;
    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.ViewModel;
    using SolreTro.DataTypes.Annotations;
    using SolreTro.Project;
    using SolreTro.Project.ViewModel;
    using SolreTro.Forms.ViewModel.Properties;

    /// <summary>
    /// Form view model whose labels, descriptions and watermarks are looked up by resource key in
    /// the Strings resource class rather than written inline. It implements IForm,
    /// IKeyedObjectBase, ITaggable, INoteable and IUserCreatable. The class-level attributes mark
    /// the type as shown on a canvas, creatable by users, and filed under the search category Form.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [global::SolreTro.Annotations.Attributes.In8UIClassDescriptionAttribute(ResourceName = "resource2E0E960AB3204127B1DCE399C9984C81F52A79F4D85CB0C3AFDDCFCFE8A2B48C", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
    [global::SolreTro.Annotations.Attributes.In8UISingularNameAttribute(ResourceName = "resource2E0E960AB3204127B1DCE399C9984C81F52A79F4D85CB0C3AFDDCFCFE8A2B48C", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
    [global::SolreTro.Annotations.Attributes.In8UIPluralNameAttribute(ResourceName = "resource858451263B1B9B4125FD9FB9A40F5959543162E04A14AEC2712A45882F2D6E54", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
    [global::SolreTro.Annotations.Attributes.In8UIClassCanvasObjectAttribute(ShowOnCanvas = true)]
    [global::SolreTro.Annotations.Attributes.In8UIUserCreateAttribute(CanUserCreate = true)]
    [global::SolreTro.Annotations.Attributes.SearchCategoryAttribute(CategoryName = "Form")]
    public class FormViewModel : ViewModelBase, global::SolreTro.Forms.IForm, global::SolreTro.DataTypes.IKeyedObjectBase, global::SolreTro.Project.ITaggable, global::SolreTro.Project.INoteable, global::SolreTro.Project.IUserCreatable
    {
        /// <summary>
        /// Holds default(DateTimeOffset), which equals DateTimeOffset.MinValue, until something
        /// assigns DateCreated; SetDefaults does not touch it.
        /// </summary>
        private System.DateTimeOffset dateCreated;

        /// <summary>
        /// Backing store for AgencyForm; it stays null until assigned, since SetDefaults gives it
        /// no default.
        /// </summary>
        private global::SolreTro.Forms.IAgencyForm agencyForm;

        /// <summary>
        /// Like agencyForm, formImportance and formStatus start null and change only through their
        /// properties' setters.
        /// </summary>
        private global::SolreTro.Forms.IFormImportance formImportance;

        private global::SolreTro.Forms.IFormStatus formStatus;

        /// <summary>
        /// Null on a plain new FormViewModel(); SetDefaults replaces it with an empty
        /// ObservableCollection, as it does for tags and childFormLists.
        /// </summary>
        private System.Collections.Generic.ICollection<global::SolreTro.Project.INote> notes;

        private System.Collections.Generic.ICollection<global::SolreTro.Project.ITag> tags;

        /// <summary>
        /// Reference to the form above this one; the matching list on that form is its
        /// childFormLists, which this class does not update when parentForm changes.
        /// </summary>
        private global::SolreTro.Forms.IForm parentForm;

        /// <summary>
        /// Forms below this one. Adding to or removing from this collection acts on the collection
        /// object directly and never passes through the ChildFormLists setter.
        /// </summary>
        private System.Collections.Generic.ICollection<global::SolreTro.Forms.IForm> childFormLists;

        /// <summary>
        /// Creation timestamp, placed first in columns and sequences (position 1, sequence 1) and
        /// marked required. Because DateTimeOffset is a value type it is never null, so the
        /// Required check treats the default value as present. Browsable(false) keeps it out of
        /// designer property grids that honour that attribute.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.In8UIRequiredAttribute]
        [global::System.ComponentModel.DataAnnotations.Required]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceFFB2623AAD3197DEA187EF0E058696C34ABE751BCBCF6667ED8D591C2858E5FE", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceFFB2623AAD3197DEA187EF0E058696C34ABE751BCBCF6667ED8D591C2858E5FE", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource95B83C73AAD098FC85D63CAB6E1CCFA6D4C75ECA64480EF328FF6FFA2DDD9501", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resourceD9BA3B7D7B333D01D9D3308EE80F505091271A27A6DC538F3BA24E6CA8E6AD8E", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "resourceFFB2623AAD3197DEA187EF0E058696C34ABE751BCBCF6667ED8D591C2858E5FE", ShortName = "resourceFFB2623AAD3197DEA187EF0E058696C34ABE751BCBCF6667ED8D591C2858E5FE", Description = "resource95B83C73AAD098FC85D63CAB6E1CCFA6D4C75ECA64480EF328FF6FFA2DDD9501", Prompt = "resourceD9BA3B7D7B333D01D9D3308EE80F505091271A27A6DC538F3BA24E6CA8E6AD8E", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
        [global::System.ComponentModel.Browsable(false)]
        [global::SolreTro.Annotations.Attributes.In8UIColumnPositionAttribute(1)]
        [global::SolreTro.Annotations.Attributes.In8UISequenceAttribute(SequenceType = global::SolreTro.Annotations.Attributes.UISequenceType.Sequence, Sequence = 1)]
        public System.DateTimeOffset DateCreated
        {
            get
            {
                return this.dateCreated;
            }

            set
            {
                // Passes the literal name DateCreated to ChangeProperty; OnPropertyChanged matches
                // on that same string, so renaming the property means changing both literals.
                this.ChangeProperty(ref this.dateCreated, value, "DateCreated");
            }
        }

        /// <summary>
        /// Read-only text derived from DateCreated. DependentPropertyAttribute names DateCreated as
        /// its source, and OnPropertyChanged raises this property's name when DateCreated is
        /// reported changed, because there is no setter here that could raise it.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.DependentPropertyAttribute("DateCreated")]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.MergableProperty(true)]
        [global::SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType = global::SolreTro.Annotations.Attributes.StringCasingType.None)]
        [global::System.ComponentModel.ReadOnly(true)]
        public override string DisplayDescription
        {
            get
            {
                // Formats with the current culture's default pattern, so the same timestamp can
                // render differently per culture; for a form never given a date this yields the
                // text of DateTimeOffset.MinValue.
                return this.DateCreated.ToString();
            }
        }

        /// <summary>
        /// Always returns an empty string; it has no source property and nothing in this class
        /// raises a change for it.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.MergableProperty(true)]
        [global::SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType = global::SolreTro.Annotations.Attributes.StringCasingType.None)]
        [global::System.ComponentModel.ReadOnly(true)]
        public override string DetailDescription
        {
            get
            {
                return string.Empty;
            }
        }
        
        /// <summary>
        /// Foreign-key reference to the agency form, in a Parent/Child relationship whose types are
        /// locked. LinkPropertyAttribute pairs it with AgencyFormLink, and that property's
        /// SourcePropertyAttribute points back here, so the two names must stay in step.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.AssociationAttribute("Form", IsForeignKey = true)]
        [global::SolreTro.DataTypes.Annotations.Relationship(RelationshipTypeObject1 = RelationshipType.Parent, RelationshipTypeObject2 = RelationshipType.Child, RelationshipTypesLocked = true)]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource4C24303E9118F3D4CF75F8DB3C52CD868D50C6B6CD0D2EA7C65B425715B669FA", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource4C24303E9118F3D4CF75F8DB3C52CD868D50C6B6CD0D2EA7C65B425715B669FA", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource4C24303E9118F3D4CF75F8DB3C52CD868D50C6B6CD0D2EA7C65B425715B669FA", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource4C24303E9118F3D4CF75F8DB3C52CD868D50C6B6CD0D2EA7C65B425715B669FA", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "resource4C24303E9118F3D4CF75F8DB3C52CD868D50C6B6CD0D2EA7C65B425715B669FA", ShortName = "resource4C24303E9118F3D4CF75F8DB3C52CD868D50C6B6CD0D2EA7C65B425715B669FA", Description = "resource4C24303E9118F3D4CF75F8DB3C52CD868D50C6B6CD0D2EA7C65B425715B669FA", Prompt = "resource4C24303E9118F3D4CF75F8DB3C52CD868D50C6B6CD0D2EA7C65B425715B669FA", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
        [global::System.ComponentModel.Browsable(false)]
        [global::SolreTro.Annotations.Attributes.LinkPropertyAttribute("AgencyFormLink")]
        public virtual global::SolreTro.Forms.IAgencyForm AgencyForm
        {
            get
            {
                return this.agencyForm;
            }
            set
            {
                // Only the object reference is set here; AgencyFormLink keeps whatever value it
                // had, because this class never copies between the pair.
                this.ChangeProperty(ref this.agencyForm, value, "AgencyForm");
            }
        }
        
        /// <summary>
        /// Auto-property with no change handling; setting it does not alter AgencyForm. It starts
        /// null because SetDefaults leaves it alone.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.SourcePropertyAttribute("AgencyForm")]
        public virtual global::SolreTro.DataTypes.Link AgencyFormLink
        {
            get;
            
            set;
        }

        /// <summary>
        /// Foreign-key reference to an importance value, paired by name with FormImportanceLink in
        /// both directions; unlike AgencyForm it carries no Relationship attribute.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.AssociationAttribute("Form", IsForeignKey = true)]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceE7233BEE0DED96416552F8098FA29821FB82970D574BD503831E1C7B631964C4", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceE7233BEE0DED96416552F8098FA29821FB82970D574BD503831E1C7B631964C4", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceE7233BEE0DED96416552F8098FA29821FB82970D574BD503831E1C7B631964C4", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resourceE7233BEE0DED96416552F8098FA29821FB82970D574BD503831E1C7B631964C4", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "resourceE7233BEE0DED96416552F8098FA29821FB82970D574BD503831E1C7B631964C4", ShortName = "resourceE7233BEE0DED96416552F8098FA29821FB82970D574BD503831E1C7B631964C4", Description = "resourceE7233BEE0DED96416552F8098FA29821FB82970D574BD503831E1C7B631964C4", Prompt = "resourceE7233BEE0DED96416552F8098FA29821FB82970D574BD503831E1C7B631964C4", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
        [global::System.ComponentModel.Browsable(false)]
        [global::SolreTro.Annotations.Attributes.LinkPropertyAttribute("FormImportanceLink")]
        public virtual global::SolreTro.Forms.IFormImportance FormImportance
        {
            get
            {
                return this.formImportance;
            }
            set
            {
                // Null is passed on to ChangeProperty like any other value; the setter itself does
                // no validation.
                this.ChangeProperty(ref this.formImportance, value, "FormImportance");
            }
        }
        
        /// <summary>
        /// Auto-property counterpart of FormImportance; it is separate storage, so the two can hold
        /// values that disagree.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.SourcePropertyAttribute("FormImportance")]
        public virtual global::SolreTro.DataTypes.Link FormImportanceLink
        {
            get;
            
            set;
        }

        /// <summary>
        /// Foreign-key reference to the status, paired with FormStatusLink in the same way as
        /// FormImportance.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.AssociationAttribute("Form", IsForeignKey = true)]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceB37358D4F3BC90FB756F16AADFEEC0E39E5A18875CC0CC2A5B1FF763983DC12D", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceB37358D4F3BC90FB756F16AADFEEC0E39E5A18875CC0CC2A5B1FF763983DC12D", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceB37358D4F3BC90FB756F16AADFEEC0E39E5A18875CC0CC2A5B1FF763983DC12D", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resourceB37358D4F3BC90FB756F16AADFEEC0E39E5A18875CC0CC2A5B1FF763983DC12D", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "resourceB37358D4F3BC90FB756F16AADFEEC0E39E5A18875CC0CC2A5B1FF763983DC12D", ShortName = "resourceB37358D4F3BC90FB756F16AADFEEC0E39E5A18875CC0CC2A5B1FF763983DC12D", Description = "resourceB37358D4F3BC90FB756F16AADFEEC0E39E5A18875CC0CC2A5B1FF763983DC12D", Prompt = "resourceB37358D4F3BC90FB756F16AADFEEC0E39E5A18875CC0CC2A5B1FF763983DC12D", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
        [global::System.ComponentModel.Browsable(false)]
        [global::SolreTro.Annotations.Attributes.LinkPropertyAttribute("FormStatusLink")]
        public virtual global::SolreTro.Forms.IFormStatus FormStatus
        {
            get
            {
                return this.formStatus;
            }
            set
            {
                // Hands ChangeProperty the name FormStatus; OnPropertyChanged adds no derived
                // notification for this name.
                this.ChangeProperty(ref this.formStatus, value, "FormStatus");
            }
        }
        
        /// <summary>
        /// A single Link, not Links, because FormStatus holds one object.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.SourcePropertyAttribute("FormStatus")]
        public virtual global::SolreTro.DataTypes.Link FormStatusLink
        {
            get;
            
            set;
        }

        /// <summary>
        /// Collection of notes, tied to the plural NoteLinks. It is null on a bare instance and an
        /// empty ObservableCollection after SetDefaults.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.AssociationAttribute("Note")]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", ShortName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", Description = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", Prompt = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
        [global::System.ComponentModel.Browsable(false)]
        [global::SolreTro.Annotations.Attributes.LinkPropertyAttribute("NoteLinks")]
        public virtual System.Collections.Generic.ICollection<global::SolreTro.Project.INote> Notes
        {
            get
            {
                return this.notes;
            }
            set
            {
                // Replacing the whole collection goes through ChangeProperty; adding or removing
                // single notes changes the existing collection and bypasses this setter, so
                // item-level changes show up only through the collection itself, for example
                // ObservableCollection's CollectionChanged.
                this.ChangeProperty(ref this.notes, value, "Notes");
            }
        }
        
        /// <summary>
        /// Links is the plural counterpart of Link, matching a collection rather than a single
        /// reference; it starts null.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.SourcePropertyAttribute("Notes")]
        public virtual global::SolreTro.DataTypes.Links NoteLinks
        {
            get;
            
            set;
        }

        /// <summary>
        /// Tags attached to this form, handled the same way as Notes: null until SetDefaults or a
        /// setter assigns a collection, and paired with TagLinks.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.AssociationAttribute("Tag")]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ShortName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", Description = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", Prompt = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
        [global::System.ComponentModel.Browsable(false)]
        [global::SolreTro.Annotations.Attributes.LinkPropertyAttribute("TagLinks")]
        public virtual System.Collections.Generic.ICollection<global::SolreTro.Project.ITag> Tags
        {
            get
            {
                return this.tags;
            }
            set
            {
                // The name passed to ChangeProperty must match the property name, Tags, for the
                // change to be reported under the right name.
                this.ChangeProperty(ref this.tags, value, "Tags");
            }
        }
        
        /// <summary>
        /// Independent of Tags; replacing or clearing Tags leaves TagLinks as it was.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.SourcePropertyAttribute("Tags")]
        public virtual global::SolreTro.DataTypes.Links TagLinks
        {
            get;
            
            set;
        }
    
        /// <summary>
        /// Foreign-key side of the self-referencing ChildFormList association: a child form points
        /// to its parent here, while the parent lists its children in ChildFormLists. Both
        /// properties carry the same locked Parent/Child Relationship attribute.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.AssociationAttribute("ChildFormList", IsForeignKey = true)]
        [global::SolreTro.DataTypes.Annotations.Relationship(RelationshipTypeObject1 = RelationshipType.Parent, RelationshipTypeObject2 = RelationshipType.Child, RelationshipTypesLocked = true)]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource0FA27B2BFC53679BC75CA358478AB836005AAA116A865365E9BE9B9EEAC69FEE", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource0FA27B2BFC53679BC75CA358478AB836005AAA116A865365E9BE9B9EEAC69FEE", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource0FA27B2BFC53679BC75CA358478AB836005AAA116A865365E9BE9B9EEAC69FEE", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource0FA27B2BFC53679BC75CA358478AB836005AAA116A865365E9BE9B9EEAC69FEE", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "resource0FA27B2BFC53679BC75CA358478AB836005AAA116A865365E9BE9B9EEAC69FEE", ShortName = "resource0FA27B2BFC53679BC75CA358478AB836005AAA116A865365E9BE9B9EEAC69FEE", Description = "resource0FA27B2BFC53679BC75CA358478AB836005AAA116A865365E9BE9B9EEAC69FEE", Prompt = "resource0FA27B2BFC53679BC75CA358478AB836005AAA116A865365E9BE9B9EEAC69FEE", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
        [global::System.ComponentModel.Browsable(false)]
        [global::SolreTro.Annotations.Attributes.LinkPropertyAttribute("ParentFormLink")]
        public virtual global::SolreTro.Forms.IForm ParentForm
        {
            get
            {
                return this.parentForm;
            }
            set
            {
                // Setting a parent does not add this form to that parent's ChildFormLists; keeping
                // both sides consistent is left to the caller.
                this.ChangeProperty(ref this.parentForm, value, "ParentForm");
            }
        }
        
        /// <summary>
        /// Link counterpart of ParentForm, named by the LinkPropertyAttribute above.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.SourcePropertyAttribute("ParentForm")]
        public virtual global::SolreTro.DataTypes.Link ParentFormLink
        {
            get;
            
            set;
        }

        /// <summary>
        /// Non-foreign-key side of the same ChildFormList association, meant to hold the forms
        /// whose ParentForm is this one. SetDefaults creates it empty.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.AssociationAttribute("ChildFormList")]
        [global::SolreTro.DataTypes.Annotations.Relationship(RelationshipTypeObject1 = RelationshipType.Parent, RelationshipTypeObject2 = RelationshipType.Child, RelationshipTypesLocked = true)]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource4871E843CADBE3C8B8B0800612008E82B5CD36C340A389132E932C5B93AC3BB7", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource4871E843CADBE3C8B8B0800612008E82B5CD36C340A389132E932C5B93AC3BB7", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource4871E843CADBE3C8B8B0800612008E82B5CD36C340A389132E932C5B93AC3BB7", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource4871E843CADBE3C8B8B0800612008E82B5CD36C340A389132E932C5B93AC3BB7", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "resource4871E843CADBE3C8B8B0800612008E82B5CD36C340A389132E932C5B93AC3BB7", ShortName = "resource4871E843CADBE3C8B8B0800612008E82B5CD36C340A389132E932C5B93AC3BB7", Description = "resource4871E843CADBE3C8B8B0800612008E82B5CD36C340A389132E932C5B93AC3BB7", Prompt = "resource4871E843CADBE3C8B8B0800612008E82B5CD36C340A389132E932C5B93AC3BB7", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
        [global::System.ComponentModel.Browsable(false)]
        [global::SolreTro.Annotations.Attributes.LinkPropertyAttribute("ChildFormListLinks")]
        public virtual System.Collections.Generic.ICollection<global::SolreTro.Forms.IForm> ChildFormLists
        {
            get
            {
                return this.childFormLists;
            }
            set
            {
                // Replacing the collection does not reset ParentForm on the forms that were in the
                // old one.
                this.ChangeProperty(ref this.childFormLists, value, "ChildFormLists");
            }
        }
        
        /// <summary>
        /// Plural link counterpart of ChildFormLists; like the other link properties it starts null
        /// and is never filled in by this class.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.SourcePropertyAttribute("ChildFormLists")]
        public virtual global::SolreTro.DataTypes.Links ChildFormListLinks
        {
            get;
            
            set;
        }
    
        /// <summary>
        /// Use this rather than new FormViewModel() to get a usable instance: the result has
        /// non-null Notes, Tags and ChildFormLists.
        /// </summary>
        public static FormViewModel CreateWithDefaults()
        {
            FormViewModel newObject = new FormViewModel();
            try
            {
                // Set before SetDefaults so that the default assignments run while the object is
                // marked as loading; what the flag changes is decided by the base class.
                newObject.IsLoading = true;
                newObject.SetDefaults();
                // The return value is captured before the finally block runs, so the caller
                // receives the object with IsLoading already back to false.
                return newObject;
            }
            finally
            {
                // Runs on both success and exception, so the flag is cleared even if SetDefaults
                // throws; in that case the exception propagates and no object is returned.
                newObject.IsLoading = false;
            }
        }

        /// <summary>
        /// Gives each collection property a fresh empty ObservableCollection. Calling it again on a
        /// populated object replaces the collections and drops their items, while the single
        /// references and DateCreated keep their values.
        /// </summary>
        public override void SetDefaults()
        {
            // Runs first, so base-class defaults are in place before this class's collections are
            // assigned.
            base.SetDefaults();

            // Assigned through the property rather than the field, so the change goes through
            // ChangeProperty like any other edit.
            this.Notes = new global::System.Collections.ObjectModel.ObservableCollection<global::SolreTro.Project.INote>();

            this.Tags = new global::System.Collections.ObjectModel.ObservableCollection<global::SolreTro.Project.ITag>();

            this.ChildFormLists = new global::System.Collections.ObjectModel.ObservableCollection<global::SolreTro.Forms.IForm>();
        }
 
        /// <summary>
        /// Adds one derived property to change reporting: DisplayDescription has no setter of its
        /// own, so its change is raised here when its source changes.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            // Base handling runs first, so DateCreated's own notification goes out before the
            // derived one.
            base.OnPropertyChanged(propertyName);
            // Exact, case-sensitive match against the name the DateCreated setter passes; any
            // other name, including null, skips the extra raise.
            if (propertyName == "DateCreated")
            {
                // For example, setting DateCreated to a new value reports DateCreated and then
                // DisplayDescription, whose getter then returns the new timestamp's text.
                base.RaisePropertyChanged("DisplayDescription");
            }
        }
    }
}
