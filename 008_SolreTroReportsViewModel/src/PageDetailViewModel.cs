/*
 * Holds one page-detail record as a bindable view model: a page number, a global page number, a
 * key description text and a reference to an export object. Each settable property except
 * ExportLink stores into a private backing field through the base class's ChangeProperty, passing
 * its own name as a string literal. Display text comes only from KeyDescription:
 * DisplayDescription reads it, and OnPropertyChanged re-raises a DisplayDescription change
 * whenever a KeyDescription change passes through it. The Export reference is paired with a
 * separate ExportLink value by attributes that name each other. CreateWithDefaults builds an
 * instance and runs SetDefaults while IsLoading is raised.
 */
namespace SolreTro.Reports.ViewModel
{
    /// <summary>
    /// The class and its properties take their UI names, descriptions and labels from resource keys
    /// in the Strings resource type, so renaming or removing a key there breaks display text for
    /// the matching member, not the stored data.
    /// </summary>
    [SolreTro.Annotations.Attributes.In8UIClassDescriptionAttribute(ResourceName = "resource8129186C069841F168EE7216C7F01E15BD62E3B91F4B473EE62D886360B0CE40", ResourceType = typeof(SolreTro.Reports.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UISingularNameAttribute(ResourceName = "resource8129186C069841F168EE7216C7F01E15BD62E3B91F4B473EE62D886360B0CE40", ResourceType = typeof(SolreTro.Reports.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPluralNameAttribute(ResourceName = "resourceBE61AB9C0C575D7AD1A4045CBFDAA4AF48B1E65E1E62CEC460478DFC7C2D89E6", ResourceType = typeof(SolreTro.Reports.ViewModel.Properties.Strings))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class PageDetailViewModel : SolreTro.DataTypes.ViewModel.ViewModelBase, SolreTro.Reports.IPageDetail, SolreTro.DataTypes.IKeyedObjectBase
    {
        /// <summary>
        /// Backing field for Number; starts at 0 and nothing in this class checks its range.
        /// </summary>
        private int number;

        /// <summary>
        /// Backing field for KeyDescription; starts as null and SetDefaults does not assign it, so
        /// DisplayDescription can return null until a caller sets a value.
        /// </summary>
        private string keyDescription;

        /// <summary>
        /// Backing field for GlobalPageNumber; starts at 0 like Number and is never derived from it
        /// in this class.
        /// </summary>
        private int globalPageNumber;

        /// <summary>
        /// Backing field for Export; starts as null and is written only through the Export setter.
        /// </summary>
        private SolreTro.Reports.IExport export;

        /// <summary>
        /// DetailDescription is read-only and hidden from property browsers, and its getter returns
        /// an empty string for every instance regardless of the other fields.
        /// </summary>
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", ResourceType = typeof(SolreTro.Reports.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", ResourceType = typeof(SolreTro.Reports.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", ResourceType = typeof(SolreTro.Reports.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", ResourceType = typeof(SolreTro.Reports.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", ShortName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", Description = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", Prompt = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Reports.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType = SolreTro.Annotations.Attributes.StringCasingType.Default)]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        public override string DetailDescription
        {
            get
            {
                return string.Empty;
            }
        }
        
        /// <summary>
        /// DisplayDescription has no field of its own: it forwards KeyDescription, and the
        /// DependentProperty attribute together with OnPropertyChanged below ties its change notice
        /// to that source property.
        /// </summary>
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(SolreTro.Reports.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(SolreTro.Reports.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(SolreTro.Reports.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(SolreTro.Reports.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ShortName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", Description = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", Prompt = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Reports.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.DependentPropertyAttribute("KeyDescription")]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType = SolreTro.Annotations.Attributes.StringCasingType.Default)]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        public override string DisplayDescription
        {
            get
            {
                // Returns whatever KeyDescription holds, including null or an empty string, with
                // no fallback text.
                return KeyDescription;
            }
        }
        
        /// <summary>
        /// Number is a plain integer property with no validation; any int, including zero or
        /// negative values, is stored as given.
        /// </summary>
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceBD82CF16699BE29EC05CBB763199C12F0DCED428DDE8381DBDD31C1D5DD0E8D4", ResourceType = typeof(SolreTro.Reports.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceBD82CF16699BE29EC05CBB763199C12F0DCED428DDE8381DBDD31C1D5DD0E8D4", ResourceType = typeof(SolreTro.Reports.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceBD82CF16699BE29EC05CBB763199C12F0DCED428DDE8381DBDD31C1D5DD0E8D4", ResourceType = typeof(SolreTro.Reports.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resourceBD82CF16699BE29EC05CBB763199C12F0DCED428DDE8381DBDD31C1D5DD0E8D4", ResourceType = typeof(SolreTro.Reports.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "resourceBD82CF16699BE29EC05CBB763199C12F0DCED428DDE8381DBDD31C1D5DD0E8D4", ShortName = "resourceBD82CF16699BE29EC05CBB763199C12F0DCED428DDE8381DBDD31C1D5DD0E8D4", Description = "resourceBD82CF16699BE29EC05CBB763199C12F0DCED428DDE8381DBDD31C1D5DD0E8D4", Prompt = "resourceBD82CF16699BE29EC05CBB763199C12F0DCED428DDE8381DBDD31C1D5DD0E8D4", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Reports.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public virtual int Number
        {
            get
            {
                return this.number;
            }
            set
            {
                // The string passed here must stay equal to the property name, because any
                // listener matching on property names sees this literal, not the member itself.
                this.ChangeProperty<int>(ref this.number, value, "Number");
            }
        }
        
        /// <summary>
        /// KeyDescription is the single text source behind DisplayDescription, so changing how it
        /// is set or named affects both properties.
        /// </summary>
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource9C563EC006C26E7D8736B7622BC117DD8C34BA1802C382C06D7207A5ED0D0CB8", ResourceType = typeof(SolreTro.Reports.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource9C563EC006C26E7D8736B7622BC117DD8C34BA1802C382C06D7207A5ED0D0CB8", ResourceType = typeof(SolreTro.Reports.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource9C563EC006C26E7D8736B7622BC117DD8C34BA1802C382C06D7207A5ED0D0CB8", ResourceType = typeof(SolreTro.Reports.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource9C563EC006C26E7D8736B7622BC117DD8C34BA1802C382C06D7207A5ED0D0CB8", ResourceType = typeof(SolreTro.Reports.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "resource9C563EC006C26E7D8736B7622BC117DD8C34BA1802C382C06D7207A5ED0D0CB8", ShortName = "resource9C563EC006C26E7D8736B7622BC117DD8C34BA1802C382C06D7207A5ED0D0CB8", Description = "resource9C563EC006C26E7D8736B7622BC117DD8C34BA1802C382C06D7207A5ED0D0CB8", Prompt = "resource9C563EC006C26E7D8736B7622BC117DD8C34BA1802C382C06D7207A5ED0D0CB8", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Reports.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType = SolreTro.Annotations.Attributes.StringCasingType.Default)]
        public virtual string KeyDescription
        {
            get
            {
                return this.keyDescription;
            }
            set
            {
                // The literal "KeyDescription" is also compared in OnPropertyChanged; if the two
                // ever differ, DisplayDescription stops being re-announced when this value
                // changes.
                this.ChangeProperty<string>(ref this.keyDescription, value, "KeyDescription");
            }
        }
        
        /// <summary>
        /// GlobalPageNumber is stored independently of Number; setting one never updates the other,
        /// so a caller that needs both must set both.
        /// </summary>
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource4DBCF03B184137DFAFF8FC6478CB82AAC42A4B491BAD81E08489313C462BC699", ResourceType = typeof(SolreTro.Reports.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource4DBCF03B184137DFAFF8FC6478CB82AAC42A4B491BAD81E08489313C462BC699", ResourceType = typeof(SolreTro.Reports.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource4DBCF03B184137DFAFF8FC6478CB82AAC42A4B491BAD81E08489313C462BC699", ResourceType = typeof(SolreTro.Reports.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource4DBCF03B184137DFAFF8FC6478CB82AAC42A4B491BAD81E08489313C462BC699", ResourceType = typeof(SolreTro.Reports.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "resource4DBCF03B184137DFAFF8FC6478CB82AAC42A4B491BAD81E08489313C462BC699", ShortName = "resource4DBCF03B184137DFAFF8FC6478CB82AAC42A4B491BAD81E08489313C462BC699", Description = "resource4DBCF03B184137DFAFF8FC6478CB82AAC42A4B491BAD81E08489313C462BC699", Prompt = "resource4DBCF03B184137DFAFF8FC6478CB82AAC42A4B491BAD81E08489313C462BC699", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Reports.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public virtual int GlobalPageNumber
        {
            get
            {
                return this.globalPageNumber;
            }
            set
            {
                this.ChangeProperty<int>(ref this.globalPageNumber, value, "GlobalPageNumber");
            }
        }
        
        /// <summary>
        /// The Association attribute marks Export as the foreign-key side of the PageDetail
        /// association, and LinkProperty names ExportLink as its companion value.
        /// </summary>
        [SolreTro.Annotations.Attributes.AssociationAttribute("PageDetail", null, null, IsForeignKey=true)]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989", ResourceType = typeof(SolreTro.Reports.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989", ResourceType = typeof(SolreTro.Reports.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989", ResourceType = typeof(SolreTro.Reports.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989", ResourceType = typeof(SolreTro.Reports.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989", ShortName = "resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989", Description = "resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989", Prompt = "resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Reports.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [SolreTro.Annotations.Attributes.LinkPropertyAttribute("ExportLink")]
        public virtual SolreTro.Reports.IExport Export
        {
            get
            {
                return this.export;
            }
            set
            {
                // Only the object reference is stored here; the setter does not touch ExportLink,
                // so the two can hold values that do not match until a caller sets both.
                this.ChangeProperty<SolreTro.Reports.IExport>(ref this.export, value, "Export");
            }
        }
        
        /// <summary>
        /// ExportLink points back to Export through SourceProperty, and it is an auto-property, so
        /// assigning it skips ChangeProperty and sends no property-name notice from this class.
        /// </summary>
        [SolreTro.Annotations.Attributes.SourcePropertyAttribute("Export")]
        public virtual SolreTro.DataTypes.Link ExportLink
        {
            get;
            set;
        }
        
        /// <summary>
        /// Factory that returns a new instance after SetDefaults has run with IsLoading set to
        /// true, so whatever the base gates on that flag applies only while defaults are applied.
        /// </summary>
        public static PageDetailViewModel CreateWithDefaults()
        {
            PageDetailViewModel item = new PageDetailViewModel();
            // The try/finally guarantees IsLoading is reset even if SetDefaults throws; in that
            // case the exception propagates and no instance is returned.
            try
            {
                item.IsLoading = true;
                item.SetDefaults();
                // The return value is captured before the finally block runs, so the caller
                // receives the instance with IsLoading already back to false.
                return item;
            }
            finally
            {
                item.IsLoading = false;
            }
        }
        
        /// <summary>
        /// Adds no defaults of its own; all default values come from the base implementation, so
        /// the backing fields keep their zero or null starting values unless the base sets them.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
        }
        
        /// <summary>
        /// Every property-change notice passes through the base first, and then a KeyDescription
        /// change produces a second notice for DisplayDescription.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // The match is an exact, case-sensitive string comparison; for example a change
            // reported as "KeyDescription" triggers the extra notice, while one reported as
            // "keydescription" does not.
            if ((propertyName == "KeyDescription"))
            {
                // Needed because DisplayDescription has no setter of its own; without this call,
                // bound views would keep showing the old KeyDescription text after it changed.
                this.RaisePropertyChanged("DisplayDescription");
            }
        }
    }
}
