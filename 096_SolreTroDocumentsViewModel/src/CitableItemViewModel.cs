/*
 * Exposes a cited document item as a bindable view model. It stores a fuzzy cite date, a
 * description, an item type and a linked document, and derives read-only display values from them.
 * Writable properties go through the base's ChangeProperty. OnPropertyChanging detaches event
 * handlers from the value about to be replaced, and OnPropertyChanged attaches handlers to the new
 * value and raises notices for each derived property that reads it. Those handlers re-raise the
 * derived properties when the date or document changes internally, so listeners hear of it without
 * the item itself being reassigned.
 */
using System.ComponentModel;

namespace SolreTro.Documents.ViewModel
{
    /// <summary>
    /// Each attribute names a resource key together with ResourceType Properties.Strings for
    /// labels, descriptions, watermarks and prompts, plus display order and column positions.
    /// Derived properties list their sources with DependentProperty, and the OnPropertyChanged
    /// switch raises them for those same source names. A new derived property therefore needs both
    /// an attribute and a matching case. CreateWithDefaults builds an instance and applies its
    /// defaults under the loading flag.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator","3.0.0")]
    [global::SolreTro.Annotations.Attributes.In8UIClassDescriptionAttribute(ResourceName="resourceBA4FBBD09274E2E51B8561C31C21B2BD90D172989E1E34CDC19A48ACD547191C", ResourceType=typeof(Properties.Strings))]
    [global::SolreTro.Annotations.Attributes.In8UIPluralNameAttribute(ResourceName="resource1CD31D206CC68DF95453408149AD717A63DB241CE6F8F12EFCBDA40564E5BE48", ResourceType=typeof(Properties.Strings))]
    [global::SolreTro.Annotations.Attributes.In8UISingularNameAttribute(ResourceName="resourceBA4FBBD09274E2E51B8561C31C21B2BD90D172989E1E34CDC19A48ACD547191C", ResourceType=typeof(Properties.Strings))]
    public class CitableItemViewModel:
        global::SolreTro.DataTypes.ViewModel.ViewModelBase,
        global::SolreTro.DataTypes.IKeyedObjectBase,
        global::SolreTro.Documents.ICitableItem
    {
        /// <summary>
        /// Backing value for CiteDate. It may be null, and every derived read guards for that with
        /// the null-conditional operator. While assigned, this object's own change events are
        /// watched.
        /// </summary>
        private global::SolreTro.DataTypes.IFuzzyDateTimeOffset citeDate;
        /// <summary>
        /// Backing text for Description. Null is allowed: DetailDescription substitutes a resource
        /// string for it, while DisplayDescription passes null through unchanged.
        /// </summary>
        private string description;
        /// <summary>
        /// Backing reference for DocumentBase, read directly only by that property. ItemDocument,
        /// Pages, EndItemKeyValue and DocumentSourceType all reach it through the getter, and each
        /// has its own result when it is null.
        /// </summary>
        private global::SolreTro.Documents.IDocumentBase documentBase;
        /// <summary>
        /// Backing text for ItemType. No other member reads it and no derived property depends on
        /// it.
        /// </summary>
        private string itemType;

        /// <summary>
        /// The cite date is shown at display sequence 100 and column 2, is eager-loaded, and
        /// Browsable(false) keeps it out of property browsers. It is edited with the named fuzzy
        /// date editor, whose parameters allow time entry, show unknown-date qualifiers and keep
        /// the time hidden. Nested validation is requested for the date object itself.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ResourceType=typeof(Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name="resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ShortName="resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", Description="resource6EBE3A0806F1A668DC373D0D2466879C2BD5F74C88B3192BA35EBDFDEF9B543A", Prompt="resourceFA9D57BFDA73E2E3EE49A3275E73FF6BC305E7670655FA3F74034CDD401F61BC", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resource6EBE3A0806F1A668DC373D0D2466879C2BD5F74C88B3192BA35EBDFDEF9B543A", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resourceFA9D57BFDA73E2E3EE49A3275E73FF6BC305E7670655FA3F74034CDD401F61BC", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::SolreTro.Annotations.Attributes.In8UISequenceAttribute(Sequence=100, SequenceType=global::SolreTro.Annotations.Attributes.UISequenceType.Display)]
        [global::SolreTro.Annotations.Attributes.In8UIColumnPositionAttribute(2)]
        [global::SolreTro.Annotations.Attributes.EagerLoadAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::SolreTro.Annotations.Attributes.In8UIEditorAttribute("Obnonor.UIModule.FuzzyDateEditor")]
        [global::SolreTro.Annotations.Attributes.In8UIEditorParameterAttribute("ShouldAllowTime", "true")]
        [global::SolreTro.Annotations.Attributes.In8UIEditorParameterAttribute("ShowUnknownDateQualifiers", "true")]
        [global::SolreTro.Annotations.Attributes.In8UIEditorParameterAttribute("IsTimeDisplayed", "false")]
        [global::SolreTro.Annotations.Attributes.In8UINestedValidationAttribute()]
        public virtual global::SolreTro.DataTypes.IFuzzyDateTimeOffset CiteDate
        {
            get
            {
                return this.citeDate;
            }

            set
            {
                // The field is passed by ref, so the base performs the write. The "CiteDate" cases
                // in OnPropertyChanging and OnPropertyChanged move the change handler from the old
                // date to the new one. A direct field write bypasses ChangeProperty and the base's
                // change handling with it.
                this.ChangeProperty(ref this.citeDate, value);
            }
        }

        /// <summary>
        /// Read-only cite text: the first page key of the linked document, uppercased for display.
        /// It lists both DocumentBase and ItemDocument as dependencies because it reads through
        /// ItemDocument, which returns DocumentBase.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.DependentPropertyAttribute("DocumentBase")]
        [global::SolreTro.Annotations.Attributes.DependentPropertyAttribute("ItemDocument")]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resource4EF6760FF88D4B9F90C3634798B731AF96CCBC209504F432CC3FD5E30153DC89", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resource4EF6760FF88D4B9F90C3634798B731AF96CCBC209504F432CC3FD5E30153DC89", ResourceType=typeof(Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name="resource4EF6760FF88D4B9F90C3634798B731AF96CCBC209504F432CC3FD5E30153DC89", ShortName="resource4EF6760FF88D4B9F90C3634798B731AF96CCBC209504F432CC3FD5E30153DC89", Description="resource4EF6760FF88D4B9F90C3634798B731AF96CCBC209504F432CC3FD5E30153DC89", Prompt="resource063A9CA90547AB7D069569C50B614CED2ABA88E65FA09290CE5CA3B7947F7002", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resource4EF6760FF88D4B9F90C3634798B731AF96CCBC209504F432CC3FD5E30153DC89", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resource063A9CA90547AB7D069569C50B614CED2ABA88E65FA09290CE5CA3B7947F7002", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType=global::SolreTro.Annotations.Attributes.StringCasingType.Uppercase)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        public virtual string CiteDisplay
        {
            get
            {
                // Two null cases fall back to the same resource string: no document assigned, or a
                // document whose FirstPageItemKeyValue is null. An empty string from the document
                // is not null and is returned as is. StartItemKeyValue uses the identical
                // expression.
                return this.ItemDocument?.FirstPageItemKeyValue ?? global::SolreTro.Documents.ViewModel.Properties.Strings.resourceAAC310D0946F312B7E873F640EDB0F872603424229A2F95D133D51E2EC38D9C7;
            }
        }

        /// <summary>
        /// Editable description text at display sequence 3 and column 2, uppercased for display.
        /// ItemType carries the same sequence, column and casing values.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType=typeof(Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Prompt="resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::SolreTro.Annotations.Attributes.In8UISequenceAttribute(Sequence=3, SequenceType=global::SolreTro.Annotations.Attributes.UISequenceType.Display)]
        [global::SolreTro.Annotations.Attributes.In8UIColumnPositionAttribute(2)]
        [global::SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType=global::SolreTro.Annotations.Attributes.StringCasingType.Uppercase)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public virtual string Description
        {
            get
            {
                return this.description;
            }

            set
            {
                // The "Description" case in OnPropertyChanged raises both DetailDescription and
                // DisplayDescription for this change. The text is stored as given; this setter
                // does not alter its casing.
                this.ChangeProperty(ref this.description, value);
            }
        }

        /// <summary>
        /// Overrides a base property with one line combining the cite date and description. It is
        /// recomputed on every read and never stored.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.DependentPropertyAttribute("CiteDate")]
        [global::SolreTro.Annotations.Attributes.DependentPropertyAttribute("Description")]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resourceC1D3509D9A1FD9A36F45099A6879A85932C99154F1650405508E72C66BA0466B", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resource795D5256A22A277551A2615F2A24780531C9206EB16720E08E7DC605991AD2DD",ResourceType=typeof(Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name="resourceC1D3509D9A1FD9A36F45099A6879A85932C99154F1650405508E72C66BA0466B", ShortName="resource795D5256A22A277551A2615F2A24780531C9206EB16720E08E7DC605991AD2DD", Description="resourceC1D3509D9A1FD9A36F45099A6879A85932C99154F1650405508E72C66BA0466B", Prompt="resourceC1D3509D9A1FD9A36F45099A6879A85932C99154F1650405508E72C66BA0466B", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resourceC1D3509D9A1FD9A36F45099A6879A85932C99154F1650405508E72C66BA0466B", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resourceC1D3509D9A1FD9A36F45099A6879A85932C99154F1650405508E72C66BA0466B", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType=global::SolreTro.Annotations.Attributes.StringCasingType.Uppercase)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.MergablePropertyAttribute(true)]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        public override string DetailDescription
        {
            get
            {
                // Joins three parts: the cite date formatted with "qL" and the invariant culture,
                // " - ", and the description. Each side has its own resource fallback when null,
                // so the separator is always present. With no date and Description "ABC", the
                // result is the date fallback followed by " - ABC". With both null, it is the two
                // fallbacks around " - ".
                return (this.CiteDate?.ToString("qL", global::System.Globalization.CultureInfo.InvariantCulture) ?? global::SolreTro.Documents.ViewModel.Properties.Strings.resource8290035D4CF4B73639357A7251E0192EBE5B5242A6A3E3148F764C10E73291B2) + " - " +(this.Description ?? 
                          global::SolreTro.Documents.ViewModel.Properties.Strings.resourceE6A8252ADC22373FFF79B4F8AA69A0A01CD90AE8BC38D2B180C7963CD1C0C6A0);
            }
        }

