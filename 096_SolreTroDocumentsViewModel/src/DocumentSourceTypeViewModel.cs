/*
 * A view model for a document source type that holds a programmatic id, a required description, an
 * optional source object and a collection of related document bases, all in fields read and
 * written through the properties below. Its setters hand each new value to the base class's
 * ChangeProperty together with the property's name. OnPropertyChanged maps a change to Description
 * onto a second notification for DisplayDescription, since that read-only property simply returns
 * Description. CreateWithDefaults builds an instance with IsLoading held true while SetDefaults
 * runs, and SetDefaults is what gives DocumentBases an empty collection in place of null.
 */
namespace SolreTro.Documents.ViewModel
{
    using SolreTro.Annotations;
    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.ViewModel;
    using SolreTro.Documents.ViewModel.Properties;
    
    
    /// <summary>
    /// The attributes on the class only reference resource keys in Strings for its description and
    /// its singular and plural names; the text itself lives in that resource class, so these keys
    /// must match entries there.
    /// </summary>
    [SolreTro.Annotations.Attributes.SearchCategoryAttribute(CategoryName="Document")]
    [In8UIClassDescriptionAttribute(ResourceName="resource4A0FD2823E2532142690A738002715E445ABAAED6B83E8709CD413AABDCFF02E", ResourceType=typeof(Strings))]
    [In8UISingularNameAttribute(ResourceName="resource4A0FD2823E2532142690A738002715E445ABAAED6B83E8709CD413AABDCFF02E", ResourceType=typeof(Strings))]
    [In8UIPluralNameAttribute(ResourceName="resource5614F951AB1704BEDED432D65574D5E3AB00811E65B82B378EAE561CE3EAE77A", ResourceType=typeof(Strings))]
    [In8UIClassCanvasObjectAttribute(ShowOnCanvas=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class DocumentSourceTypeViewModel : ViewModelBase, IDocumentSourceType
    {
        
        /// <summary>
        /// Written only through ChangeProperty in the ProgrammaticId setter, never directly
        /// elsewhere in this class.
        /// </summary>
        private string programmaticId;
        
        private string description;
        
        private string sourceObject;
        
        /// <summary>
        /// Stays null after the plain constructor until SetDefaults or the DocumentBases setter
        /// assigns a collection.
        /// </summary>
        private System.Collections.Generic.ICollection<IDocumentBase> documentBases;
        
        /// <summary>
        /// ProgrammaticId has no Required or StringLength attribute, so unlike Description and
        /// SourceObject it carries no 250-character limit and may be left empty.
        /// </summary>
        [In8UIPropertyLabelAttribute(ResourceName="resource02FB3E9C2CBA3C5670E4AFEE0FE21A091D95C809E125B003355213F638E4003D", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resource02FB3E9C2CBA3C5670E4AFEE0FE21A091D95C809E125B003355213F638E4003D", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resource02FB3E9C2CBA3C5670E4AFEE0FE21A091D95C809E125B003355213F638E4003D", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource02FB3E9C2CBA3C5670E4AFEE0FE21A091D95C809E125B003355213F638E4003D", ResourceType=typeof(Strings))]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="resource02FB3E9C2CBA3C5670E4AFEE0FE21A091D95C809E125B003355213F638E4003D", ShortName="resource02FB3E9C2CBA3C5670E4AFEE0FE21A091D95C809E125B003355213F638E4003D", Description="resource02FB3E9C2CBA3C5670E4AFEE0FE21A091D95C809E125B003355213F638E4003D", Prompt="resource02FB3E9C2CBA3C5670E4AFEE0FE21A091D95C809E125B003355213F638E4003D", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [System.ComponentModel.BrowsableAttribute(false)]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType=StringCasingType.None)]
        public virtual string ProgrammaticId
        {
            get
            {
                return this.programmaticId;
            }
            set
            {
                // The string passed here is the name this change is reported under; it has to
                // match the property name for any listener that looks properties up by name.
                this.ChangeProperty(ref this.programmaticId, value, "ProgrammaticId");
            }
        }
        
        /// <summary>
        /// Description is the one property marked both Required and limited to 250 characters, so a
        /// null or empty value, or one of 251 characters, fails DataAnnotations validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [SolreTro.Annotations.Attributes.In8UIRequiredAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [SolreTro.Annotations.Attributes.In8UIStringLengthValidationAttribute(250)]
        [In8UIPropertyLabelAttribute(ResourceName="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resourceF6718C2FD562EED3D1468CFCE44F86BEFB65EFEC0B6AE0D3A084561FFC56A7BF", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", ResourceType=typeof(Strings))]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description="resourceF6718C2FD562EED3D1468CFCE44F86BEFB65EFEC0B6AE0D3A084561FFC56A7BF", Prompt="resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.MergablePropertyAttribute(true)]
        [SolreTro.Annotations.Attributes.In8UIColumnPositionAttribute(1)]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [SolreTro.Annotations.Attributes.In8UISequenceAttribute(SequenceType=UISequenceType.Auto, Sequence=1)]
        [SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType=StringCasingType.None)]
        public virtual string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                // The literal "Description" here must stay identical to the one OnPropertyChanged
                // compares against, or the DisplayDescription notification tied to it will not
                // follow this change.
                this.ChangeProperty(ref this.description, value, "Description");
            }
        }
        
        /// <summary>
        /// SourceObject has the same 250-character limit as Description but no Required attribute,
        /// so null or empty passes validation; it takes column position 2, after Description at 1.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [SolreTro.Annotations.Attributes.In8UIStringLengthValidationAttribute(250)]
        [In8UIPropertyLabelAttribute(ResourceName="resourceCFBC4BFB234144BC61C7E33B7FB2DAFB685C31E43149C60F751F18DBDF8E753D", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resourceCFBC4BFB234144BC61C7E33B7FB2DAFB685C31E43149C60F751F18DBDF8E753D", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resourceBD4189E552FDA55DABD96FFC400045732050F519FE896601165295358EAE1C2B", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource6397EBC70CFDD09581D6D5B82B03F41D876BEC761449DF4B84B6D58289A835DB", ResourceType=typeof(Strings))]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="resourceCFBC4BFB234144BC61C7E33B7FB2DAFB685C31E43149C60F751F18DBDF8E753D", ShortName="resourceCFBC4BFB234144BC61C7E33B7FB2DAFB685C31E43149C60F751F18DBDF8E753D", Description="resourceBD4189E552FDA55DABD96FFC400045732050F519FE896601165295358EAE1C2B", Prompt="resource6397EBC70CFDD09581D6D5B82B03F41D876BEC761449DF4B84B6D58289A835DB", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.MergablePropertyAttribute(true)]
        [SolreTro.Annotations.Attributes.In8UIColumnPositionAttribute(2)]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [SolreTro.Annotations.Attributes.In8UISequenceAttribute(SequenceType=UISequenceType.Auto, Sequence=1)]
        [SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType=StringCasingType.None)]
        public virtual string SourceObject
        {
            get
            {
                return this.sourceObject;
            }
            set
            {
                this.ChangeProperty(ref this.sourceObject, value, "SourceObject");
            }
        }
        
        /// <summary>
        /// ReadOnly(true) and the missing setter make this a derived value;
        /// DependentPropertyAttribute names Description, the one property its getter reads.
        /// </summary>
        [In8UIPropertyLabelAttribute(ResourceName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resourceAECE5BFE7A2A643929EAA97AA6F4648018750C5906169B765E93DF0DB4424412", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType=typeof(Strings))]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description="resourceAECE5BFE7A2A643929EAA97AA6F4648018750C5906169B765E93DF0DB4424412", Prompt="resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.MergablePropertyAttribute(true)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [SolreTro.Annotations.Attributes.DependentPropertyAttribute("Description")]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType=StringCasingType.None)]
        public override string DisplayDescription
        {
            get
            {
                // Returns Description unchanged, so this yields null while Description is unset
                // and the same text afterwards, with no trimming or formatting applied.
                return this.Description;
            }
        }
        
        /// <summary>
        /// DetailDescription is read-only and independent of every field, so no property change in
        /// this class affects it and it needs no notification.
        /// </summary>
        [In8UIPropertyLabelAttribute(ResourceName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType=typeof(Strings))]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description="resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656", Prompt="resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.MergablePropertyAttribute(true)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType=StringCasingType.None)]
        public override string DetailDescription
        {
            get
            {
                // Every instance returns the empty string here, never null, whatever the other
                // properties hold.
                return string.Empty;
            }
        }
        
        /// <summary>
        /// The RelationshipAttribute marks one source type to many document bases with
        /// RelationshipTypesLocked set, and LinkPropertyAttribute pairs this collection with
        /// DocumentBaseLinks below by name.
        /// </summary>
        [SolreTro.Annotations.Attributes.AssociationAttribute("DocumentBase", null, null)]
        [In8UIPropertyLabelAttribute(ResourceName="resourceB4E929D8BCFE04189801A8ED61496D177D9E30D1B2826F4C9C4D00B3E705FA8B", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resourceB4E929D8BCFE04189801A8ED61496D177D9E30D1B2826F4C9C4D00B3E705FA8B", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resource0B3966E255ED1C9D41E7361769010F791F5814D32A532FE889A16A2876726540", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resourceB4E929D8BCFE04189801A8ED61496D177D9E30D1B2826F4C9C4D00B3E705FA8B", ResourceType=typeof(Strings))]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="resourceB4E929D8BCFE04189801A8ED61496D177D9E30D1B2826F4C9C4D00B3E705FA8B", ShortName="resourceB4E929D8BCFE04189801A8ED61496D177D9E30D1B2826F4C9C4D00B3E705FA8B", Description="resource0B3966E255ED1C9D41E7361769010F791F5814D32A532FE889A16A2876726540", Prompt="resourceB4E929D8BCFE04189801A8ED61496D177D9E30D1B2826F4C9C4D00B3E705FA8B", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [System.ComponentModel.BrowsableAttribute(false)]
        [SolreTro.DataTypes.Annotations.RelationshipAttribute(RelationshipTypeObject1=SolreTro.DataTypes.RelationshipType.One, RelationshipTypeObject2=SolreTro.DataTypes.RelationshipType.Many, RelationshipTypesLocked=true)]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [SolreTro.Annotations.Attributes.In8UISequenceAttribute(SequenceType=UISequenceType.Auto, Sequence=1)]
        [SolreTro.Annotations.Attributes.LinkPropertyAttribute("DocumentBaseLinks")]
        public virtual System.Collections.Generic.ICollection<IDocumentBase> DocumentBases
        {
            get
            {
                // Returns the stored collection itself, so a caller that adds to or removes from
                // it changes this view model's contents without going through the setter.
                return this.documentBases;
            }
            set
            {
                // Replacing the collection goes through ChangeProperty, while edits inside an
                // existing collection do not pass through this setter at all.
                this.ChangeProperty(ref this.documentBases, value, "DocumentBases");
            }
        }
        
        /// <summary>
        /// SourcePropertyAttribute names DocumentBases, the reverse of the LinkPropertyAttribute on
        /// that property; the two strings must keep naming each other if either property is
        /// renamed.
        /// </summary>
        [SolreTro.Annotations.Attributes.SourcePropertyAttribute("DocumentBases")]
        public virtual SolreTro.DataTypes.Links DocumentBaseLinks { get; set; }
        
        /// <summary>
        /// Use this rather than the constructor when the instance needs its defaults, because the
        /// constructor alone leaves DocumentBases null.
        /// </summary>
        public static DocumentSourceTypeViewModel CreateWithDefaults()
        {
            DocumentSourceTypeViewModel retval = new DocumentSourceTypeViewModel();
            try
            {
                // IsLoading is set before SetDefaults so that the property assignments made while
                // defaulting happen with the loading flag raised.
                retval.IsLoading = true;
                retval.SetDefaults();
                // The return value is taken before the finally block runs, so the caller receives
                // an instance whose IsLoading is already back to false and whose DocumentBases is
                // an empty ObservableCollection.
                return retval;
            }
            finally
            {
                // Being in finally, this resets the flag on both paths: after a normal return, and
                // when SetDefaults throws, in which case the exception propagates and the
                // half-built instance is never returned.
                retval.IsLoading = false;
            }
        }
        
        /// <summary>
        /// Each call installs a new empty collection, so calling this on an instance that already
        /// holds document bases drops the old collection and the items in it.
        /// </summary>
        public override void SetDefaults()
        {
            // Base defaults are applied first, so the assignment below overrides anything the base
            // class may have set for this property.
            base.SetDefaults();
            // An ObservableCollection is assigned through the property rather than the field, so
            // the replacement goes through ChangeProperty like any other set.
            this.DocumentBases = new System.Collections.ObjectModel.ObservableCollection<IDocumentBase>();
        }
        
        /// <summary>
        /// Runs for every property name that reaches it; only "Description" triggers any extra work
        /// beyond the base call.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            // The base notification for the changed property goes out before the derived one, so
            // listeners see Description change before DisplayDescription.
            base.OnPropertyChanged(propertyName);
            // This is an exact, case-sensitive string comparison, so a name such as "description"
            // would not match and DisplayDescription would not be raised.
            if ((propertyName == "Description"))
            {
                // Raised because DisplayDescription has no setter of its own and would otherwise
                // never report a change; for example, setting Description from null to a new text
                // ends with listeners told about both Description and DisplayDescription in that
                // order.
                this.RaisePropertyChanged("DisplayDescription");
            }
        }
    }
}
