/*
 * Extends the section-item view model with a second collection, CitableItems, alongside the
 * inherited display properties that are derived from Description. It also overrides
 * ReportSectionItems, so that property keeps its collection in this class's own field.
 * CreateWithDefaults builds an instance and runs SetDefaults while IsLoading is true. SetDefaults
 * chains to the base version and then gives both collections fresh, empty ObservableCollection
 * instances. The collection setters pass their backing field and property name to ChangeProperty,
 * while the two Links properties are plain auto-properties paired with their collections through
 * the LinkProperty and SourceProperty attributes. OnPropertyChanged raises notifications for the
 * two Description-based getters whenever Description changes.
 */
namespace SolreTro.Reports.ViewModel {
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.ViewModel;
    using System.Collections.ObjectModel;
    using SolreTro.Reports;
    using SolreTro.Documents;
    using SolreTro.Reports.ViewModel.Properties;
    using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
    
    
    /// <summary>
    /// Class <see cref="SectionItemCitableViewModel" />.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    [In8UIClassDescriptionAttribute(ResourceType=typeof(Strings), ResourceName="resource416EED18F25EDD8456308D3D3AF3D4110ECB0CD507E9CF0AB09075D84CAF316E")]
    [In8UIPluralNameAttribute(ResourceType=typeof(Strings), ResourceName="resource9809537DA93F55B1AF323673C5B91CFD5914751A63B8819F2BA1647ABEF662C5")]
    [In8UISingularNameAttribute(ResourceType=typeof(Strings), ResourceName="resource416EED18F25EDD8456308D3D3AF3D4110ECB0CD507E9CF0AB09075D84CAF316E")]
    public class SectionItemCitableViewModel : SectionItemViewModel, ISectionItemCitable {
        
        /// <summary>
        /// The backing field for the <see cref="ReportSectionItems"/> property.
        /// </summary>
        private ICollection<IReportSectionItem> reportSectionItems;
        


        /// <summary>
        /// The backing field for the <see cref="CitableItems"/> property.
        /// </summary>
        private ICollection<ICitableItem> citableItems;

        /// <summary>
        /// Creates a new instance of the <see cref="SectionItemCitableViewModel" /> class with default values.
        /// </summary>
        /// <returns>Returns the new instance of the <see cref="SectionItemCitableViewModel" /> class with default values.</returns>
        public static SectionItemCitableViewModel CreateWithDefaults()
        {
            // A static method is not dispatched virtually, so this separate factory is what
            // produces an instance of this type rather than the SectionItemViewModel that the base
            // class's CreateWithDefaults builds.
            var item = new SectionItemCitableViewModel();
            // The finally block runs after the return value has been taken, so the caller receives
            // the item with IsLoading already reset to false; if SetDefaults throws, the flag is
            // still reset before the exception leaves this method.
            try
            {
                // The flag is raised before any default is assigned, so every property set made
                // inside SetDefaults, including those made by the base chain, happens while
                // IsLoading is true.
                item.IsLoading = true;
                // SetDefaults is virtual, so on this instance it runs the override below, which in
                // turn runs SectionItemViewModel's version first.
                item.SetDefaults();
                return item;
            }
            finally
            {
                item.IsLoading = false;
            }
        }
        /// <summary>
        /// Sets default values for this class.
        /// </summary>
        public override void SetDefaults()
        {
            // The base SetDefaults assigns ReportSectionItems through the virtual setter, which
            // dispatches to the override in this class, so the collection it creates lands in this
            // class's reportSectionItems field and is replaced by the next line.
            base.SetDefaults();
            // This writes only the field declared in this class; the private reportSectionItems
            // field declared in SectionItemViewModel is not written by this path.
            this.ReportSectionItems = new ObservableCollection<IReportSectionItem>();
            // CitableItems starts as an empty collection rather than null, so code that reads it
            // right after CreateWithDefaults can add items without a null check.
            this.CitableItems = new ObservableCollection<ICitableItem>();
        }
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            // The base handler runs before the Description check below, so whatever
            // SectionItemViewModel does for a changed name happens first.
            base.OnPropertyChanged(propertyName);
            
            // DisplayDescription and ReportDisplayText have no backing fields and are computed
            // from Description, so a change to Description is the only event that changes them.
            // The comparison is an exact string match against "Description", the name the
            // Description setter passes to ChangeProperty.
            if (propertyName == nameof(Description))
            {
                // Without these calls, bindings to the two computed getters would keep showing the
                // old text after Description is edited.
                RaisePropertyChanged(nameof(DisplayDescription));
                RaisePropertyChanged(nameof(ReportDisplayText));
            }
        }
        
