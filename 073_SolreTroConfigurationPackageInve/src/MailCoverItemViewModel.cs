/*
 * Defines the view model for one mail cover item: an item number, a fuzzy letter date, a sender
 * address, an owning mail cover group, and two entity collections. Each editable property stores
 * its value in a private field through the base class's ChangeProperty helper. OnPropertyChanged
 * passes those changes on to the read-only properties computed from them: DisplayDescription from
 * ItemNumber, and TimelineFuzzyDateTimeOffset from LetterDate. Each reference property is paired
 * by name with a Link or Links property through LinkProperty and SourceProperty attributes. New
 * instances are meant to come from CreateWithDefaults, which marks the object as loading while
 * SetDefaults fills in the collections and the letter date. Nullable annotations are disabled, so
 * any reference field here may hold null without compiler warnings.
 */
#nullable disable
using System.Collections.ObjectModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    
    /// <summary>
    /// The class-level attributes place the type under the "Mail Cover" search category, take its
    /// description and its singular and plural names from the Strings resource type, show it on the
    /// canvas and let users create it. The type also implements IUserCreatable and
    /// IKeyedObjectBase. Several attributes name their resources by opaque keys, and
    /// DisplayAttribute uses the same keys as Name, ShortName, Description and Prompt. If a label
    /// changes, the matching entry in Strings has to change rather than the key here.
    /// </summary>
    [global::SolreTro.Annotations.Attributes.SearchCategoryAttribute(CategoryName="Mail Cover")]
    [global::SolreTro.Annotations.Attributes.In8UIClassDescriptionAttribute(ResourceName="resource8CEF7A793CC0A321D43E3C426C4C98C8990F5EB747647D5D0758DB6DC4A5F38E", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [global::SolreTro.Annotations.Attributes.In8UISingularNameAttribute(ResourceName="resource8CEF7A793CC0A321D43E3C426C4C98C8990F5EB747647D5D0758DB6DC4A5F38E", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [global::SolreTro.Annotations.Attributes.In8UIPluralNameAttribute(ResourceName="resourceF4ED4430AB6AF38DC2C4DBF02B4B8F7EBC1E0FE4B207023F48ED7DC0828E1816", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [global::SolreTro.Annotations.Attributes.In8UIClassCanvasObjectAttribute(ShowOnCanvas=true)]
    [global::SolreTro.Annotations.Attributes.In8UIUserCreateAttribute(CanUserCreate=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class MailCoverItemViewModel : global::SolreTro.DataTypes.ViewModel.ViewModelBase, global::SolreTro.Project.IUserCreatable, global::SolreTro.DataTypes.IKeyedObjectBase
    {
        /// <summary>
        /// Backing field for ItemNumber. Because it is an int it starts at 0, and nothing in this
        /// class gives it another default, so a fresh item displays as "0" until a number is
        /// assigned.
        /// </summary>
        private int itemNumber;
        /// <summary>
        /// Holds the letter date. It is null on a plain new instance and is filled by SetDefaults.
        /// TimelineFuzzyDateTimeOffset reads the value through the LetterDate property, so the two
        /// always agree.
        /// </summary>
        private global::SolreTro.DataTypes.IFuzzyDateTimeOffset letterDate;
        /// <summary>
        /// Holds the sender address object. The matching AddressFromLink auto-property is stored
        /// separately and is not updated when this field changes.
        /// </summary>
        private global::SolreTro.Entities.ViewModel.AddressViewModel addressFrom;
        /// <summary>
        /// Holds the owning group. As with the address, the MailCoverGroupLink property is kept
        /// apart from this field.
        /// </summary>
        private global::SolreTro.ConfigurationPackage.Investigation.ViewModel.MailCoverGroupViewModel mailCoverGroup;
        /// <summary>
        /// Sender entities. This class assigns the field only through the MailCoverItemFroms setter
        /// and SetDefaults, so it stays null on an instance built without SetDefaults.
        /// </summary>
        private global::System.Collections.Generic.ICollection<global::SolreTro.Entities.IEntity> mailCoverItemFroms;
        /// <summary>
        /// Recipient entities. It follows the same rule as the sender collection: null until
        /// SetDefaults or the setter assigns it.
        /// </summary>
        private global::System.Collections.Generic.ICollection<global::SolreTro.Entities.IEntity> mailCoverItemTos;
        /// <summary>
        /// ItemNumber carries both an In8UI required marker and the DataAnnotations Required
        /// attribute. The DataAnnotations check only rejects null, and a boxed int is never null,
        /// so a value of 0 passes it. The property is first in column and sequence order (position
        /// 1, integer sequence 1). Browsable(false) hides it from standard component-model property
        /// grids, while In8UIVisible is applied separately.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.In8UIRequiredAttribute]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resourceF7B4556177D1215C5FCEDD1489B625EF61032820D54D774CDE66A998F898086F", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resourceF7B4556177D1215C5FCEDD1489B625EF61032820D54D774CDE66A998F898086F", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resource7544FEED8CEB8A173A36D09D7D051C726633373D230A4B7789748734CC02AA49", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resource18067406AFFE8F3903F62F603BB0DEFB266CB4E421DEB377E8F27E1434C90F55", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="resourceF7B4556177D1215C5FCEDD1489B625EF61032820D54D774CDE66A998F898086F", ShortName="resourceF7B4556177D1215C5FCEDD1489B625EF61032820D54D774CDE66A998F898086F", Description="resource7544FEED8CEB8A173A36D09D7D051C726633373D230A4B7789748734CC02AA49", Prompt="resource18067406AFFE8F3903F62F603BB0DEFB266CB4E421DEB377E8F27E1434C90F55", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::SolreTro.Annotations.Attributes.In8UIColumnPositionAttribute(1)]
        [global::SolreTro.Annotations.Attributes.In8UISequenceAttribute(SequenceType=global::SolreTro.Annotations.Attributes.UISequenceType.Integer, Sequence=1)]
        public virtual int ItemNumber
        {
            // Returns the stored number without any computation.
            get
            {
                return this.itemNumber;
            }

            // Because DisplayDescription is derived from this value, any change must go through
            // this setter. OnPropertyChanged then raises DisplayDescription for it. Writing the
            // field directly would leave the display text's change notification unraised.
            set
            {
                ChangeProperty(ref this.itemNumber, value);
            }
        }

        /// <summary>
        /// The letter date is second in column and sequence order. It is edited with the fuzzy date
        /// editor, with parameters that allow a time part and show the unknown-date qualifiers. It
        /// is also marked for nested validation and eager loading, which are handled outside this
        /// class.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resource8010738A2AC3826E9CC74380AA2FAF5A24AE7E2FE2150C94B55734F10ED2B110", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resource8010738A2AC3826E9CC74380AA2FAF5A24AE7E2FE2150C94B55734F10ED2B110", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resourceE792DC8925B386E6E1722B1A817B1A942EA96398A43908868874EBD72AD77FDB", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resource92A5AFF0724B84EA39D2C1B25D6B2C40AD5B4B8845B9B62958B0D3C716AB3375", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="resource8010738A2AC3826E9CC74380AA2FAF5A24AE7E2FE2150C94B55734F10ED2B110", ShortName="resource8010738A2AC3826E9CC74380AA2FAF5A24AE7E2FE2150C94B55734F10ED2B110", Description="resourceE792DC8925B386E6E1722B1A817B1A942EA96398A43908868874EBD72AD77FDB", Prompt="resource92A5AFF0724B84EA39D2C1B25D6B2C40AD5B4B8845B9B62958B0D3C716AB3375", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UINestedValidationAttribute]
        [global::SolreTro.Annotations.Attributes.EagerLoadAttribute]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::SolreTro.Annotations.Attributes.In8UIColumnPositionAttribute(2)]
        [global::SolreTro.Annotations.Attributes.In8UISequenceAttribute(SequenceType=global::SolreTro.Annotations.Attributes.UISequenceType.Integer, Sequence=2)]
        [global::SolreTro.Annotations.Attributes.In8UIEditorAttribute("Obnonor.UIModule.FuzzyDateEditor")]
        [global::SolreTro.Annotations.Attributes.In8UIEditorParameterAttribute("ShouldAllowTime", "true")]
        [global::SolreTro.Annotations.Attributes.In8UIEditorParameterAttribute("ShowUnknownDateQualifiers", "true")]
        public virtual global::SolreTro.DataTypes.IFuzzyDateTimeOffset LetterDate
        {
            // Returns the stored fuzzy date object itself, so callers that change its members,
            // such as DateQualifier, change this item's date without passing through the setter.
            get
            {
                return this.letterDate;
            }

            // Replacing the whole date object goes through ChangeProperty. OnPropertyChanged then
            // also raises TimelineFuzzyDateTimeOffset. Changing a member of the existing object
            // does not run this setter.
            set
            {
                ChangeProperty(ref this.letterDate, value);
            }
        }

        /// <summary>
        /// Read-only timeline date. DependentPropertyAttribute names LetterDate as its source, and
        /// OnPropertyChanged raises this name when LetterDate changes. The DoNotPersist and
        /// NotMapped attributes keep it out of persistence and entity mapping, since its value
        /// always comes from LetterDate.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resource7B8098FE72FDE18370161DB0046A3815C0B299A087420240D742137020A32126", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ShortName="resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", Description="resource7B8098FE72FDE18370161DB0046A3815C0B299A087420240D742137020A32126", Prompt="resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.DependentPropertyAttribute("LetterDate")]
        [global::SolreTro.Annotations.Attributes.In8DoNotPersistAttribute]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.MergablePropertyAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute, global::System.ComponentModel.ReadOnlyAttribute(true)]
        public override global::SolreTro.DataTypes.IFuzzyDateTimeOffset TimelineFuzzyDateTimeOffset
        {
            // Returns the LetterDate property rather than the field, so it yields the same object
            // and is null in exactly the same cases.
            get
            {
                return this.LetterDate;
            }
        }

        /// <summary>
        /// Read-only display text, declared as dependent on ItemNumber. Casing is preserved, and
        /// ReadOnly(true) marks it as non-editable for component-model consumers.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description="resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", Prompt="resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.DependentPropertyAttribute("ItemNumber")]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.MergablePropertyAttribute(true)]
        [global::SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType=global::SolreTro.Annotations.Attributes.StringCasingType.Preserve)]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        public override string DisplayDescription
        {
            // Builds the text by converting the item number with int.ToString, which uses the
            // current culture. For example, ItemNumber 12 gives "12", and a fresh item gives "0".
            get
            {
                return ItemNumber.ToString();
            }
        }
                                                
        /// <summary>
        /// Read-only detail text with preserved casing. Unlike DisplayDescription, it declares no
        /// dependency on another property.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description="resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", Prompt="resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.MergablePropertyAttribute(true)]
        [global::SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType=global::SolreTro.Annotations.Attributes.StringCasingType.Preserve)]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        public override string DetailDescription
        {
            // Always returns string.Empty, whatever the item's state, so no change notification is
            // ever needed for it.
            get
            {
                return string.Empty;
            }
        }
        
        /// <summary>
        /// Sender address association, keyed on the "MailCoverItem" association name and flagged as
        /// a foreign key, with no explicit key properties. LinkPropertyAttribute points to
        /// AddressFromLink by string, so renaming either property requires updating this string and
        /// the SourcePropertyAttribute on the link.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.AssociationAttribute("MailCoverItem", ThisKey=null, OtherKey=null, IsForeignKey=true)]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resourceB0076B812D8DE3F1C37BA90EC861B4D0DADC53018D77051C06F11D83B5339BA4", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resourceB0076B812D8DE3F1C37BA90EC861B4D0DADC53018D77051C06F11D83B5339BA4", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resourceB0076B812D8DE3F1C37BA90EC861B4D0DADC53018D77051C06F11D83B5339BA4", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resourceB0076B812D8DE3F1C37BA90EC861B4D0DADC53018D77051C06F11D83B5339BA4", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="resourceB0076B812D8DE3F1C37BA90EC861B4D0DADC53018D77051C06F11D83B5339BA4", ShortName="resourceB0076B812D8DE3F1C37BA90EC861B4D0DADC53018D77051C06F11D83B5339BA4", Description="resourceB0076B812D8DE3F1C37BA90EC861B4D0DADC53018D77051C06F11D83B5339BA4", Prompt="resourceB0076B812D8DE3F1C37BA90EC861B4D0DADC53018D77051C06F11D83B5339BA4", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::SolreTro.Annotations.Attributes.LinkPropertyAttribute("AddressFromLink")]
        public virtual global::SolreTro.Entities.ViewModel.AddressViewModel AddressFrom
        {
            // Returns the address object as stored. It may be null even when AddressFromLink holds
            // a value, because the two are set independently.
            get
            {
                return this.addressFrom;
            }

            // Stores a new address through ChangeProperty. No dependent property is raised for it
            // in OnPropertyChanged, and AddressFromLink is left as it was.
            set
            {
                ChangeProperty(ref this.addressFrom, value);
            }
        }
        
        /// <summary>
        /// Link counterpart of AddressFrom. SourcePropertyAttribute names AddressFrom by string,
        /// which mirrors the LinkPropertyAttribute above.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.SourcePropertyAttribute("AddressFrom")]
        public virtual global::SolreTro.DataTypes.Link AddressFromLink
        {
            // Plain auto-property with no ChangeProperty call, so assigning it raises no change
            // notification from this class.
            get;
            set;
        }
                              
        /// <summary>
        /// Owning group association, also a foreign key under the "MailCoverItem" association name.
        /// RelationshipAttribute fixes one side as One and the other as ZeroOrMany, and
        /// RelationshipTypesLocked keeps those types from being changed. The link property is
        /// MailCoverGroupLink, named by string.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.AssociationAttribute("MailCoverItem", ThisKey=null, OtherKey=null, IsForeignKey=true)]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resourceC0AEDD2C95FB3AE2F443E8C7D01439A5AD338DC46D11FE8B08685CF25BF083AF", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resourceC0AEDD2C95FB3AE2F443E8C7D01439A5AD338DC46D11FE8B08685CF25BF083AF", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resourceC0AEDD2C95FB3AE2F443E8C7D01439A5AD338DC46D11FE8B08685CF25BF083AF", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resourceC0AEDD2C95FB3AE2F443E8C7D01439A5AD338DC46D11FE8B08685CF25BF083AF", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="resourceC0AEDD2C95FB3AE2F443E8C7D01439A5AD338DC46D11FE8B08685CF25BF083AF", ShortName="resourceC0AEDD2C95FB3AE2F443E8C7D01439A5AD338DC46D11FE8B08685CF25BF083AF", Description="resourceC0AEDD2C95FB3AE2F443E8C7D01439A5AD338DC46D11FE8B08685CF25BF083AF", Prompt="resourceC0AEDD2C95FB3AE2F443E8C7D01439A5AD338DC46D11FE8B08685CF25BF083AF", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.DataTypes.Annotations.RelationshipAttribute(RelationshipTypeObject1=global::SolreTro.DataTypes.RelationshipType.One, RelationshipTypeObject2=global::SolreTro.DataTypes.RelationshipType.ZeroOrMany, RelationshipTypesLocked=true)]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::SolreTro.Annotations.Attributes.LinkPropertyAttribute("MailCoverGroupLink")]
        public virtual global::SolreTro.ConfigurationPackage.Investigation.ViewModel.MailCoverGroupViewModel MailCoverGroup
        {
            // Returns the stored group, which is null until one is assigned, since SetDefaults
            // does not set it.
            get
            {
                return this.mailCoverGroup;
            }

            // Stores the group through ChangeProperty. Like the address setter, it has no
            // dependent-property handling in OnPropertyChanged.
            set
            {
                ChangeProperty(ref this.mailCoverGroup, value);
            }
        }
        
        /// <summary>
        /// Link counterpart of MailCoverGroup, paired through SourcePropertyAttribute by the string
        /// "MailCoverGroup".
        /// </summary>
        [global::SolreTro.Annotations.Attributes.SourcePropertyAttribute("MailCoverGroup")]
        public virtual global::SolreTro.DataTypes.Link MailCoverGroupLink
        {
            // Auto-property with no notification. It is set independently of MailCoverGroup.
            get;
            set;
        }
                              
        /// <summary>
        /// Sender entity collection, tied to the "MailCoverItemFrom" association with no key
        /// properties and no foreign-key flag. It is paired with the MailCoverItemFromLinks Links
        /// property.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.AssociationAttribute("MailCoverItemFrom", ThisKey=null, OtherKey=null)]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", ShortName="resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", Description="resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", Prompt="resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::SolreTro.Annotations.Attributes.LinkPropertyAttribute("MailCoverItemFromLinks")]
        public virtual global::System.Collections.Generic.ICollection<global::SolreTro.Entities.IEntity> MailCoverItemFroms
        {
            // Returns the collection instance itself, so adding or removing entities changes this
            // item's list directly, not through the setter.
            get
            {
                return this.mailCoverItemFroms;
            }

            // Replacing the collection goes through ChangeProperty. Changes to its contents bypass
            // this setter. SetDefaults uses an ObservableCollection, which raises its own
            // collection-change events.
            set
            {
                ChangeProperty(ref this.mailCoverItemFroms, value);
            }
        }
        
        /// <summary>
        /// Links counterpart of MailCoverItemFroms. It holds a Links value, not a single Link,
        /// which matches the collection on the other side.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.SourcePropertyAttribute("MailCoverItemFroms")]
        public virtual global::SolreTro.DataTypes.Links MailCoverItemFromLinks
        {
            // Auto-property with no notification, assigned independently of the entity collection.
            get;
            set;
        }
                              
        /// <summary>
        /// Recipient entity collection, tied to the "MailCoverItemTo" association with no key
        /// properties, and paired with MailCoverItemToLinks.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.AssociationAttribute("MailCoverItemTo", ThisKey=null, OtherKey=null)]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", ShortName="resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", Description="resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", Prompt="resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::SolreTro.Annotations.Attributes.LinkPropertyAttribute("MailCoverItemToLinks")]
        public virtual global::System.Collections.Generic.ICollection<global::SolreTro.Entities.IEntity> MailCoverItemTos
        {
            // Returns the live collection, so changes to its contents apply to this item directly.
            get
            {
                return this.mailCoverItemTos;
            }

            // Replacing the collection goes through ChangeProperty. No dependent property is
            // raised for it.
            set
            {
                ChangeProperty(ref this.mailCoverItemTos, value);
            }
        }
        
        /// <summary>
        /// Links counterpart of MailCoverItemTos, named back to it by string.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.SourcePropertyAttribute("MailCoverItemTos")]
        public virtual global::SolreTro.DataTypes.Links MailCoverItemToLinks
        {
            // Auto-property with no notification, assigned independently of the recipient
            // collection.
            get;
            set;
        }
        
        /// <summary>
        /// Creates this view model object populated with default values.
        /// </summary>
        public static MailCoverItemViewModel CreateWithDefaults()
        {
            // Uses the parameterless constructor, which leaves the collections and letter date
            // null until SetDefaults runs below.
            var instance = new MailCoverItemViewModel();

            // The try/finally makes sure IsLoading is turned off even if SetDefaults throws. In
            // that case the exception propagates and no instance is returned.
            try 
            {
                // Sets IsLoading before SetDefaults so that the default assignments happen while
                // the object is flagged as loading. The base class decides what that flag changes.
                instance.IsLoading = true;
                instance.SetDefaults();

                // The return value is captured before the finally block runs, so the caller
                // receives the same instance with IsLoading already back to false.
                return instance;
            }
            finally 
            {
                // Resets the flag on both the success path and the exception path.
                instance.IsLoading = false;
            }
        }
        
        /// <summary>
        /// Sets this view model object's properties to their default values.
        /// </summary>
        public override void SetDefaults()
        {
            // Calls the base defaults first, so the values below are applied after the base
            // class's defaults and override any it sets for these properties.
            base.SetDefaults();
                        
            // Each call gives the item its own new, empty ObservableCollection, so two items never
            // share a sender list through the defaults.
            this.MailCoverItemFroms = new ObservableCollection<global::SolreTro.Entities.IEntity>();
            // Same as the sender collection: a separate, empty recipient list for each item.
            this.MailCoverItemTos = new ObservableCollection<global::SolreTro.Entities.IEntity>();
            // Assigns LetterDate through its setter, so OnPropertyChanged also raises
            // TimelineFuzzyDateTimeOffset during defaulting.
            this.LetterDate = global::SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset.CreateWithDefaults();
            // This must follow the assignment above, because LetterDate is null before it. The
            // qualifier is set on the date object, not through this class's LetterDate setter, so
            // this class raises no LetterDate notification for it. A new item's letter date starts
            // with the After qualifier.
            this.LetterDate.DateQualifier = global::SolreTro.DataTypes.FuzzyDateTimeOffsetQualifier.After;

        }
                
        /// <summary>
        /// Raises dependent property changed notifications.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            // Lets the base class raise the original notification first, then adds the dependent
            // ones. The dependent names are raised after the property that changed.
            base.OnPropertyChanged(propertyName);
                        // The case labels use nameof, but the raised names are string literals.
                        // They must match the read-only property names and the
                        // DependentPropertyAttribute declarations above, otherwise bindings to the
                        // derived values stop refreshing. Any other property name passes through
                        // with only the base notification.
                        switch(propertyName)
            {
                case nameof(ItemNumber):
                    // For example, setting ItemNumber to 7 raises ItemNumber, then
                    // DisplayDescription, whose getter now returns "7".
                    RaisePropertyChanged("DisplayDescription");
                    break;

                case nameof(LetterDate):
                    // Raised whenever the LetterDate object is replaced, since the timeline date
                    // is the same object read through another name.
                    RaisePropertyChanged("TimelineFuzzyDateTimeOffset");
                    break;

            }
        }
    }
}