        /// <summary>
        /// Overrides the base display description and returns Description unchanged, including
        /// null. Unlike DetailDescription, it has no fallback.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.DependentPropertyAttribute("Description")]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resource2027D810D9E62EFB590203024E9BAC41ECAB6A684F2FCB78189C2A823D5DC05C", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resource2027D810D9E62EFB590203024E9BAC41ECAB6A684F2FCB78189C2A823D5DC05C", ResourceType=typeof(Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name="resource2027D810D9E62EFB590203024E9BAC41ECAB6A684F2FCB78189C2A823D5DC05C", ShortName="resource2027D810D9E62EFB590203024E9BAC41ECAB6A684F2FCB78189C2A823D5DC05C", Description="resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", Prompt="resource90E12CF76EAE4328B240716C355FEB44ECB96E21D98054F31F542200E420B418", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resource90E12CF76EAE4328B240716C355FEB44ECB96E21D98054F31F542200E420B418", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType=global::SolreTro.Annotations.Attributes.StringCasingType.Uppercase)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.MergablePropertyAttribute(true)]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        public override string DisplayDescription
        {
            get
            {
                // A null Description yields null here.
                return this.Description;
            }
        }

        /// <summary>
        /// The linked document, marked as an attachment in the UI and tied by LinkProperty to
        /// DocumentBaseLink. Reassigning it moves four handlers from the old document to the new
        /// one. It then raises DocumentSourceType, EndItemKeyValue, ItemDocument and Pages.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resourceDA5E1FE4DE11AF8AAFB5EBF4C2C663CE718F9D7D594D548EE4524DAF92E4D6C6", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resourceDA5E1FE4DE11AF8AAFB5EBF4C2C663CE718F9D7D594D548EE4524DAF92E4D6C6", ResourceType=typeof(Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name="resourceDA5E1FE4DE11AF8AAFB5EBF4C2C663CE718F9D7D594D548EE4524DAF92E4D6C6", ShortName="resourceDA5E1FE4DE11AF8AAFB5EBF4C2C663CE718F9D7D594D548EE4524DAF92E4D6C6", Description="resourceDA5E1FE4DE11AF8AAFB5EBF4C2C663CE718F9D7D594D548EE4524DAF92E4D6C6", Prompt="resource3470767322BF8377EC560216F1A63B50C5D2DE9047D02CAFC6D18F39D26AD777", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resourceDA5E1FE4DE11AF8AAFB5EBF4C2C663CE718F9D7D594D548EE4524DAF92E4D6C6", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resource3470767322BF8377EC560216F1A63B50C5D2DE9047D02CAFC6D18F39D26AD777", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::SolreTro.Annotations.Attributes.In8UIAttachmentAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::SolreTro.Annotations.Attributes.LinkPropertyAttribute("DocumentBaseLink")]
        public virtual global::SolreTro.Documents.IDocumentBase DocumentBase
        {
            get
            {
                return this.documentBase;
            }

            set
            {
                // Like the other setters, this passes the field by ref to ChangeProperty. The
                // handler moves for this property sit in the "DocumentBase" cases of
                // OnPropertyChanging and OnPropertyChanged.
                this.ChangeProperty(ref this.documentBase, value);
            }
        }