        /// <summary>
        /// Gets the <see cref="ISectionItem.DetailDescription"/> value.
        /// </summary>
        [BrowsableAttribute(false)]
        [DisplayAttribute(Description=nameof(Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Name=nameof(Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), Prompt=nameof(Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), ResourceType=typeof(Strings), ShortName=nameof(Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30))]
        [In8UIColumnLabelAttribute(ResourceType=typeof(Strings), ResourceName="resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30")]
        [In8UIPropertyDescriptionAttribute(ResourceType=typeof(Strings), ResourceName="resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30")]
        [In8UIPropertyLabelAttribute(ResourceType=typeof(Strings), ResourceName="resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30")]
        [In8UIPropertyWatermarkAttribute(ResourceType=typeof(Strings), ResourceName="resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30")]
        [In8UICasingAttribute(CasingType=StringCasingType.None)]
        [In8UIVisibleAttribute()]
        [ReadOnlyAttribute(true)]
        public override string DetailDescription {
            get {
                // Always the empty string, never null, whatever Description holds; because it
                // never changes, OnPropertyChanged raises nothing for it.
                return string.Empty;
            }
        }
        
        /// <summary>
        /// Gets the <see cref="ISectionItem.DisplayDescription"/> value.
        /// </summary>
        [BrowsableAttribute(false)]
        [DependentPropertyAttribute("Description")]
        [DisplayAttribute(Description=nameof(Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Name=nameof(Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), Prompt=nameof(Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), ResourceType=typeof(Strings), ShortName=nameof(Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926))]
        [In8UIColumnLabelAttribute(ResourceType=typeof(Strings), ResourceName="resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926")]
        [In8UIPropertyDescriptionAttribute(ResourceType=typeof(Strings), ResourceName="resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926")]
        [In8UIPropertyLabelAttribute(ResourceType=typeof(Strings), ResourceName="resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926")]
        [In8UIPropertyWatermarkAttribute(ResourceType=typeof(Strings), ResourceName="resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926")]
        [In8UICasingAttribute(CasingType=StringCasingType.None)]
        [In8UIVisibleAttribute()]
        [ReadOnlyAttribute(true)]
        public override string DisplayDescription {
            get {
                // Nothing is cached: each read returns the current Description. SetDefaults in
                // this class and in SectionItemViewModel does not assign Description, so this
                // stays null until something sets it.
                return this.Description;
            }
        }
        
        /// <summary>
        /// Gets the <see cref="ISectionItem.ReportDisplayText"/> value.
        /// </summary>
        [BrowsableAttribute(false)]
        [DependentPropertyAttribute("Description")]
        [DisplayAttribute(Description=nameof(Strings.resourceCE31550EF6E7FE9553AFAD5A986FD0E74AF5B671AA4A8A69429C30F08D66DD45), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Name=nameof(Strings.resourceCE31550EF6E7FE9553AFAD5A986FD0E74AF5B671AA4A8A69429C30F08D66DD45), Prompt=nameof(Strings.resourceCE31550EF6E7FE9553AFAD5A986FD0E74AF5B671AA4A8A69429C30F08D66DD45), ResourceType=typeof(Strings), ShortName=nameof(Strings.resourceCE31550EF6E7FE9553AFAD5A986FD0E74AF5B671AA4A8A69429C30F08D66DD45))]
        [In8UIColumnLabelAttribute(ResourceType=typeof(Strings), ResourceName="resourceCE31550EF6E7FE9553AFAD5A986FD0E74AF5B671AA4A8A69429C30F08D66DD45")]
        [In8UIPropertyDescriptionAttribute(ResourceType=typeof(Strings), ResourceName="resourceCE31550EF6E7FE9553AFAD5A986FD0E74AF5B671AA4A8A69429C30F08D66DD45")]
        [In8UIPropertyLabelAttribute(ResourceType=typeof(Strings), ResourceName="resourceCE31550EF6E7FE9553AFAD5A986FD0E74AF5B671AA4A8A69429C30F08D66DD45")]
        [In8UIPropertyWatermarkAttribute(ResourceType=typeof(Strings), ResourceName="resourceCE31550EF6E7FE9553AFAD5A986FD0E74AF5B671AA4A8A69429C30F08D66DD45")]
        [In8UICasingAttribute(CasingType=StringCasingType.None)]
        [In8UIVisibleAttribute()]
        [ReadOnlyAttribute(true)]
        public override string ReportDisplayText {
            get {
                // Returns the same value as DisplayDescription; for example, once Description is
                // set to "Intro", both getters return "Intro".
                return this.Description;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="ReportSectionItems"/> property.
        /// </summary>
        [AssociationAttribute("ReportSectionItem", null, null)]
        [BrowsableAttribute(false)]
        [DisplayAttribute(Description=nameof(Strings.resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Name=nameof(Strings.resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230), Prompt=nameof(Strings.resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230), ResourceType=typeof(Strings), ShortName=nameof(Strings.resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230))]
        [In8UIColumnLabelAttribute(ResourceType=typeof(Strings), ResourceName="resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230")]
        [In8UIPropertyDescriptionAttribute(ResourceType=typeof(Strings), ResourceName="resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230")]
        [In8UIPropertyLabelAttribute(ResourceType=typeof(Strings), ResourceName="resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230")]
        [In8UIPropertyWatermarkAttribute(ResourceType=typeof(Strings), ResourceName="resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230")]
        [In8UIVisibleAttribute()]
        [LinkPropertyAttribute(nameof(ReportSectionItemLinks))]
        public override ICollection<IReportSectionItem> ReportSectionItems
        {
            // Because the property is overridden, reads and writes on this instance use this
            // class's field, never the one declared in SectionItemViewModel.
            get { return this.reportSectionItems; }
            // The field is passed by reference so that ChangeProperty stores the new value itself,
            // along with the property's name. Only replacing the whole collection goes through
            // here; adding or removing items does not call this setter.
            set { this.ChangeProperty(ref this.reportSectionItems, value, nameof(this.ReportSectionItems)); }
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="ReportSectionItemLinks"/> property.
        /// </summary>
        [SourcePropertyAttribute(nameof(ReportSectionItems))]
        public override Links ReportSectionItemLinks
        {
            // An auto-property with no ChangeProperty call, unlike ReportSectionItems, so
            // assigning a new Links value raises nothing from this class.
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="CitableItems"/> property.
        /// </summary>
        [AssociationAttribute("CitableItem", null, null)]
        [BrowsableAttribute(false)]
        [DisplayAttribute(Description=nameof(Strings.resource4A1AD903E6ECF4DE5651034FEC8C4C25688C13D878BBAF60AA1CC0C56FF3FFFA), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Name=nameof(Strings.resource4A1AD903E6ECF4DE5651034FEC8C4C25688C13D878BBAF60AA1CC0C56FF3FFFA), Prompt=nameof(Strings.resource4A1AD903E6ECF4DE5651034FEC8C4C25688C13D878BBAF60AA1CC0C56FF3FFFA), ResourceType=typeof(Strings), ShortName=nameof(Strings.resource4A1AD903E6ECF4DE5651034FEC8C4C25688C13D878BBAF60AA1CC0C56FF3FFFA))]
        [In8UIColumnLabelAttribute(ResourceType=typeof(Strings), ResourceName="resource4A1AD903E6ECF4DE5651034FEC8C4C25688C13D878BBAF60AA1CC0C56FF3FFFA")]
        [In8UIPropertyDescriptionAttribute(ResourceType=typeof(Strings), ResourceName="resource4A1AD903E6ECF4DE5651034FEC8C4C25688C13D878BBAF60AA1CC0C56FF3FFFA")]
        [In8UIPropertyLabelAttribute(ResourceType=typeof(Strings), ResourceName="resource4A1AD903E6ECF4DE5651034FEC8C4C25688C13D878BBAF60AA1CC0C56FF3FFFA")]
        [In8UIPropertyWatermarkAttribute(ResourceType=typeof(Strings), ResourceName="resource4A1AD903E6ECF4DE5651034FEC8C4C25688C13D878BBAF60AA1CC0C56FF3FFFA")]
        [In8UIVisibleAttribute()]
        [LinkPropertyAttribute(nameof(CitableItemLinks))]
        public virtual ICollection<ICitableItem> CitableItems
        {
            // Declared for the first time here and virtual, so a subclass can override it and keep
            // its own storage, the way this class does for ReportSectionItems.
            get { return this.citableItems; }
            // The same pattern as ReportSectionItems: the field by reference plus the name
            // "CitableItems" go to ChangeProperty.
            set { this.ChangeProperty(ref this.citableItems, value, nameof(this.CitableItems)); }
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="CitableItemLinks"/> property.
        /// </summary>
        [SourcePropertyAttribute(nameof(CitableItems))]
        public virtual Links CitableItemLinks
        {
            // Paired with CitableItems through SourceProperty here and LinkProperty on the
            // collection. SetDefaults in this class does not assign it.
            get;
            set;
        }
    }
}
