/*
 * Holds a section item's Description and its ReportSectionItems collection, and exposes three
 * read-only display values derived from them for UI binding. CreateWithDefaults constructs an
 * instance and calls SetDefaults while IsLoading is set. SetDefaults chains to ViewModelBase and
 * then gives ReportSectionItems an empty ObservableCollection. Description and ReportSectionItems
 * store their values through ChangeProperty with their property names. OnPropertyChanged follows a
 * Description change with notifications for DisplayDescription and ReportDisplayText, which are
 * computed from it. Most members are virtual or override, and SectionItemCitableViewModel
 * overrides several of them, so calls made here can run that subclass's versions.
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
    using SolreTro.Reports.ViewModel.Properties;
    using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
    
    
    /// <summary>
    /// Class <see cref="SectionItemViewModel" />.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    [In8UIClassDescriptionAttribute(ResourceType=typeof(Strings), ResourceName="resource5C940DB1E8FEA8E3E20D37D5D7AB6C0FD64888DDFFE930928C9F139213C812C1")]
    [In8UIPluralNameAttribute(ResourceType=typeof(Strings), ResourceName="resource6791EEFCDC6BC0C08BE0F4677F67C85E7EAB632119B879C4F73C3E98AC0BA06A")]
    [In8UISingularNameAttribute(ResourceType=typeof(Strings), ResourceName="resource5C940DB1E8FEA8E3E20D37D5D7AB6C0FD64888DDFFE930928C9F139213C812C1")]
    public class SectionItemViewModel : ViewModelBase, ISectionItem {
        
        /// <summary>
        /// The backing field for the <see cref="Description"/> property.
        /// </summary>
        private string description;
        


        /// <summary>
        /// The backing field for the <see cref="ReportSectionItems"/> property.
        /// </summary>
        private ICollection<IReportSectionItem> reportSectionItems;

        /// <summary>
        /// Creates a new instance of the <see cref="SectionItemViewModel" /> class with default values.
        /// </summary>
        /// <returns>Returns the new instance of the <see cref="SectionItemViewModel" /> class with default values.</returns>
        public static SectionItemViewModel CreateWithDefaults()
        {
            // Builds exactly this type. SectionItemCitableViewModel declares its own static
            // CreateWithDefaults because this one cannot produce the subclass.
            var item = new SectionItemViewModel();
            // The finally block runs after the return value is taken, so the returned item already
            // has IsLoading back at false. If SetDefaults throws, the flag is still cleared before
            // the exception propagates.
            try
            {
                // Set before SetDefaults so that every default assignment, including those made in
                // ViewModelBase, happens while IsLoading is true.
                item.IsLoading = true;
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
            // ViewModelBase's defaults are applied before this class's own, so the collection
            // below is assigned after them.
            base.SetDefaults();
            // The setter is virtual: on a plain SectionItemViewModel this fills this class's
            // field, but on a SectionItemCitableViewModel the assignment goes to the subclass's
            // own field instead.
            this.ReportSectionItems = new ObservableCollection<IReportSectionItem>();
        }
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            // The base handling for the changed name runs before the dependent names below are
            // raised.
            base.OnPropertyChanged(propertyName);
            
            // DisplayDescription and ReportDisplayText have no setters or fields, so without these
            // calls bindings to them would keep a stale value after Description changes.
            // DetailDescription is left out because it is constant.
            if (propertyName == nameof(Description))
            {
                // Raised in a fixed order: DisplayDescription first, then ReportDisplayText, each
                // by its exact property name.
                RaisePropertyChanged(nameof(DisplayDescription));
                RaisePropertyChanged(nameof(ReportDisplayText));
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="Description"/> property.
        /// </summary>
        [BrowsableAttribute(false)]
        [DisplayAttribute(Description=nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Name=nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), Prompt=nameof(Strings.resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120), ResourceType=typeof(Strings), ShortName=nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA))]
        [In8UIColumnLabelAttribute(ResourceType=typeof(Strings), ResourceName="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
        [In8UIColumnPositionAttribute(2)]
        [In8UIPropertyDescriptionAttribute(ResourceType=typeof(Strings), ResourceName="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
        [In8UIPropertyLabelAttribute(ResourceType=typeof(Strings), ResourceName="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
        [In8UIPropertyWatermarkAttribute(ResourceType=typeof(Strings), ResourceName="resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120")]
        [In8UISequenceAttribute(Sequence=3, SequenceType=UISequenceType.ViewDetail)]
        [In8UICasingAttribute(CasingType=StringCasingType.None)]
        [In8UIVisibleAttribute()]
        public virtual string Description
        {
            // SetDefaults in this class does not assign Description, so it starts as null, and
            // both computed display getters return null until it is set.
            get { return this.description; }
            // nameof(this.Description) evaluates to "Description", the exact string that
            // OnPropertyChanged compares against before raising the dependent notifications.
            set { this.ChangeProperty(ref this.description, value, nameof(this.Description)); }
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
                // A constant empty string, never null, so it never needs a change notification.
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
                // Read fresh on each access. If Description is "Summary", this returns "Summary";
                // while Description is unset, it returns null.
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
        public virtual string ReportDisplayText {
            get {
                // In this class it is identical to DisplayDescription. Being virtual, a subclass
                // can override it, and SectionItemCitableViewModel does so while returning the
                // same Description.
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
        public virtual ICollection<IReportSectionItem> ReportSectionItems
        {
            // A subclass that overrides this property, as SectionItemCitableViewModel does, stores
            // the collection in its own field, so this getter is not what runs for such an
            // instance.
            get { return this.reportSectionItems; }
            // ChangeProperty receives the field by reference plus the property's name. Only
            // replacing the collection object goes through here; adding or removing items on the
            // existing ObservableCollection never calls this setter.
            set { this.ChangeProperty(ref this.reportSectionItems, value, nameof(this.ReportSectionItems)); }
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="ReportSectionItemLinks"/> property.
        /// </summary>
        [SourcePropertyAttribute(nameof(ReportSectionItems))]
        public virtual Links ReportSectionItemLinks
        {
            // An auto-property with no ChangeProperty call, so assigning it raises no change
            // notification from this class. SetDefaults leaves it unassigned.
            get;
            set;
        }
    }
}