        /// <summary>
        /// Plain auto-property named by the LinkProperty attribute on DocumentBase. It raises no
        /// change notice, and nothing in this class sets it or keeps it in step with DocumentBase.
        /// </summary>
        public virtual global::SolreTro.DataTypes.Link DocumentBaseLink { get; set; }

        /// <summary>
        /// Read-only and 0 for this type. The member is virtual, so a derived type can supply
        /// another order.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resourceD68D01416DD29BC97A308E857B9E615ABD8F0E18AD38BBB2CACE129EF8D34CA5", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resourceD68D01416DD29BC97A308E857B9E615ABD8F0E18AD38BBB2CACE129EF8D34CA5", ResourceType=typeof(Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name="resourceD68D01416DD29BC97A308E857B9E615ABD8F0E18AD38BBB2CACE129EF8D34CA5", ShortName="resourceD68D01416DD29BC97A308E857B9E615ABD8F0E18AD38BBB2CACE129EF8D34CA5", Description="resourceD68D01416DD29BC97A308E857B9E615ABD8F0E18AD38BBB2CACE129EF8D34CA5", Prompt="resourceD68D01416DD29BC97A308E857B9E615ABD8F0E18AD38BBB2CACE129EF8D34CA5", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resourceD68D01416DD29BC97A308E857B9E615ABD8F0E18AD38BBB2CACE129EF8D34CA5", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resourceD68D01416DD29BC97A308E857B9E615ABD8F0E18AD38BBB2CACE129EF8D34CA5", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        public virtual int ItemCiteOrder
        {
            get
            {
                // Constant result with no backing field. Nothing here raises a notice for this
                // property.
                return 0;
            }
        }

