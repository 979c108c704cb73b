namespace SolreTro.Platform.ViewModel
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.ViewModel;
    using SolreTro.Platform.ViewModel.Properties;
    
    
    [In8UIPluralName(ResourceName = "resource8D1F7E465E967560376F488A3B66A58A30B2D71BAC92A055E8647E54277866AA", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
    [In8UISingularName(ResourceName = "resource37157DE1F268CACD21A1BF5C49CAF1BA39EE74A7C9C78CD915B50AF0ABEFC867", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
    [In8UIClassDescription(ResourceName = "resource37157DE1F268CACD21A1BF5C49CAF1BA39EE74A7C9C78CD915B50AF0ABEFC867", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class ImportFileContainerColumnViewModel : ViewModelBase, IImportFileContainerColumn, IKeyedObjectBase
    {
        private string englishColumnName;
        
        private string fullyQualifiedTypeFormatter;
        
        private string mappedLocation;
        
        private string propertyName;
        
        private System.Collections.Generic.ICollection<IImportFileContainer> importFileContainers;
        
        /// <summary>
        /// Gets the detail description of the object.
        /// </summary>
        /// <value>
        /// The mapped location of the column.
        /// </value>
        [In8UIPropertyLabel(ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Display(Name = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", ShortName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", Description = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", Prompt = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [DependentProperty("MappedLocation")]
        [In8UIVisible]
        [Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.PropertyCase)]
        [ReadOnly(true)]
        public override string DetailDescription
        {
            get
            {
                return this.MappedLocation;
            }
        }
        
        /// <summary>
        /// Gets the display value of the object.
        /// </summary>
        /// <value>
        /// The property name of the column.
        /// </value>
        [In8UIPropertyLabel(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Display(Name = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ShortName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", Description = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", Prompt = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [DependentProperty("PropertyName")]
        [In8UIVisible]
        [Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.PropertyCase)]
        [ReadOnly(true)]
        public override string DisplayDescription
        {
            get
            {
                return this.PropertyName;
            }
        }
        
        /// <summary>
        /// Gets or sets the view mapped value of the English Column Name attribute.
        /// </summary>
        /// <value>Mapping code = <c>EnglishColumnName</c>.</value>
        [In8UIPropertyLabel(ResourceName = "resource4970FAA587D28004F4BE1E66ABBD3F1E816C2FA9525A583E0101E58E0424B270", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource4970FAA587D28004F4BE1E66ABBD3F1E816C2FA9525A583E0101E58E0424B270", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource4970FAA587D28004F4BE1E66ABBD3F1E816C2FA9525A583E0101E58E0424B270", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource4970FAA587D28004F4BE1E66ABBD3F1E816C2FA9525A583E0101E58E0424B270", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Display(Name = "resource4970FAA587D28004F4BE1E66ABBD3F1E816C2FA9525A583E0101E58E0424B270", ShortName = "resource4970FAA587D28004F4BE1E66ABBD3F1E816C2FA9525A583E0101E58E0424B270", Description = "resource4970FAA587D28004F4BE1E66ABBD3F1E816C2FA9525A583E0101E58E0424B270", Prompt = "resource4970FAA587D28004F4BE1E66ABBD3F1E816C2FA9525A583E0101E58E0424B270", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.PropertyCase)]
        public virtual string EnglishColumnName
        {
            get
            {
                return this.englishColumnName;
            }
            set
            {
                this.ChangeProperty<string>(ref this.englishColumnName, value, "EnglishColumnName");
            }
        }
        
        /// <summary>
        /// Gets or sets the view mapped value of the Fully Qualified Type Formatter attribute.
        /// </summary>
        /// <value>Mapping code = <c>FullyQualifiedTypeFormatter</c>.</value>
        [In8UIPropertyLabel(ResourceName = "resource55C03CD2897C16EB27C962316981A05B2D0B00CCA07D2CD2EC786A8432098D8D", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource55C03CD2897C16EB27C962316981A05B2D0B00CCA07D2CD2EC786A8432098D8D", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource55C03CD2897C16EB27C962316981A05B2D0B00CCA07D2CD2EC786A8432098D8D", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource55C03CD2897C16EB27C962316981A05B2D0B00CCA07D2CD2EC786A8432098D8D", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Display(Name = "resource55C03CD2897C16EB27C962316981A05B2D0B00CCA07D2CD2EC786A8432098D8D", ShortName = "resource55C03CD2897C16EB27C962316981A05B2D0B00CCA07D2CD2EC786A8432098D8D", Description = "resource55C03CD2897C16EB27C962316981A05B2D0B00CCA07D2CD2EC786A8432098D8D", Prompt = "resource55C03CD2897C16EB27C962316981A05B2D0B00CCA07D2CD2EC786A8432098D8D", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.PropertyCase)]
        public virtual string FullyQualifiedTypeFormatter
        {
            get
            {
                return this.fullyQualifiedTypeFormatter;
            }
            set
            {
                this.ChangeProperty<string>(ref this.fullyQualifiedTypeFormatter, value, "FullyQualifiedTypeFormatter");
            }
        }
        
        /// <summary>
        /// Gets or sets the view mapped value of the Mapped Location attribute.
        /// </summary>
        /// <value>Mapping code = <c>MappedLocation</c>.</value>
        [In8UIPropertyLabel(ResourceName = "resource36C31220D2022E772DB928FCE97ECEB80D134E96A22DA2F1FDB8316358D65E6F", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource36C31220D2022E772DB928FCE97ECEB80D134E96A22DA2F1FDB8316358D65E6F", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource36C31220D2022E772DB928FCE97ECEB80D134E96A22DA2F1FDB8316358D65E6F", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource36C31220D2022E772DB928FCE97ECEB80D134E96A22DA2F1FDB8316358D65E6F", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Display(Name = "resource36C31220D2022E772DB928FCE97ECEB80D134E96A22DA2F1FDB8316358D65E6F", ShortName = "resource36C31220D2022E772DB928FCE97ECEB80D134E96A22DA2F1FDB8316358D65E6F", Description = "resource36C31220D2022E772DB928FCE97ECEB80D134E96A22DA2F1FDB8316358D65E6F", Prompt = "resource36C31220D2022E772DB928FCE97ECEB80D134E96A22DA2F1FDB8316358D65E6F", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.PropertyCase)]
        public virtual string MappedLocation
        {
            get
            {
                return this.mappedLocation;
            }
            set
            {
                this.ChangeProperty<string>(ref this.mappedLocation, value, "MappedLocation");
            }
        }
        
        /// <summary>
        /// Gets or sets the view mapped value of the Property Name attribute.
        /// </summary>
        /// <value>Mapping code = <c>PropertyName</c>.</value>
        [In8UIPropertyLabel(ResourceName = "resource07E6A64B8BCABCAA58FAAA4A40B14303EC6F248D4C2D9B1B7160505231C54FC7", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource07E6A64B8BCABCAA58FAAA4A40B14303EC6F248D4C2D9B1B7160505231C54FC7", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource07E6A64B8BCABCAA58FAAA4A40B14303EC6F248D4C2D9B1B7160505231C54FC7", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource07E6A64B8BCABCAA58FAAA4A40B14303EC6F248D4C2D9B1B7160505231C54FC7", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Display(Name = "resource07E6A64B8BCABCAA58FAAA4A40B14303EC6F248D4C2D9B1B7160505231C54FC7", ShortName = "resource07E6A64B8BCABCAA58FAAA4A40B14303EC6F248D4C2D9B1B7160505231C54FC7", Description = "resource07E6A64B8BCABCAA58FAAA4A40B14303EC6F248D4C2D9B1B7160505231C54FC7", Prompt = "resource07E6A64B8BCABCAA58FAAA4A40B14303EC6F248D4C2D9B1B7160505231C54FC7", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.PropertyCase)]
        public virtual string PropertyName
        {
            get
            {
                return this.propertyName;
            }
            set
            {
                this.ChangeProperty<string>(ref this.propertyName, value, "PropertyName");
            }
        }
        
        /// <summary>
        /// Gets or sets the view mapped value of the Import File Containers link.
        /// </summary>
        /// <value>Mapping code = <c>ImportFileContainers</c>.</value>
        [SolreTro.Annotations.Attributes.Association("ImportFileContainer", null, null)]
        [In8UIPropertyLabel(ResourceName = "resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Display(Name = "resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760", ShortName = "resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760", Description = "resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760", Prompt = "resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("ImportFileContainerLinks")]
        public virtual System.Collections.Generic.ICollection<IImportFileContainer> ImportFileContainers
        {
            get
            {
                return this.importFileContainers;
            }
            set
            {
                this.ChangeProperty<System.Collections.Generic.ICollection<IImportFileContainer>>(ref this.importFileContainers, value, "ImportFileContainers");
            }
        }
        
        /// <summary>
        /// Gets or sets the view mapped value of the Import File Containers relationship mapping.
        /// </summary>
        /// <value>Mapping code = <c>ImportFileContainers</c>.</value>
        [SourceProperty("ImportFileContainers")]
        public virtual Links ImportFileContainerLinks
        {
            get;
            set;
        }
        
        /// <summary>
        /// Factory method to create a new instance, with default values set initially.
        /// </summary>
        /// <returns>A new ImportFileContainerColumnViewModel object.</returns>
        public static ImportFileContainerColumnViewModel CreateWithDefaults()
        {
            ImportFileContainerColumnViewModel createdObject = new ImportFileContainerColumnViewModel();
            try
            {
                createdObject.IsLoading = true;
                createdObject.SetDefaults();
                return createdObject;
            }
            finally
            {
            createdObject.IsLoading = false;
            }
        }
        
        /// <summary>
        /// Assigns all of the default values to each required property.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            this.ImportFileContainers = new System.Collections.ObjectModel.ObservableCollection<IImportFileContainer>();
        }
        
        /// <summary>
        /// Returns the display value of the object when the ToString method is called.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents the current <see cref="System.Object"/>.
        /// </returns>
        public override string ToString()
        {
            return this.DisplayDescription;
        }
        
        /// <summary>
        /// Called when a view model property is changed.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if ((propertyName == "MappedLocation"))
            {
                this.RaisePropertyChanged("DetailDescription");
            }
            if ((propertyName == "PropertyName"))
            {
                this.RaisePropertyChanged("DisplayDescription");
            }
        }
    }
}
