/*
 * Defines the view model for a GPS tracker type: a description, a source object type and a
 * collection of linked GPS trackers, each decorated with attributes that point labels, prompts,
 * ordering, grouping and validation limits at entries in the string resources aliased here. The
 * list settings on the class turn off adding, deleting and updating from a metadata list. Writable
 * properties store through the base class's ChangeProperty, and OnPropertyChanged forwards a
 * Description change under the name DisplayDescription, which is derived from Description.
 * CreateWithDefaults wraps SetDefaults in an IsLoading window, and SetDefaults gives the instance
 * an empty tracker collection.
 */
using GlobalResources = global::SolreTro.Entities.ViewModel.Properties.Strings;
namespace SolreTro.Entities.ViewModel
{
    /// <summary>
    ///     Gebruik om tracking type
    /// </summary>
    [global::SolreTro.Annotations.Attributes.SearchCategoryAttribute(CategoryName = "GPS Tracker")]
    [global::System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [global::SolreTro.Annotations.Attributes.MetadataListSettingsAttribute(CanAdd = false, CanDelete = false, CanUpdate = false)]
    [global::SolreTro.Annotations.Attributes.In8UISingularNameAttribute(ResourceType = typeof(GlobalResources), ResourceName = "resource3D4C1B1D12D5818F5A2D556600BC9A18102C3D87329BEB4646F9CCF4EE053F9E")]
    [global::SolreTro.Annotations.Attributes.In8UIPluralNameAttribute(ResourceType = typeof(GlobalResources), ResourceName = "resource1FC9017C38E317D17423A0C419C02BCCE04D7F49C211FF5409514559F28C9A88")]
    [global::SolreTro.Annotations.Attributes.In8UIClassDescriptionAttribute(ResourceType = typeof(GlobalResources), ResourceName = "resource3D4C1B1D12D5818F5A2D556600BC9A18102C3D87329BEB4646F9CCF4EE053F9E")]
    [global::SolreTro.Annotations.Attributes.In8UIClassCanvasObjectAttribute(ShowOnCanvas = true)]
    public class GpsTrackerTypeViewModel : global::SolreTro.Platform.ViewModel.MetadataItemViewModel, IGpsTrackerType
    {
        /// <summary>
        /// Backing field for Description; it is written only through ChangeProperty in the setter,
        /// never assigned directly elsewhere in this class.
        /// </summary>
        private string description;

        /// <summary>
        /// Backing field for SourceObjectType, written only through ChangeProperty in its setter.
        /// </summary>
        private string sourceObjectType;

        /// <summary>
        /// Backing field for GpsTrackers; it holds the field default until SetDefaults or the
        /// setter assigns a collection.
        /// </summary>
        private global::System.Collections.Generic.ICollection<IGpsTracker> gpsTrackers;

        /// <summary>
        /// Description
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Display(Name = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Prompt = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", Description = "resource3FE23F939CBA2D33E40DEE0E5D04CC8C553D364321EEC1DEDECCA25A39677639", ResourceType = typeof(GlobalResources), GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceType = typeof(GlobalResources), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceType = typeof(GlobalResources), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceType = typeof(GlobalResources), ResourceName = "resource3FE23F939CBA2D33E40DEE0E5D04CC8C553D364321EEC1DEDECCA25A39677639")]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceType = typeof(GlobalResources), ResourceName = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120")]
        [global::System.ComponentModel.MergableProperty(true)]
        [global::System.ComponentModel.Browsable(false)]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
        [global::SolreTro.Annotations.Attributes.In8UISequenceAttribute(Sequence = 1, SequenceType = global::SolreTro.Annotations.Attributes.UISequenceType.Default)]
        [global::SolreTro.Annotations.Attributes.In8UIColumnPosition(1)]
        [global::System.ComponentModel.DataAnnotations.StringLength(250)]
        [global::SolreTro.Annotations.Attributes.In8UIStringLengthValidation(250)]
        [global::System.ComponentModel.DataAnnotations.Required]
        [global::SolreTro.Annotations.Attributes.In8UIRequiredAttribute]
        [global::SolreTro.Annotations.Attributes.SpellCheckAttribute]
        [global::SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType = global::SolreTro.Annotations.Attributes.StringCasingType.Default)]
        public override string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                // The literal "Description" passed here is the same string OnPropertyChanged
                // compares against to raise DisplayDescription, so renaming one without the other
                // breaks that relay. The required rule and the 250-character limit come only from
                // the attributes above; this setter does no checking of its own.
                this.ChangeProperty(ref this.description, value, "Description");
            }
        }

        /// <summary>
        /// Source object type
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Display(Name = "resource149F598E7EDB5433F886C75BB1BF9E22C7129D29754A8BDC6223EEE95384047C", ShortName = "resource149F598E7EDB5433F886C75BB1BF9E22C7129D29754A8BDC6223EEE95384047C", Prompt = "resource0D67CE4ACCFC5899D8A5DB2BD20C6A2B0DC78A4C16E37828BE34396B23EA91A3", Description = "resourceB81AA1018D9BD12B855A10FCAF064E48E42EFB144B0D6C0C7C06B3A09EA34600", ResourceType = typeof(GlobalResources), GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceType = typeof(GlobalResources), ResourceName = "resource149F598E7EDB5433F886C75BB1BF9E22C7129D29754A8BDC6223EEE95384047C")]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceType = typeof(GlobalResources), ResourceName = "resource149F598E7EDB5433F886C75BB1BF9E22C7129D29754A8BDC6223EEE95384047C")]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceType = typeof(GlobalResources), ResourceName = "resourceB81AA1018D9BD12B855A10FCAF064E48E42EFB144B0D6C0C7C06B3A09EA34600")]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceType = typeof(GlobalResources), ResourceName = "resource0D67CE4ACCFC5899D8A5DB2BD20C6A2B0DC78A4C16E37828BE34396B23EA91A3")]
        [global::System.ComponentModel.Browsable(false)]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
        [global::SolreTro.Annotations.Attributes.In8UISequenceAttribute(Sequence = 1, SequenceType = global::SolreTro.Annotations.Attributes.UISequenceType.Default)]
        [global::SolreTro.Annotations.Attributes.In8UIColumnPosition(1)]
        [global::System.ComponentModel.DataAnnotations.StringLength(250)]
        [global::SolreTro.Annotations.Attributes.In8UIStringLengthValidation(250)]
        [global::System.ComponentModel.DataAnnotations.Required]
        [global::SolreTro.Annotations.Attributes.In8UIRequiredAttribute]
        [global::SolreTro.Annotations.Attributes.SpellCheckAttribute]
        [global::SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType = global::SolreTro.Annotations.Attributes.StringCasingType.Default)]
        public virtual string SourceObjectType
        {
            get
            {
                return this.sourceObjectType;
            }
            set
            {
                // Like Description, this value is marked required and limited to 250 characters by
                // attributes, and the setter itself only hands the value to ChangeProperty under
                // the name "SourceObjectType".
                this.ChangeProperty(ref this.sourceObjectType, value, "SourceObjectType");
            }
        }

        /// <summary>
        /// Display description
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", Description = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ResourceType = typeof(GlobalResources), GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceType = typeof(GlobalResources), ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468")]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceType = typeof(GlobalResources), ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468")]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceType = typeof(GlobalResources), ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E")]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceType = typeof(GlobalResources), ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0")]
        [global::System.ComponentModel.MergableProperty(true)]
        [global::System.ComponentModel.Browsable(false)]
        [global::SolreTro.Annotations.Attributes.DependentPropertyAttribute("Description")]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
        [global::SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType = global::SolreTro.Annotations.Attributes.StringCasingType.Default)]
        [global::System.ComponentModel.ReadOnly(true)]
        public override string DisplayDescription
        {
            get
            {
                // Returns Description unchanged, including null when Description is unset; there
                // is no setter, so the only way to change this value is to set Description.
                return this.Description;
            }
        }

        /// <summary>
        /// Detail description
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Display(Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", Description = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ResourceType = typeof(GlobalResources), GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceType = typeof(GlobalResources), ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF")]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceType = typeof(GlobalResources), ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF")]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceType = typeof(GlobalResources), ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132")]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceType = typeof(GlobalResources), ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27")]
        [global::System.ComponentModel.MergableProperty(true)]
        [global::System.ComponentModel.Browsable(false)]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
        [global::SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType = global::SolreTro.Annotations.Attributes.StringCasingType.Default)]
        [global::System.ComponentModel.ReadOnly(true)]
        public override string DetailDescription
        {
            get
            {
                // Always returns an empty string, never null, whatever the other properties hold.
                return System.String.Empty;
            }
        }

        /// <summary>
        /// GPS trackers
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Display(Name = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27", ShortName = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27", Prompt = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27", Description = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27", ResourceType = typeof(GlobalResources), GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceType = typeof(GlobalResources), ResourceName = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27")]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceType = typeof(GlobalResources), ResourceName = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27")]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceType = typeof(GlobalResources), ResourceName = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27")]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceType = typeof(GlobalResources), ResourceName = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27")]
        [global::System.ComponentModel.Browsable(false)]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
        [global::SolreTro.Annotations.Attributes.LinkProperty("GpsTrackerLinks")]
        [global::SolreTro.Annotations.Attributes.Association("GpsTracker", null, null)]
        public virtual global::System.Collections.Generic.ICollection<IGpsTracker> GpsTrackers
        {
            get
            {
                return this.gpsTrackers;
            }
            set
            {
                // Replacing the whole collection goes through ChangeProperty, but adding or
                // removing items on an existing collection does not pass through this setter at
                // all.
                this.ChangeProperty(ref this.gpsTrackers, value, "GpsTrackers");
            }
        }

        /// <summary>
        /// SourceProperty names GpsTrackers, and GpsTrackers in turn carries LinkProperty naming
        /// this property, so the two are declared as a pair; renaming either requires updating both
        /// attribute strings.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.SourceProperty("GpsTrackers")]
        public virtual global::SolreTro.DataTypes.Links GpsTrackerLinks
        {
            // A plain auto-property with no backing field of its own.
            get;
            // Unlike the other setters, assigning here does not call ChangeProperty, so this class
            // raises no property change for it.
            set;
        }

        /// <summary>
        /// Builds a new instance with defaults applied and returns it.
        /// </summary>
        public static GpsTrackerTypeViewModel CreateWithDefaults()
        {
            var gpsTrackerType = new GpsTrackerTypeViewModel();

            // The try/finally guarantees IsLoading is reset even if SetDefaults throws, in which
            // case the exception propagates and no instance is returned.
            try
            {
                // IsLoading is raised before any defaults are written, so every property
                // assignment made inside SetDefaults happens while it is true.
                gpsTrackerType.IsLoading = true;

                gpsTrackerType.SetDefaults();
            
                // The return value is captured before the finally block runs, so the caller
                // receives the same instance with IsLoading already back to false.
                return gpsTrackerType;
            }
            finally
            {
                // Runs on both the success and failure paths; on success the object handed back
                // has IsLoading false.
                gpsTrackerType.IsLoading = false;
            }
        }

        /// <summary>
        /// Applies default values: base defaults first, then a fresh tracker collection for this
        /// instance.
        /// </summary>
        public override void SetDefaults()
        {
            // Calling the base first lets this class's defaults be applied after whatever the base
            // class sets up.
            base.SetDefaults();
        
            // A new ObservableCollection is created per call, so separate instances never share
            // one list, and calling SetDefaults again discards any trackers already in the
            // collection. ObservableCollection raises collection-change notifications when items
            // are added or removed.
            this.GpsTrackers = new global::System.Collections.ObjectModel.ObservableCollection<IGpsTracker>();
        }

        /// <summary>
        /// Adds one dependent notification on top of the base behaviour, matching the
        /// DependentPropertyAttribute on DisplayDescription.
        /// </summary>
        protected override void OnPropertyChanged(global::System.String propertyName)
        {
            // The base notification runs first, so listeners see the change to the property itself
            // before any derived property.
            base.OnPropertyChanged(propertyName);
        
            // The comparison is an exact, case-sensitive string match. For example, a change
            // reported as "Description" yields two notifications, Description and then
            // DisplayDescription, while "SourceObjectType" or "GpsTrackers" yields only the base
            // one.
            if (propertyName == "Description")
            {
                this.RaisePropertyChanged("DisplayDescription");
            }
        }
    }
}