        /// <summary>
        /// Read-only and the same resource string on every read, uppercased for display. Nothing
        /// about the instance affects it.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1", ResourceType=typeof(Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name="resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1", ShortName="resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1", Description="resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1", Prompt="resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType=global::SolreTro.Annotations.Attributes.StringCasingType.Uppercase)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        public virtual string ItemCiteType
        {
            get
            {
                // The value comes from the resource on each read. Since no source can change it,
                // no handler or case refers to it.
                return global::SolreTro.Documents.ViewModel.Properties.Strings.resource4C69C12E24692AFE1E5F39506D3085D53360E9998A79DA5508D9CC16A93675C5;
            }
        }

        /// <summary>
        /// Alias for DocumentBase with no logic of its own. It still gets its own notices: the
        /// DocumentBase case raises "ItemDocument", and so does the catch-all document handler.
        /// CiteDisplay and StartItemKeyValue read through it and list it as a dependency.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.DependentPropertyAttribute("DocumentBase")]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resourceE547DE65B510D58CFC78B5F79DF276BFAEF5E3E680903A566333BC4FFD58FAB9", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resourceE547DE65B510D58CFC78B5F79DF276BFAEF5E3E680903A566333BC4FFD58FAB9", ResourceType=typeof(Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name="resourceE547DE65B510D58CFC78B5F79DF276BFAEF5E3E680903A566333BC4FFD58FAB9", ShortName="resourceE547DE65B510D58CFC78B5F79DF276BFAEF5E3E680903A566333BC4FFD58FAB9", Description="resourceE547DE65B510D58CFC78B5F79DF276BFAEF5E3E680903A566333BC4FFD58FAB9", Prompt="resourceE547DE65B510D58CFC78B5F79DF276BFAEF5E3E680903A566333BC4FFD58FAB9", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resourceE547DE65B510D58CFC78B5F79DF276BFAEF5E3E680903A566333BC4FFD58FAB9", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resourceE547DE65B510D58CFC78B5F79DF276BFAEF5E3E680903A566333BC4FFD58FAB9", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        public virtual global::SolreTro.Documents.IDocumentBase ItemDocument
        {
            get
            {
                // Returns the same reference DocumentBase holds, so a null document gives null
                // here.
                return this.DocumentBase;
            }
        }

