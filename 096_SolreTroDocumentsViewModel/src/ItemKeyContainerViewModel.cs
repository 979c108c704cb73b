namespace SolreTro.Documents.ViewModel
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.ViewModel;
    using SolreTro.Documents.ViewModel.Properties;

    [In8UIClassDescription(ResourceName = "resource8AD84232E957BCBD19C8BD82F56A1558A69E31B27506012D64EC71501C491888", ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = "resource8AD84232E957BCBD19C8BD82F56A1558A69E31B27506012D64EC71501C491888", ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = "resourceC6B27A3FD1D577A699737B47FB0FE87C39952A88DE6BFB12145EDD44A9DA4033", ResourceType = typeof(Strings))]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ItemKeyContainerViewModel<TType> : ViewModelBase, IItemKeyContainer, IKeyedObjectBase
        where TType : IKeyedObjectBase
    {
        private IItemKeySettings itemKeySettings;

        private ICollection<TType> items;

        private int lastSequenceUsed;

        [Display(
            Name = "resource102B613ADDB27068D647C386C129F81E3647942C416C9E0E195265B65C12C8CB", 
            GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", 
            ShortName = "resource102B613ADDB27068D647C386C129F81E3647942C416C9E0E195265B65C12C8CB",
            Description = "resource102B613ADDB27068D647C386C129F81E3647942C416C9E0E195265B65C12C8CB",
            Prompt = "resource102B613ADDB27068D647C386C129F81E3647942C416C9E0E195265B65C12C8CB",
            ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings))]
        [In8UIPropertyLabel(
            ResourceName = "resource102B613ADDB27068D647C386C129F81E3647942C416C9E0E195265B65C12C8CB", 
            ResourceType = typeof(Strings))]
        [In8UIColumnLabel(
            ResourceName = "resource102B613ADDB27068D647C386C129F81E3647942C416C9E0E195265B65C12C8CB", 
            ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(
            ResourceName = "resource102B613ADDB27068D647C386C129F81E3647942C416C9E0E195265B65C12C8CB", 
            ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(
            ResourceName = "resource102B613ADDB27068D647C386C129F81E3647942C416C9E0E195265B65C12C8CB", 
            ResourceType = typeof(Strings))]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [LinkProperty("ItemKeySettingsLink")]
        public virtual IItemKeySettings ItemKeySettings
        {
            get => this.itemKeySettings;
            set => this.ChangeProperty(ref this.itemKeySettings, value);
        }

        [Display(
            Name = "resourceFB8E7A1A3CB7B25D262793159145759E97EB540A2B61DBBDF8F58841A81CF1A8", 
            GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", 
            ShortName = "resourceFB8E7A1A3CB7B25D262793159145759E97EB540A2B61DBBDF8F58841A81CF1A8",
            Description = "resourceFB8E7A1A3CB7B25D262793159145759E97EB540A2B61DBBDF8F58841A81CF1A8",
            Prompt = "resourceFB8E7A1A3CB7B25D262793159145759E97EB540A2B61DBBDF8F58841A81CF1A8",
            ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings))]
        [In8UIPropertyLabel(
            ResourceName = "resourceFB8E7A1A3CB7B25D262793159145759E97EB540A2B61DBBDF8F58841A81CF1A8", 
            ResourceType = typeof(Strings))]
        [In8UIColumnLabel(
            ResourceName = "resourceFB8E7A1A3CB7B25D262793159145759E97EB540A2B61DBBDF8F58841A81CF1A8", 
            ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(
            ResourceName = "resourceFB8E7A1A3CB7B25D262793159145759E97EB540A2B61DBBDF8F58841A81CF1A8", 
            ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(
            ResourceName = "resourceFB8E7A1A3CB7B25D262793159145759E97EB540A2B61DBBDF8F58841A81CF1A8", 
            ResourceType = typeof(Strings))]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [LinkProperty("ItemsLinks")]
        public virtual ICollection<TType> Items
        {
            get => this.items;
            set => this.ChangeProperty(ref this.items, value);
        }

        [Display(
            Name = "resourceFDD61F1A8D362D85CCE183C5BEC28E0505BBB13C1642355FDF40BE813BC0C5C3", 
            GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", 
            ShortName = "resourceFDD61F1A8D362D85CCE183C5BEC28E0505BBB13C1642355FDF40BE813BC0C5C3",
            Description = "resourceFDD61F1A8D362D85CCE183C5BEC28E0505BBB13C1642355FDF40BE813BC0C5C3",
            Prompt = "resourceFDD61F1A8D362D85CCE183C5BEC28E0505BBB13C1642355FDF40BE813BC0C5C3",
            ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings))]
        [In8UIPropertyLabel(
            ResourceName = "resourceFDD61F1A8D362D85CCE183C5BEC28E0505BBB13C1642355FDF40BE813BC0C5C3", 
            ResourceType = typeof(Strings))]
        [In8UIColumnLabel(
            ResourceName = "resourceFDD61F1A8D362D85CCE183C5BEC28E0505BBB13C1642355FDF40BE813BC0C5C3", 
            ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(
            ResourceName = "resourceFDD61F1A8D362D85CCE183C5BEC28E0505BBB13C1642355FDF40BE813BC0C5C3", 
            ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(
            ResourceName = "resourceFDD61F1A8D362D85CCE183C5BEC28E0505BBB13C1642355FDF40BE813BC0C5C3", 
            ResourceType = typeof(Strings))]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        public virtual int LastSequenceUsed
        {
            get => this.lastSequenceUsed;
            set => this.ChangeProperty(ref this.lastSequenceUsed, value);
        }

        [Display(
            Name = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", 
            GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", 
            ShortName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30",
            Description = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30",
            Prompt = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30",
            ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings))]
        [In8UIPropertyLabel(
            ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", 
            ResourceType = typeof(Strings))]
        [In8UIColumnLabel(
            ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", 
            ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(
            ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", 
            ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(
            ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", 
            ResourceType = typeof(Strings))]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.None)]
        [System.ComponentModel.ReadOnly(true)]
        public override string DetailDescription
        {
            get { return string.Empty; }
        }

        [Display(
            Name = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", 
            GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", 
            ShortName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926",
            Description = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926",
            Prompt = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926",
            ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings))]
        [In8UIPropertyLabel(
            ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", 
            ResourceType = typeof(Strings))]
        [In8UIColumnLabel(
            ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", 
            ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(
            ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", 
            ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(
            ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", 
            ResourceType = typeof(Strings))]
        [DependentProperty("LastSequenceUsed")]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.None)]
        [System.ComponentModel.ReadOnly(true)]
        public override string DisplayDescription
        {
            get { return this.LastSequenceUsed.ToString(); }
        }

        public virtual Link ItemKeySettingsLink { get; set; }

        public virtual Links ItemsLinks { get; set; }

        public static ItemKeyContainerViewModel<TType> CreateWithDefaults()
        {
            var result = new ItemKeyContainerViewModel<TType>();
            try
            {
                result.IsLoading = true;
                result.SetDefaults();
                return result;
            }
            finally
            {
                result.IsLoading = false;
            }
        }

        public override void SetDefaults()
        {
            base.SetDefaults();
            this.ItemKeySettings = ItemKeySettingsViewModel.CreateWithDefaults();
        }

        public override string ToString()
        {
            return this.DisplayDescription;
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                case "LastSequenceUsed":
                    this.RaisePropertyChanged("DisplayDescription");
                    break;
            }
        }
    }
}
