namespace SolreTro.Platform.ViewModel
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.CodeDom.Compiler;
    using SolreTro.Annotations;

    using SolreTro.Annotations.Attributes;

    using SolreTro.DataTypes;
    using SolreTro.DataTypes.ViewModel;
    using SolreTro.Documents.ViewModel;

    /// <summary>
    /// The presentation class that represents the ConfigurationPackage type.
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [In8UIClassDescription(ResourceName = "resource521A4BA6C273C9FAEB360CCE4E046E34AAE228093D69F4D9F611FD539CCE3205", ResourceType = typeof(Properties.Strings))]
    [In8UIPluralName(ResourceName = "resourceA7CDFAA20144330493030E58B1270399B8171D4E2D70E680E8CA2FDD31B94D10", ResourceType = typeof(Properties.Strings))]
    [In8UISingularName(ResourceName = "resource521A4BA6C273C9FAEB360CCE4E046E34AAE228093D69F4D9F611FD539CCE3205", ResourceType = typeof(Properties.Strings))]
    public class ConfigurationPackageViewModel : ViewModelBase, IConfigurationPackage, SolreTro.DataTypes.IKeyedObjectBase
    {
        #region fields
        private string extendedObjectVisitorTypeName;
        private string manufacturerName;
        private string manufacturerUrl;
        private IMetadata metadata;
        private string metadataFactoryTypeName;
        private string name;
        private string packageFileUri;
        private string packageId;
        private long packageSize;
        private string projectIconTemplateKeyName;
        private string projectResourcesUri;
        private string projectTypeName;
        private string projectUIFactoryTypeName;
        private string projectMappingConfigurationTypeName;
        private string projectMessageDescriptorProviderTypeName;
        private string projectAdditionalMappingTypeProviderTypeName;
        private string projectQueryStrategiesProviderTypeName;
        private string projectTypeFilterProviderTypeName;
        private string projectViewModelsProviderTypeName;
        private string projectWorkflowsProviderTypeName;
        private string version;
        private IEnterprise enterprise;
        #endregion //fields
        #region constructors

        /// <summary>
        /// Creates a  new instance of the ConfigurationPackage type.
        /// </summary>
        public static ConfigurationPackageViewModel CreateWithDefaults()
        {
            ConfigurationPackageViewModel newItem = new ConfigurationPackageViewModel();
            try
            {
                newItem.IsLoading = true;
                newItem.SetDefaults();
                return newItem;
            }
            finally
            {
                newItem.IsLoading = false;
            }
        }

        /// <summary>
        /// Sets the default values of the instance.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
        }

        #endregion //constructors
        #region extension points

        /// <summary>
        /// Raised when the object changes.
        /// </summary>
        /// <param name="propertyName">The propertyName value.</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            switch(propertyName)
            {
                case "Name":
                    RaisePropertyChanged(nameof(DisplayDescription));
                    break;
            }
        }

        #endregion //extension points
        #region properties

        /// <summary>
        /// Gets or sets the ExtendedObjectVisitorTypeName value.
        /// </summary>
        [Browsable(false)]
        [Display(
        Name= "resource5B3F48451619F556D17C19E3CD8FC642308E4FBA728D10EAB47BAED39AAAB67B", 
        ShortName = "resource5B3F48451619F556D17C19E3CD8FC642308E4FBA728D10EAB47BAED39AAAB67B", 
        Description = "resource5B3F48451619F556D17C19E3CD8FC642308E4FBA728D10EAB47BAED39AAAB67B", 
        Prompt = "resource5B3F48451619F556D17C19E3CD8FC642308E4FBA728D10EAB47BAED39AAAB67B", 
        GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", 
        ResourceType= typeof(Properties.Strings))]
        [In8UICasing(CasingType= StringCasingType.None)]
        [In8UIColumnLabel(ResourceName = "resource5B3F48451619F556D17C19E3CD8FC642308E4FBA728D10EAB47BAED39AAAB67B", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource5B3F48451619F556D17C19E3CD8FC642308E4FBA728D10EAB47BAED39AAAB67B", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceName = "resource5B3F48451619F556D17C19E3CD8FC642308E4FBA728D10EAB47BAED39AAAB67B", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource5B3F48451619F556D17C19E3CD8FC642308E4FBA728D10EAB47BAED39AAAB67B", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        public virtual string ExtendedObjectVisitorTypeName
        {
            get
            {
                return extendedObjectVisitorTypeName;
            }
            
            set
            {
                ChangeProperty(ref extendedObjectVisitorTypeName, value, nameof(ExtendedObjectVisitorTypeName));
            }
        }

        /// <summary>
        /// Gets or sets the ManufacturerName value.
        /// </summary>
        [Browsable(false)]
        [Display(
        Name= "resourceC507C9F85EF225DD37C3650459250B4801B4F7385D6DBEE5CD5F24E704029224", 
        ShortName = "resourceC507C9F85EF225DD37C3650459250B4801B4F7385D6DBEE5CD5F24E704029224", 
        Description = "resourceC507C9F85EF225DD37C3650459250B4801B4F7385D6DBEE5CD5F24E704029224", 
        Prompt = "resourceC507C9F85EF225DD37C3650459250B4801B4F7385D6DBEE5CD5F24E704029224", 
        GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", 
        ResourceType= typeof(Properties.Strings))]
        [In8UICasing(CasingType= StringCasingType.None)]
        [In8UIColumnLabel(ResourceName = "resourceC507C9F85EF225DD37C3650459250B4801B4F7385D6DBEE5CD5F24E704029224", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceC507C9F85EF225DD37C3650459250B4801B4F7385D6DBEE5CD5F24E704029224", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceName = "resourceC507C9F85EF225DD37C3650459250B4801B4F7385D6DBEE5CD5F24E704029224", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceC507C9F85EF225DD37C3650459250B4801B4F7385D6DBEE5CD5F24E704029224", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        public virtual string ManufacturerName
        {
            get
            {
                return manufacturerName;
            }
            
            set
            {
                ChangeProperty(ref manufacturerName, value, nameof(ManufacturerName));
            }
        }

        /// <summary>
        /// Gets or sets the ManufacturerUrl value.
        /// </summary>
        [Browsable(false)]
        [Display(
        Name= "resource604A34188EB1123261726CA3B15D20B42F1BD5F4AC5070AA10A17ECD00FE6F67", 
        ShortName = "resource604A34188EB1123261726CA3B15D20B42F1BD5F4AC5070AA10A17ECD00FE6F67", 
        Description = "resource604A34188EB1123261726CA3B15D20B42F1BD5F4AC5070AA10A17ECD00FE6F67", 
        Prompt = "resource604A34188EB1123261726CA3B15D20B42F1BD5F4AC5070AA10A17ECD00FE6F67", 
        GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", 
        ResourceType= typeof(Properties.Strings))]
        [In8UICasing(CasingType= StringCasingType.None)]
        [In8UIColumnLabel(ResourceName = "resource604A34188EB1123261726CA3B15D20B42F1BD5F4AC5070AA10A17ECD00FE6F67", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource604A34188EB1123261726CA3B15D20B42F1BD5F4AC5070AA10A17ECD00FE6F67", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceName = "resource604A34188EB1123261726CA3B15D20B42F1BD5F4AC5070AA10A17ECD00FE6F67", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource604A34188EB1123261726CA3B15D20B42F1BD5F4AC5070AA10A17ECD00FE6F67", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        public virtual string ManufacturerUrl
        {
            get
            {
                return manufacturerUrl;
            }
            
            set
            {
                ChangeProperty(ref manufacturerUrl, value, nameof(ManufacturerUrl));
            }
        }

        /// <summary>
        /// Gets or sets the Metadata value.
        /// </summary>
        [Browsable(false)]
        [Display(
        Name= "resource9EDDF573CB509F1F62DF633E25C052AC1B2A0FF9241E70223C77C73E834C0045", 
        ShortName = "resource9EDDF573CB509F1F62DF633E25C052AC1B2A0FF9241E70223C77C73E834C0045", 
        Description = "resource9EDDF573CB509F1F62DF633E25C052AC1B2A0FF9241E70223C77C73E834C0045", 
        Prompt = "resource9EDDF573CB509F1F62DF633E25C052AC1B2A0FF9241E70223C77C73E834C0045", 
        GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", 
        ResourceType= typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource9EDDF573CB509F1F62DF633E25C052AC1B2A0FF9241E70223C77C73E834C0045", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource9EDDF573CB509F1F62DF633E25C052AC1B2A0FF9241E70223C77C73E834C0045", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceName = "resource9EDDF573CB509F1F62DF633E25C052AC1B2A0FF9241E70223C77C73E834C0045", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource9EDDF573CB509F1F62DF633E25C052AC1B2A0FF9241E70223C77C73E834C0045", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [LinkProperty(nameof(MetadataLink))]
        public IMetadata Metadata
        {
            get
            {
                return metadata;
            }
            
            set
            {
                ChangeProperty(ref metadata, value, nameof(Metadata));
            }
        }

        /// <summary>
        /// Gets or sets the MetadataFactoryTypeName value.
        /// </summary>
        [Browsable(false)]
        [Display(
        Name= "resourceA5AC8462ABA113F00684BD75FE9430BB2E232285D3E0FC58AD8FFE86023D8F6F", 
        ShortName = "resourceA5AC8462ABA113F00684BD75FE9430BB2E232285D3E0FC58AD8FFE86023D8F6F", 
        Description = "resourceA5AC8462ABA113F00684BD75FE9430BB2E232285D3E0FC58AD8FFE86023D8F6F", 
        Prompt = "resourceA5AC8462ABA113F00684BD75FE9430BB2E232285D3E0FC58AD8FFE86023D8F6F", 
        GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", 
        ResourceType= typeof(Properties.Strings))]
        [In8UICasing(CasingType= StringCasingType.None)]
        [In8UIColumnLabel(ResourceName = "resourceA5AC8462ABA113F00684BD75FE9430BB2E232285D3E0FC58AD8FFE86023D8F6F", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceA5AC8462ABA113F00684BD75FE9430BB2E232285D3E0FC58AD8FFE86023D8F6F", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceName = "resourceA5AC8462ABA113F00684BD75FE9430BB2E232285D3E0FC58AD8FFE86023D8F6F", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceA5AC8462ABA113F00684BD75FE9430BB2E232285D3E0FC58AD8FFE86023D8F6F", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        public virtual string MetadataFactoryTypeName
        {
            get
            {
                return metadataFactoryTypeName;
            }
            
            set
            {
                ChangeProperty(ref metadataFactoryTypeName, value, nameof(MetadataFactoryTypeName));
            }
        }

        /// <summary>
        /// Gets or sets the Name value.
        /// </summary>
        [Browsable(false)]
        [Display(
        Name= "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", 
        ShortName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", 
        Description = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", 
        Prompt = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", 
        GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", 
        ResourceType= typeof(Properties.Strings))]
        [In8UICasing(CasingType= StringCasingType.None)]
        [In8UIColumnLabel(ResourceName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        public virtual string Name
        {
            get
            {
                return name;
            }
            
            set
            {
                ChangeProperty(ref name, value, nameof(Name));
            }
        }

        /// <summary>
        /// Gets or sets the PackageFileUri value.
        /// </summary>
        [Browsable(false)]
        [Display(
        Name= "resource4E818C7471861DF2A2D83CCCE71274BF2977A80B586C357838E396AB7ABDEF52", 
        ShortName = "resource4E818C7471861DF2A2D83CCCE71274BF2977A80B586C357838E396AB7ABDEF52", 
        Description = "resource4E818C7471861DF2A2D83CCCE71274BF2977A80B586C357838E396AB7ABDEF52", 
        Prompt = "resource4E818C7471861DF2A2D83CCCE71274BF2977A80B586C357838E396AB7ABDEF52", 
        GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", 
        ResourceType= typeof(Properties.Strings))]
        [In8UICasing(CasingType= StringCasingType.None)]
        [In8UIColumnLabel(ResourceName = "resource4E818C7471861DF2A2D83CCCE71274BF2977A80B586C357838E396AB7ABDEF52", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource4E818C7471861DF2A2D83CCCE71274BF2977A80B586C357838E396AB7ABDEF52", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceName = "resource4E818C7471861DF2A2D83CCCE71274BF2977A80B586C357838E396AB7ABDEF52", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource4E818C7471861DF2A2D83CCCE71274BF2977A80B586C357838E396AB7ABDEF52", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        public virtual string PackageFileUri
        {
            get
            {
                return packageFileUri;
            }
            
            set
            {
                ChangeProperty(ref packageFileUri, value, nameof(PackageFileUri));
            }
        }

        /// <summary>
        /// Gets or sets the PackageId value.
        /// </summary>
        [Browsable(false)]
        [Display(
        Name= "resource6619D74C9304798FE28E74754A62FC588BE1880D0427945D0C5D96E410838EAC", 
        ShortName = "resource6619D74C9304798FE28E74754A62FC588BE1880D0427945D0C5D96E410838EAC", 
        Description = "resource6619D74C9304798FE28E74754A62FC588BE1880D0427945D0C5D96E410838EAC", 
        Prompt = "resource6619D74C9304798FE28E74754A62FC588BE1880D0427945D0C5D96E410838EAC", 
        GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", 
        ResourceType= typeof(Properties.Strings))]
        [In8UICasing(CasingType= StringCasingType.None)]
        [In8UIColumnLabel(ResourceName = "resource6619D74C9304798FE28E74754A62FC588BE1880D0427945D0C5D96E410838EAC", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource6619D74C9304798FE28E74754A62FC588BE1880D0427945D0C5D96E410838EAC", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceName = "resource6619D74C9304798FE28E74754A62FC588BE1880D0427945D0C5D96E410838EAC", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource6619D74C9304798FE28E74754A62FC588BE1880D0427945D0C5D96E410838EAC", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        public virtual string PackageId
        {
            get
            {
                return packageId;
            }
            
            set
            {
                ChangeProperty(ref packageId, value, nameof(PackageId));
            }
        }

        /// <summary>
        /// Gets or sets the PackageSize value.
        /// </summary>
        [Browsable(false)]
        [Display(
        Name= "resource6E7606CEBC06C996ABC52D98106A72BEB881843250597BF3B014FA4A0D8565FD", 
        ShortName = "resource6E7606CEBC06C996ABC52D98106A72BEB881843250597BF3B014FA4A0D8565FD", 
        Description = "resource6E7606CEBC06C996ABC52D98106A72BEB881843250597BF3B014FA4A0D8565FD", 
        Prompt = "resource6E7606CEBC06C996ABC52D98106A72BEB881843250597BF3B014FA4A0D8565FD", 
        GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", 
        ResourceType= typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource6E7606CEBC06C996ABC52D98106A72BEB881843250597BF3B014FA4A0D8565FD", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource6E7606CEBC06C996ABC52D98106A72BEB881843250597BF3B014FA4A0D8565FD", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceName = "resource6E7606CEBC06C996ABC52D98106A72BEB881843250597BF3B014FA4A0D8565FD", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource6E7606CEBC06C996ABC52D98106A72BEB881843250597BF3B014FA4A0D8565FD", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        public virtual long PackageSize
        {
            get
            {
                return packageSize;
            }
            
            set
            {
                ChangeProperty(ref packageSize, value, nameof(PackageSize));
            }
        }

        /// <summary>
        /// Gets or sets the ProjectIconTemplateKeyName value.
        /// </summary>
        [Browsable(false)]
        [Display(
        Name= "resource35F11E2F1740BA2200D2A387322CE259B814D9BFB6356D11C6194E499AFCB0D4", 
        ShortName = "resource35F11E2F1740BA2200D2A387322CE259B814D9BFB6356D11C6194E499AFCB0D4", 
        Description = "resource35F11E2F1740BA2200D2A387322CE259B814D9BFB6356D11C6194E499AFCB0D4", 
        Prompt = "resource35F11E2F1740BA2200D2A387322CE259B814D9BFB6356D11C6194E499AFCB0D4", 
        GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", 
        ResourceType= typeof(Properties.Strings))]
        [In8UICasing(CasingType= StringCasingType.None)]
        [In8UIColumnLabel(ResourceName = "resource35F11E2F1740BA2200D2A387322CE259B814D9BFB6356D11C6194E499AFCB0D4", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource35F11E2F1740BA2200D2A387322CE259B814D9BFB6356D11C6194E499AFCB0D4", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceName = "resource35F11E2F1740BA2200D2A387322CE259B814D9BFB6356D11C6194E499AFCB0D4", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource35F11E2F1740BA2200D2A387322CE259B814D9BFB6356D11C6194E499AFCB0D4", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        public virtual string ProjectIconTemplateKeyName
        {
            get
            {
                return projectIconTemplateKeyName;
            }
            
            set
            {
                ChangeProperty(ref projectIconTemplateKeyName, value, nameof(ProjectIconTemplateKeyName));
            }
        }

        /// <summary>
        /// Gets or sets the ProjectResourcesUri value.
        /// </summary>
        [Browsable(false)]
        [Display(
        Name= "resource76E5F921B803B1C4A4F40A590FAE3F1FAE5802AF90F533165DB618CBDD5DEF4C", 
        ShortName = "resource76E5F921B803B1C4A4F40A590FAE3F1FAE5802AF90F533165DB618CBDD5DEF4C", 
        Description = "resource76E5F921B803B1C4A4F40A590FAE3F1FAE5802AF90F533165DB618CBDD5DEF4C", 
        Prompt = "resource76E5F921B803B1C4A4F40A590FAE3F1FAE5802AF90F533165DB618CBDD5DEF4C", 
        GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", 
        ResourceType= typeof(Properties.Strings))]
        [In8UICasing(CasingType= StringCasingType.None)]
        [In8UIColumnLabel(ResourceName = "resource76E5F921B803B1C4A4F40A590FAE3F1FAE5802AF90F533165DB618CBDD5DEF4C", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource76E5F921B803B1C4A4F40A590FAE3F1FAE5802AF90F533165DB618CBDD5DEF4C", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceName = "resource76E5F921B803B1C4A4F40A590FAE3F1FAE5802AF90F533165DB618CBDD5DEF4C", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource76E5F921B803B1C4A4F40A590FAE3F1FAE5802AF90F533165DB618CBDD5DEF4C", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        public virtual string ProjectResourcesUri
        {
            get
            {
                return projectResourcesUri;
            }
            
            set
            {
                ChangeProperty(ref projectResourcesUri, value, nameof(ProjectResourcesUri));
            }
        }

        /// <summary>
        /// Gets or sets the ProjectTypeName value.
        /// </summary>
        [Browsable(false)]
        [Display(
        Name= "resourceA7485C8F55055B927A61ACE87460579644F033B383D6889D35FDF95265CC9DBE", 
        ShortName = "resourceA7485C8F55055B927A61ACE87460579644F033B383D6889D35FDF95265CC9DBE", 
        Description = "resourceA7485C8F55055B927A61ACE87460579644F033B383D6889D35FDF95265CC9DBE", 
        Prompt = "resourceA7485C8F55055B927A61ACE87460579644F033B383D6889D35FDF95265CC9DBE", 
        GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", 
        ResourceType= typeof(Properties.Strings))]
        [In8UICasing(CasingType= StringCasingType.None)]
        [In8UIColumnLabel(ResourceName = "resourceA7485C8F55055B927A61ACE87460579644F033B383D6889D35FDF95265CC9DBE", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceA7485C8F55055B927A61ACE87460579644F033B383D6889D35FDF95265CC9DBE", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceName = "resourceA7485C8F55055B927A61ACE87460579644F033B383D6889D35FDF95265CC9DBE", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceA7485C8F55055B927A61ACE87460579644F033B383D6889D35FDF95265CC9DBE", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        public virtual string ProjectTypeName
        {
            get
            {
                return projectTypeName;
            }
            
            set
            {
                ChangeProperty(ref projectTypeName, value, nameof(ProjectTypeName));
            }
        }

        /// <summary>
        /// Gets or sets the ProjectUIFactoryTypeName value.
        /// </summary>
        [Browsable(false)]
        [Display(
        Name= "resource2D8D5E9D4126B05EE0383793DF71DAD82843790960207BAEF64D52C377C48B49", 
        ShortName = "resource2D8D5E9D4126B05EE0383793DF71DAD82843790960207BAEF64D52C377C48B49", 
        Description = "resource2D8D5E9D4126B05EE0383793DF71DAD82843790960207BAEF64D52C377C48B49", 
        Prompt = "resource2D8D5E9D4126B05EE0383793DF71DAD82843790960207BAEF64D52C377C48B49", 
        GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", 
        ResourceType= typeof(Properties.Strings))]
        [In8UICasing(CasingType= StringCasingType.None)]
        [In8UIColumnLabel(ResourceName = "resource2D8D5E9D4126B05EE0383793DF71DAD82843790960207BAEF64D52C377C48B49", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource2D8D5E9D4126B05EE0383793DF71DAD82843790960207BAEF64D52C377C48B49", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceName = "resource2D8D5E9D4126B05EE0383793DF71DAD82843790960207BAEF64D52C377C48B49", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource2D8D5E9D4126B05EE0383793DF71DAD82843790960207BAEF64D52C377C48B49", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        public virtual string ProjectUIFactoryTypeName
        {
            get
            {
                return projectUIFactoryTypeName;
            }
            
            set
            {
                ChangeProperty(ref projectUIFactoryTypeName, value, nameof(ProjectUIFactoryTypeName));
            }
        }

        /// <summary>
        /// Gets or sets the ProjectMappingConfigurationTypeName value.
        /// </summary>
        [Browsable(false)]
        [Display(
        Name= "resourceCBEC4ABD5CAEFFEC9AD04F7811E5A9713E7D6B1022F669131784C62D60FDF070", 
        ShortName = "resourceCBEC4ABD5CAEFFEC9AD04F7811E5A9713E7D6B1022F669131784C62D60FDF070", 
        Description = "resourceCBEC4ABD5CAEFFEC9AD04F7811E5A9713E7D6B1022F669131784C62D60FDF070", 
        Prompt = "resourceCBEC4ABD5CAEFFEC9AD04F7811E5A9713E7D6B1022F669131784C62D60FDF070", 
        GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", 
        ResourceType= typeof(Properties.Strings))]
        [In8UICasing(CasingType= StringCasingType.None)]
        [In8UIColumnLabel(ResourceName = "resourceCBEC4ABD5CAEFFEC9AD04F7811E5A9713E7D6B1022F669131784C62D60FDF070", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceCBEC4ABD5CAEFFEC9AD04F7811E5A9713E7D6B1022F669131784C62D60FDF070", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceName = "resourceCBEC4ABD5CAEFFEC9AD04F7811E5A9713E7D6B1022F669131784C62D60FDF070", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceCBEC4ABD5CAEFFEC9AD04F7811E5A9713E7D6B1022F669131784C62D60FDF070", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        public virtual string ProjectMappingConfigurationTypeName
        {
            get
            {
                return projectMappingConfigurationTypeName;
            }
            
            set
            {
                ChangeProperty(ref projectMappingConfigurationTypeName, value, nameof(ProjectMappingConfigurationTypeName));
            }
        }

        /// <summary>
        /// Gets or sets the ProjectMessageDescriptorProviderTypeName value.
        /// </summary>
        [Browsable(false)]
        [Display(
        Name= "resource1EF95EF0B5EACA40726B424800F34B1B4EC790176D3E85ABE77058B7F81A4D55", 
        ShortName = "resource1EF95EF0B5EACA40726B424800F34B1B4EC790176D3E85ABE77058B7F81A4D55", 
        Description = "resource1EF95EF0B5EACA40726B424800F34B1B4EC790176D3E85ABE77058B7F81A4D55", 
        Prompt = "resource1EF95EF0B5EACA40726B424800F34B1B4EC790176D3E85ABE77058B7F81A4D55", 
        GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", 
        ResourceType= typeof(Properties.Strings))]
        [In8UICasing(CasingType= StringCasingType.None)]
        [In8UIColumnLabel(ResourceName = "resource1EF95EF0B5EACA40726B424800F34B1B4EC790176D3E85ABE77058B7F81A4D55", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource1EF95EF0B5EACA40726B424800F34B1B4EC790176D3E85ABE77058B7F81A4D55", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceName = "resource1EF95EF0B5EACA40726B424800F34B1B4EC790176D3E85ABE77058B7F81A4D55", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource1EF95EF0B5EACA40726B424800F34B1B4EC790176D3E85ABE77058B7F81A4D55", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        public virtual string ProjectMessageDescriptorProviderTypeName
        {
            get
            {
                return projectMessageDescriptorProviderTypeName;
            }
            
            set
            {
                ChangeProperty(ref projectMessageDescriptorProviderTypeName, value, nameof(ProjectMessageDescriptorProviderTypeName));
            }
        }

        /// <summary>
        /// Gets or sets the ProjectAdditionalMappingTypeProviderTypeName value.
        /// </summary>
        [Browsable(false)]
        [Display(
        Name= "resourceCD3C8DEA398B9D3F8170036B9AD8850F948A92E180344E2A6B2C1E57E9AF8644", 
        ShortName = "resourceCD3C8DEA398B9D3F8170036B9AD8850F948A92E180344E2A6B2C1E57E9AF8644", 
        Description = "resourceCD3C8DEA398B9D3F8170036B9AD8850F948A92E180344E2A6B2C1E57E9AF8644", 
        Prompt = "resourceCD3C8DEA398B9D3F8170036B9AD8850F948A92E180344E2A6B2C1E57E9AF8644", 
        GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", 
        ResourceType= typeof(Properties.Strings))]
        [In8UICasing(CasingType= StringCasingType.None)]
        [In8UIColumnLabel(ResourceName = "resourceCD3C8DEA398B9D3F8170036B9AD8850F948A92E180344E2A6B2C1E57E9AF8644", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceCD3C8DEA398B9D3F8170036B9AD8850F948A92E180344E2A6B2C1E57E9AF8644", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceName = "resourceCD3C8DEA398B9D3F8170036B9AD8850F948A92E180344E2A6B2C1E57E9AF8644", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceCD3C8DEA398B9D3F8170036B9AD8850F948A92E180344E2A6B2C1E57E9AF8644", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        public virtual string ProjectAdditionalMappingTypeProviderTypeName
        {
            get
            {
                return projectAdditionalMappingTypeProviderTypeName;
            }
            
            set
            {
                ChangeProperty(ref projectAdditionalMappingTypeProviderTypeName, value, nameof(ProjectAdditionalMappingTypeProviderTypeName));
            }
        }

        /// <summary>
        /// Gets or sets the ProjectQueryStrategiesProviderTypeName value.
        /// </summary>
        [Browsable(false)]
        [Display(
        Name= "resource46B119538150BB6D41A020AD0C7DE7AA8A5714616760F131E1E25DEAED589FAD", 
        ShortName = "resource46B119538150BB6D41A020AD0C7DE7AA8A5714616760F131E1E25DEAED589FAD", 
        Description = "resource46B119538150BB6D41A020AD0C7DE7AA8A5714616760F131E1E25DEAED589FAD", 
        Prompt = "resource46B119538150BB6D41A020AD0C7DE7AA8A5714616760F131E1E25DEAED589FAD", 
        GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", 
        ResourceType= typeof(Properties.Strings))]
        [In8UICasing(CasingType= StringCasingType.None)]
        [In8UIColumnLabel(ResourceName = "resource46B119538150BB6D41A020AD0C7DE7AA8A5714616760F131E1E25DEAED589FAD", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource46B119538150BB6D41A020AD0C7DE7AA8A5714616760F131E1E25DEAED589FAD", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceName = "resource46B119538150BB6D41A020AD0C7DE7AA8A5714616760F131E1E25DEAED589FAD", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource46B119538150BB6D41A020AD0C7DE7AA8A5714616760F131E1E25DEAED589FAD", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        public virtual string ProjectQueryStrategiesProviderTypeName
        {
            get
            {
                return projectQueryStrategiesProviderTypeName;
            }
            
            set
            {
                ChangeProperty(ref projectQueryStrategiesProviderTypeName, value, nameof(ProjectQueryStrategiesProviderTypeName));
            }
        }

        /// <summary>
        /// Gets or sets the ProjectTypeFilterProviderTypeName value.
        /// </summary>
        [Browsable(false)]
        [Display(
        Name= "resource983BCEB414CF32F6EDB9E805DC5D6B8D57958CCB36FC54E92024192C71C7A7ED", 
        ShortName = "resource983BCEB414CF32F6EDB9E805DC5D6B8D57958CCB36FC54E92024192C71C7A7ED", 
        Description = "resource983BCEB414CF32F6EDB9E805DC5D6B8D57958CCB36FC54E92024192C71C7A7ED", 
        Prompt = "resource983BCEB414CF32F6EDB9E805DC5D6B8D57958CCB36FC54E92024192C71C7A7ED", 
        GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", 
        ResourceType= typeof(Properties.Strings))]
        [In8UICasing(CasingType= StringCasingType.None)]
        [In8UIColumnLabel(ResourceName = "resource983BCEB414CF32F6EDB9E805DC5D6B8D57958CCB36FC54E92024192C71C7A7ED", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource983BCEB414CF32F6EDB9E805DC5D6B8D57958CCB36FC54E92024192C71C7A7ED", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceName = "resource983BCEB414CF32F6EDB9E805DC5D6B8D57958CCB36FC54E92024192C71C7A7ED", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource983BCEB414CF32F6EDB9E805DC5D6B8D57958CCB36FC54E92024192C71C7A7ED", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        public virtual string ProjectTypeFilterProviderTypeName
        {
            get
            {
                return projectTypeFilterProviderTypeName;
            }
            
            set
            {
                ChangeProperty(ref projectTypeFilterProviderTypeName, value, nameof(ProjectTypeFilterProviderTypeName));
            }
        }

        /// <summary>
        /// Gets or sets the ProjectViewModelsProviderTypeName value.
        /// </summary>
        [Browsable(false)]
        [Display(
        Name= "resource05CEEEC5CD7DBE285FCC12D8E053462EB739199182A650EA36223637B3A9A1B7", 
        ShortName = "resource05CEEEC5CD7DBE285FCC12D8E053462EB739199182A650EA36223637B3A9A1B7", 
        Description = "resource05CEEEC5CD7DBE285FCC12D8E053462EB739199182A650EA36223637B3A9A1B7", 
        Prompt = "resource05CEEEC5CD7DBE285FCC12D8E053462EB739199182A650EA36223637B3A9A1B7", 
        GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", 
        ResourceType= typeof(Properties.Strings))]
        [In8UICasing(CasingType= StringCasingType.None)]
        [In8UIColumnLabel(ResourceName = "resource05CEEEC5CD7DBE285FCC12D8E053462EB739199182A650EA36223637B3A9A1B7", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource05CEEEC5CD7DBE285FCC12D8E053462EB739199182A650EA36223637B3A9A1B7", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceName = "resource05CEEEC5CD7DBE285FCC12D8E053462EB739199182A650EA36223637B3A9A1B7", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource05CEEEC5CD7DBE285FCC12D8E053462EB739199182A650EA36223637B3A9A1B7", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        public virtual string ProjectViewModelsProviderTypeName
        {
            get
            {
                return projectViewModelsProviderTypeName;
            }
            
            set
            {
                ChangeProperty(ref projectViewModelsProviderTypeName, value, nameof(ProjectViewModelsProviderTypeName));
            }
        }

        /// <summary>
        /// Gets or sets the ProjectWorkflowsProviderTypeName value.
        /// </summary>
        [Browsable(false)]
        [Display(
        Name= "resourceF6C254B812CBD044B2881B8EF1116FCE34EE44F42392BAD20E847D4D413E8EFB", 
        ShortName = "resourceF6C254B812CBD044B2881B8EF1116FCE34EE44F42392BAD20E847D4D413E8EFB", 
        Description = "resourceF6C254B812CBD044B2881B8EF1116FCE34EE44F42392BAD20E847D4D413E8EFB", 
        Prompt = "resourceF6C254B812CBD044B2881B8EF1116FCE34EE44F42392BAD20E847D4D413E8EFB", 
        GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", 
        ResourceType= typeof(Properties.Strings))]
        [In8UICasing(CasingType= StringCasingType.None)]
        [In8UIColumnLabel(ResourceName = "resourceF6C254B812CBD044B2881B8EF1116FCE34EE44F42392BAD20E847D4D413E8EFB", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceF6C254B812CBD044B2881B8EF1116FCE34EE44F42392BAD20E847D4D413E8EFB", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceName = "resourceF6C254B812CBD044B2881B8EF1116FCE34EE44F42392BAD20E847D4D413E8EFB", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceF6C254B812CBD044B2881B8EF1116FCE34EE44F42392BAD20E847D4D413E8EFB", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        public virtual string ProjectWorkflowsProviderTypeName
        {
            get
            {
                return projectWorkflowsProviderTypeName;
            }
            
            set
            {
                ChangeProperty(ref projectWorkflowsProviderTypeName, value, nameof(ProjectWorkflowsProviderTypeName));
            }
        }

        /// <summary>
        /// Gets or sets the Version value.
        /// </summary>
        [Browsable(false)]
        [Display(
        Name= "resourceDD167905DE0DEFCAF72DE673EE44C07431770D129CCFFAB286BD2EDFDAF62396", 
        ShortName = "resourceDD167905DE0DEFCAF72DE673EE44C07431770D129CCFFAB286BD2EDFDAF62396", 
        Description = "resourceDD167905DE0DEFCAF72DE673EE44C07431770D129CCFFAB286BD2EDFDAF62396", 
        Prompt = "resourceDD167905DE0DEFCAF72DE673EE44C07431770D129CCFFAB286BD2EDFDAF62396", 
        GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", 
        ResourceType= typeof(Properties.Strings))]
        [In8UICasing(CasingType= StringCasingType.None)]
        [In8UIColumnLabel(ResourceName = "resourceDD167905DE0DEFCAF72DE673EE44C07431770D129CCFFAB286BD2EDFDAF62396", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceDD167905DE0DEFCAF72DE673EE44C07431770D129CCFFAB286BD2EDFDAF62396", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceName = "resourceDD167905DE0DEFCAF72DE673EE44C07431770D129CCFFAB286BD2EDFDAF62396", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceDD167905DE0DEFCAF72DE673EE44C07431770D129CCFFAB286BD2EDFDAF62396", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        public virtual string Version
        {
            get
            {
                return version;
            }
            
            set
            {
                ChangeProperty(ref version, value, nameof(Version));
            }
        }

        /// <summary>
        /// Gets or sets the MetadataLink value.
        /// </summary>
        public virtual Link MetadataLink
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Enterprise value.
        /// </summary>
        [SolreTro.Annotations.Attributes.Association("ConfigurationPackage", null, null, IsForeignKey=true)]
        [Browsable(false)]
        [Display(
        Name= "resource95E48D98F26124E5E9CAD7BA2FCFC26211ADD145547E5725518FB05F4708584D", 
        ShortName = "resource95E48D98F26124E5E9CAD7BA2FCFC26211ADD145547E5725518FB05F4708584D", 
        Description = "resource95E48D98F26124E5E9CAD7BA2FCFC26211ADD145547E5725518FB05F4708584D", 
        Prompt = "resource95E48D98F26124E5E9CAD7BA2FCFC26211ADD145547E5725518FB05F4708584D", 
        GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", 
        ResourceType= typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource95E48D98F26124E5E9CAD7BA2FCFC26211ADD145547E5725518FB05F4708584D", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource95E48D98F26124E5E9CAD7BA2FCFC26211ADD145547E5725518FB05F4708584D", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceName = "resource95E48D98F26124E5E9CAD7BA2FCFC26211ADD145547E5725518FB05F4708584D", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource95E48D98F26124E5E9CAD7BA2FCFC26211ADD145547E5725518FB05F4708584D", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [LinkProperty(nameof(EnterpriseLink))]
        public virtual IEnterprise Enterprise
        {
            get
            {
                return enterprise;
            }
            
            set
            {
                ChangeProperty(ref enterprise, value, nameof(Enterprise));
            }
        }

        /// <summary>
        /// Gets or sets the EnterpriseLink value.
        /// </summary>
        [SourceProperty(nameof(Enterprise))]
        public virtual Link EnterpriseLink
        {
            get;
            set;
        }

        #endregion //properties
    }

}