        /// <summary>
        /// Page count of the linked document, computed on each read. In8DoNotPersist and NotMapped
        /// keep it out of persistence and entity mapping.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.DependentPropertyAttribute("DocumentBase")]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resourceEC12D94E7BB14807A0556B8DDCB25624B4F135C50F3FCA93E46343D5BBAC157A", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resourceEC12D94E7BB14807A0556B8DDCB25624B4F135C50F3FCA93E46343D5BBAC157A", ResourceType=typeof(Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name="resourceEC12D94E7BB14807A0556B8DDCB25624B4F135C50F3FCA93E46343D5BBAC157A", ShortName="resourceEC12D94E7BB14807A0556B8DDCB25624B4F135C50F3FCA93E46343D5BBAC157A", Description="resourceD57037C47AFCFB3B3E49881A794E8CBACE2BDB01C20441BA61A8ACB171BDDE0D", Prompt="resourceA778963FBA663A048F43DADBBB0FCDC0B116918CADCA7F1106B9B5D8BBD66693", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resourceD57037C47AFCFB3B3E49881A794E8CBACE2BDB01C20441BA61A8ACB171BDDE0D", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resourceA778963FBA663A048F43DADBBB0FCDC0B116918CADCA7F1106B9B5D8BBD66693", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8DoNotPersistAttribute()]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::SolreTro.Annotations.Attributes.In8UISequenceAttribute(Sequence=104, SequenceType=global::SolreTro.Annotations.Attributes.UISequenceType.Display)]
        [global::SolreTro.Annotations.Attributes.In8UIColumnPositionAttribute(2)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        public virtual int Pages
        {
            get
            {
                // With no document the result is 0. Otherwise it is whatever PageCount holds, such
                // as 12 for a twelve-page document. If PageCount is itself nullable, a null count
                // also yields 0.
                return this.DocumentBase?.PageCount ?? 0;
            }
        }

        /// <summary>
        /// First page key of the linked document, neither persisted nor mapped. It sits at column
        /// position 1 and display sequence 102, ahead of the end key at 103.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resource978549E07A8E4F23DCBCC20F85E04BC1B070B4F1800C92C19F9EE741679EB82B", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resource978549E07A8E4F23DCBCC20F85E04BC1B070B4F1800C92C19F9EE741679EB82B", ResourceType=typeof(Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name="resource978549E07A8E4F23DCBCC20F85E04BC1B070B4F1800C92C19F9EE741679EB82B", ShortName="resource978549E07A8E4F23DCBCC20F85E04BC1B070B4F1800C92C19F9EE741679EB82B", Description="resourceA05CD041D93CDD3D61921BD29F9EC143535A126612E981BC4D65B44A09A4A608", Prompt="resourceB1E113E8C820FD0FC6AF4422B605022580BE3A467BC1A44104E1798A6F8723AC", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.DependentPropertyAttribute("DocumentBase")]
        [global::SolreTro.Annotations.Attributes.DependentPropertyAttribute("ItemDocument")]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resourceA05CD041D93CDD3D61921BD29F9EC143535A126612E981BC4D65B44A09A4A608", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resourceB1E113E8C820FD0FC6AF4422B605022580BE3A467BC1A44104E1798A6F8723AC", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8DoNotPersistAttribute()]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::SolreTro.Annotations.Attributes.In8UISequenceAttribute(Sequence=102, SequenceType=global::SolreTro.Annotations.Attributes.UISequenceType.Display)]
        [global::SolreTro.Annotations.Attributes.In8UIColumnPositionAttribute(1)]
        [global::SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType=global::SolreTro.Annotations.Attributes.StringCasingType.Uppercase)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        public virtual string StartItemKeyValue
        {
            get
            {
                // Same expression and fallback as CiteDisplay: a null document or a null
                // FirstPageItemKeyValue gives the shared resource string. The
                // FirstPageItemKeyValue handler attached in the ItemDocument case raises this name
                // together with CiteDisplay.
                return this.ItemDocument?.FirstPageItemKeyValue ?? global::SolreTro.Documents.ViewModel.Properties.Strings.resourceAAC310D0946F312B7E873F640EDB0F872603424229A2F95D133D51E2EC38D9C7;
            }
        }

        /// <summary>
        /// Last page key of the linked document, neither persisted nor mapped. Its only dependency
        /// is DocumentBase, which it reads directly.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resource10411763F7DA078DBB8267D47FC937F33A4BA777F513F35EE94F0C023E4D7748", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resource10411763F7DA078DBB8267D47FC937F33A4BA777F513F35EE94F0C023E4D7748", ResourceType=typeof(Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name="resource10411763F7DA078DBB8267D47FC937F33A4BA777F513F35EE94F0C023E4D7748", ShortName="resource10411763F7DA078DBB8267D47FC937F33A4BA777F513F35EE94F0C023E4D7748", Description="resource27DD8CBB36123BD7F69F65410180B939226C05C0494F9903D2CF2BC9D181C94A", Prompt="resource9798EC410EE5518FB16AEBD8BAF917BB40531668C3D79A99600287FE566CE06B", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resource27DD8CBB36123BD7F69F65410180B939226C05C0494F9903D2CF2BC9D181C94A", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resource9798EC410EE5518FB16AEBD8BAF917BB40531668C3D79A99600287FE566CE06B", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8DoNotPersistAttribute()]
        [global::SolreTro.Annotations.Attributes.DependentPropertyAttribute("DocumentBase")]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::SolreTro.Annotations.Attributes.In8UISequenceAttribute(Sequence=103, SequenceType=global::SolreTro.Annotations.Attributes.UISequenceType.Display)]
        [global::SolreTro.Annotations.Attributes.In8UIColumnPositionAttribute(2)]
        [global::SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType=global::SolreTro.Annotations.Attributes.StringCasingType.Uppercase)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        public virtual string EndItemKeyValue
        {
            get
            {
                // A null document or a null LastPageItemKeyValue gives the same resource fallback
                // as the start key. A missing document therefore shows the same text at both ends
                // of the range.
                return this.DocumentBase?.LastPageItemKeyValue ?? global::SolreTro.Documents.ViewModel.Properties.Strings.resourceAAC310D0946F312B7E873F640EDB0F872603424229A2F95D133D51E2EC38D9C7;
            }
        }

        /// <summary>
        /// Text describing the linked document's source type, neither persisted nor mapped. It is
        /// placed at display sequence 99 and column 99.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resource4A0FD2823E2532142690A738002715E445ABAAED6B83E8709CD413AABDCFF02E", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resource4A0FD2823E2532142690A738002715E445ABAAED6B83E8709CD413AABDCFF02E", ResourceType=typeof(Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name="resource4A0FD2823E2532142690A738002715E445ABAAED6B83E8709CD413AABDCFF02E", ShortName="resource4A0FD2823E2532142690A738002715E445ABAAED6B83E8709CD413AABDCFF02E", Description="resource0AEA5FA3960A62DA3B18D2B7EADC8BCF5AC86B152008ADDC35B2D1DAB8B968A9", Prompt="resource4A0FD2823E2532142690A738002715E445ABAAED6B83E8709CD413AABDCFF02E", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resource0AEA5FA3960A62DA3B18D2B7EADC8BCF5AC86B152008ADDC35B2D1DAB8B968A9", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resource4A0FD2823E2532142690A738002715E445ABAAED6B83E8709CD413AABDCFF02E", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8DoNotPersistAttribute()]
        [global::SolreTro.Annotations.Attributes.DependentPropertyAttribute("DocumentBase")]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::SolreTro.Annotations.Attributes.In8UISequenceAttribute(Sequence=99, SequenceType=global::SolreTro.Annotations.Attributes.UISequenceType.Display)]
        [global::SolreTro.Annotations.Attributes.In8UIColumnPositionAttribute(99)]
        [global::SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType=global::SolreTro.Annotations.Attributes.StringCasingType.Uppercase)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        public virtual string DocumentSourceType
        {
            get
            {
                // Three null cases share one fallback: no document, a document with no
                // DocumentSourceType, or a source type whose Description is null. The named
                // handler re-raises this when the document reports DocumentSourceType. No handler
                // here is attached to the source type object itself.
                return this.DocumentBase?.DocumentSourceType?.Description ?? 
                       global::SolreTro.Documents.ViewModel.Properties.Strings.resourceC6332CCCDB4014A825E4985271595ECB5B16A57F80D07DBDD0EB0D980520E4D0;
            }
        }
        
        /// <summary>
        /// Free-text item type with the same display sequence, column and casing as Description. It
        /// is stored through ChangeProperty and read by nothing else in this class.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resource869E7ECF61651731673046E13D1FCB5C46A5F0518A88EBAF5C0EC2A4685BAE37", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resource869E7ECF61651731673046E13D1FCB5C46A5F0518A88EBAF5C0EC2A4685BAE37", ResourceType=typeof(Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name="resource869E7ECF61651731673046E13D1FCB5C46A5F0518A88EBAF5C0EC2A4685BAE37", ShortName="resource869E7ECF61651731673046E13D1FCB5C46A5F0518A88EBAF5C0EC2A4685BAE37", Description="resource869E7ECF61651731673046E13D1FCB5C46A5F0518A88EBAF5C0EC2A4685BAE37", Prompt="resource8BB4FF4C0A03570615F46FBAD41AF373F3570EF9DB42C4E1D31F318CE8B4322F", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resource869E7ECF61651731673046E13D1FCB5C46A5F0518A88EBAF5C0EC2A4685BAE37", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resource8BB4FF4C0A03570615F46FBAD41AF373F3570EF9DB42C4E1D31F318CE8B4322F", ResourceType=typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::SolreTro.Annotations.Attributes.In8UISequenceAttribute(Sequence=3, SequenceType=global::SolreTro.Annotations.Attributes.UISequenceType.Display)]
        [global::SolreTro.Annotations.Attributes.In8UIColumnPositionAttribute(2)]
        [global::SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType=global::SolreTro.Annotations.Attributes.StringCasingType.Uppercase)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public virtual string ItemType
        {
            get
            {
                return this.itemType;
            }

            set
            {
                this.ChangeProperty(ref this.itemType, value);
            }
        }

        /// <summary>
        /// Factory that returns a new instance with SetDefaults applied while IsLoading is true.
        /// </summary>
        public static CitableItemViewModel CreateWithDefaults()
        {
            // The parameterless constructor runs before the flag is set, so any work it does falls
            // outside the loading window.
            var citableItemViewModel = new CitableItemViewModel();
            try
            {
                // The flag is raised before any default is assigned, so it is already in effect
                // for the CiteDate assignment in SetDefaults.
                citableItemViewModel.IsLoading = true;

                citableItemViewModel.SetDefaults();

                // The return value is evaluated before the finally block runs. The caller
                // therefore receives the instance with IsLoading already back to false.
                return citableItemViewModel;
            }
            finally
            {
                // Runs on the normal path and also when SetDefaults throws. In the second case the
                // exception propagates and no instance is returned, but the flag on it is still
                // cleared.
                citableItemViewModel.IsLoading = false;
            }
        }

        /// <summary>
        /// Calls the base defaults first, then gives CiteDate a freshly created default fuzzy date.
        /// Anything the base sets is in place before this class adds its own value.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();

            // Goes through the property setter rather than the field, so it follows the same
            // ChangeProperty path as any later assignment of the date.
            this.CiteDate = global::SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset.CreateWithDefaults();
        }

        /// <summary>
        /// Attaches handlers to the newly assigned value and raises the derived properties that
        /// depend on it. The base runs first for every name. This override acts only on CiteDate,
        /// Description, DocumentBase and ItemDocument and ignores all other names.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                case "CiteDate":
                    // The pattern match skips both a null date and a date that does not implement
                    // INotifyPropertyChanged. In either case no handler is attached, but
                    // DetailDescription is still raised below.
                    if (this.CiteDate is global::System.ComponentModel.INotifyPropertyChanged citeDateNotifyPropertyChanged)
                    {
                        // Registered with an empty property name, and the handler ignores which
                        // property changed, so events from the date object refresh
                        // DetailDescription. RemoveHandler in OnPropertyChanging uses the same
                        // handler and the same empty name; keep the two calls in step.
                        global::SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.AddHandler(citeDateNotifyPropertyChanged,
                                                                                             this.CiteDatePropertyChangedEventHandler,
                            string.Empty);
                    }

                    // The composed text changes with the date, so it is announced even when the
                    // new date is null and nothing was subscribed.
                    this.RaisePropertyChanged("DetailDescription");
                    break;
                case "Description":
                    // Description feeds both DetailDescription and DisplayDescription, matching
                    // the DependentProperty attributes on those two.
                    this.RaisePropertyChanged("DetailDescription");

                    this.RaisePropertyChanged("DisplayDescription");
                    break;
                case "DocumentBase":
                    // Null and non-notifying documents are skipped just as for the date. The four
                    // registrations mirror the four RemoveHandler calls in OnPropertyChanging,
                    // with matching handler and property name pairs.
                    if (this.DocumentBase is global::System.ComponentModel.INotifyPropertyChanged documentBaseNotifyPropertyChanged)
                    {
                        // Each named registration targets one document property.
                        // DocumentSourceType, LastPageItemKeyValue and PageCount each drive one
                        // derived property of this view model.
                        global::SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.AddHandler(documentBaseNotifyPropertyChanged,
                                                                                             this.DocumentBaseDocumentSourceTypePropertyChangedEventHandler,
                                                                                             "DocumentSourceType");
                        global::SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.AddHandler(documentBaseNotifyPropertyChanged,
                                                                                             this.DocumentBaseLastPageItemKeyValuePropertyChangedEventHandler,
                                                                                             "LastPageItemKeyValue");
                        global::SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.AddHandler(documentBaseNotifyPropertyChanged,
                                                                                             this.DocumentBasePageCountPropertyChangedEventHandler,
                                                                                             "PageCount");
                        // This fourth registration uses an empty name. Its handler raises
                        // ItemDocument whenever it runs, in addition to the three named ones.
                        global::SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.AddHandler(documentBaseNotifyPropertyChanged,
                                                                                             this.DocumentBasePropertyChangedEventHandler,
                            string.Empty);
                    }

                    // These four notices cover the properties that read DocumentBase directly.
                    // They fire whether or not the new document could be subscribed to, for
                    // example when it is set to null.
                    this.RaisePropertyChanged("DocumentSourceType");

                    this.RaisePropertyChanged("EndItemKeyValue");

                    // ItemDocument mirrors DocumentBase, so a new document is also a new
                    // ItemDocument.
                    this.RaisePropertyChanged("ItemDocument");

                    this.RaisePropertyChanged("Pages");
                    break;
                // ItemDocument has no setter. This case attaches the FirstPageItemKeyValue handler
                // to whatever ItemDocument returns, which is the current DocumentBase.
                case "ItemDocument":
                    if (this.ItemDocument is global::System.ComponentModel.INotifyPropertyChanged itemDocumentNotifyPropertyChanged)
                    {
                        // The handler raises both CiteDisplay and StartItemKeyValue, the two
                        // properties that read FirstPageItemKeyValue.
                        global::SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.AddHandler(itemDocumentNotifyPropertyChanged,
                                                                                             this.ItemDocumentFirstPageItemKeyValuePropertyChangedEventHandler,
                                                                                             "FirstPageItemKeyValue");
                    }

                    // Announced even when the document is null, since both properties then show
                    // the shared resource fallback.
                    this.RaisePropertyChanged("CiteDisplay");

                    this.RaisePropertyChanged("StartItemKeyValue");
                    break;
            }
        }

        /// <summary>
        /// Detaches the handlers attached in OnPropertyChanged from the value still in place. A
        /// replaced date or document then stops raising notices on this view model.
        /// </summary>
        protected override bool OnPropertyChanging(string propertyName)
        {
            // When the base refuses the change, no handler is removed and true (cancel) is
            // returned. The current value keeps its subscriptions while it stays in place.
            if (!base.OnPropertyChanging(propertyName))
            {
                // Only the three names whose cases subscribe handlers need a case here.
                // Description and ItemType have none.
                switch (propertyName)
                {
                    case "CiteDate":
                        // Reads the outgoing date, still in place at this point. A null or
                        // non-notifying date has nothing to detach.
                        if (this.CiteDate is global::System.ComponentModel.INotifyPropertyChanged citeDateNotifyPropertyChanged)
                        {
                            global::SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.RemoveHandler(citeDateNotifyPropertyChanged,
                                                                                                    this.CiteDatePropertyChangedEventHandler,
                                string.Empty);
                        }
                        break;
                    case "DocumentBase":
                        // Removes all four document handlers using the same handler and name pairs
                        // as when they were added. For example, swapping document A for B detaches
                        // A's four here, before OnPropertyChanged attaches B's four.
                        if (this.DocumentBase is global::System.ComponentModel.INotifyPropertyChanged documentBaseNotifyPropertyChanged)
                        {
                            global::SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.RemoveHandler(documentBaseNotifyPropertyChanged,
                                                                                                    this.DocumentBaseDocumentSourceTypePropertyChangedEventHandler,
                                                                                                    "DocumentSourceType");
                            global::SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.RemoveHandler(documentBaseNotifyPropertyChanged,
                                                                                                    this.DocumentBaseLastPageItemKeyValuePropertyChangedEventHandler,
                                                                                                    "LastPageItemKeyValue");
                            global::SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.RemoveHandler(documentBaseNotifyPropertyChanged,
                                                                                                    this.DocumentBasePageCountPropertyChangedEventHandler,
                                                                                                    "PageCount");
                            global::SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.RemoveHandler(documentBaseNotifyPropertyChanged,
                                                                                                    this.DocumentBasePropertyChangedEventHandler,
                                string.Empty);
                        }
                        break;
                    case "ItemDocument":
                        // Detaches the FirstPageItemKeyValue handler from whatever ItemDocument
                        // currently returns, which is the outgoing DocumentBase.
                        if (this.ItemDocument is global::System.ComponentModel.INotifyPropertyChanged itemDocumentNotifyPropertyChanged)
                        {
                            global::SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.RemoveHandler(itemDocumentNotifyPropertyChanged,
                                                                                                    this.ItemDocumentFirstPageItemKeyValuePropertyChangedEventHandler,
                                                                                                    "FirstPageItemKeyValue");
                        }
                        break;
                }

                // False (go ahead) is returned only after the outgoing value has been detached.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Any event from the attached date re-raises DetailDescription, including events for
        /// unrelated members. The sender and arguments are not read.
        /// </summary>
        private void CiteDatePropertyChangedEventHandler(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged("DetailDescription");
        }

        /// <summary>
        /// Forwards the document's DocumentSourceType notice as this view model's
        /// DocumentSourceType notice.
        /// </summary>
        private void DocumentBaseDocumentSourceTypePropertyChangedEventHandler(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged("DocumentSourceType");
        }

        /// <summary>
        /// Translates the document's LastPageItemKeyValue change into EndItemKeyValue, the property
        /// that reads it.
        /// </summary>
        private void DocumentBaseLastPageItemKeyValuePropertyChangedEventHandler(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged("EndItemKeyValue");
        }

        /// <summary>
        /// Translates the document's PageCount change into Pages, whose getter reads that count.
        /// </summary>
        private void DocumentBasePageCountPropertyChangedEventHandler(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged("Pages");
        }

        /// <summary>
        /// Registered with an empty name and re-announces ItemDocument whenever it runs. It does
        /// not raise CiteDisplay or StartItemKeyValue itself; the named FirstPageItemKeyValue
        /// handler does that.
        /// </summary>
        private void DocumentBasePropertyChangedEventHandler(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged("ItemDocument");
        }

        /// <summary>
        /// A FirstPageItemKeyValue change alters both properties that read it, so both are raised,
        /// CiteDisplay first.
        /// </summary>
        private void ItemDocumentFirstPageItemKeyValuePropertyChangedEventHandler(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged("CiteDisplay");

            this.RaisePropertyChanged("StartItemKeyValue");
        }
    }
}
