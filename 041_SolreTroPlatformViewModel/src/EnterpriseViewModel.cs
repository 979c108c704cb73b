using System;
using System.CodeDom.Compiler;
using CodeAnalysis = System.Diagnostics.CodeAnalysis;
using Anno = SolreTro.Annotations;
using ViewModels = SolreTro.DataTypes.ViewModel;
using NS = SolreTro.Platform.ViewModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using DataTypes = SolreTro.DataTypes;
using Attributes = SolreTro.Annotations.Attributes;
using Platform = SolreTro.Platform;


namespace SolreTro.Platform.ViewModel
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [Attributes.In8UIClassDescriptionAttribute(ResourceName = "resource3FBE5ED156F149939D9396E729AF009070CCC54984B5BD8E088D86A72F8AC879", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
    [Attributes.In8UISingularNameAttribute(ResourceName = "resource3FBE5ED156F149939D9396E729AF009070CCC54984B5BD8E088D86A72F8AC879", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
    [Attributes.In8UIPluralNameAttribute(ResourceName = "resourceF9152581AB4587AFDC446AC4C3CA81DB6824348810C39A17EF5828E7D91BC54B", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
    public class EnterpriseViewModel : ViewModels.ViewModelBase, IEnterprise, SolreTro.DataTypes.IKeyedObjectBase
    { 
    

        #region Fields

        
        #region Name


        private String name;

        [Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Display(Name = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ShortName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", Description = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", Prompt = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Attributes.In8UIVisibleAttribute()]
        [Browsable(false)]
        [Attributes.In8UICasingAttribute(CasingType = Attributes.StringCasingType.None)]

        public virtual String Name
        {
            get
            {
                return this.name;
            }
            set
            {
                
                this.ChangeProperty<String>(ref name, value, nameof(Name));
            }
        }
    
        #endregion
        
        #region ConfigurationPackages


        private ICollection<IConfigurationPackage> configurationPackages;

        [Attributes.AssociationAttribute("ConfigurationPackage", null, null)]
        [Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource57FDA04FBD74215224A79DC07811E410D37A5FB1DCF88740BCE1B3277F06F684", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Attributes.In8UIColumnLabelAttribute(ResourceName = "resource57FDA04FBD74215224A79DC07811E410D37A5FB1DCF88740BCE1B3277F06F684", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource57FDA04FBD74215224A79DC07811E410D37A5FB1DCF88740BCE1B3277F06F684", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource57FDA04FBD74215224A79DC07811E410D37A5FB1DCF88740BCE1B3277F06F684", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Display(Name = "resource57FDA04FBD74215224A79DC07811E410D37A5FB1DCF88740BCE1B3277F06F684", ShortName = "resource57FDA04FBD74215224A79DC07811E410D37A5FB1DCF88740BCE1B3277F06F684", Description = "resource57FDA04FBD74215224A79DC07811E410D37A5FB1DCF88740BCE1B3277F06F684", Prompt = "resource57FDA04FBD74215224A79DC07811E410D37A5FB1DCF88740BCE1B3277F06F684", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Attributes.In8UIVisibleAttribute()]
        [Browsable(false)]
        [Attributes.LinkPropertyAttribute("ConfigurationPackageLinks")]
        public virtual ICollection<IConfigurationPackage> ConfigurationPackages
        {
            get
            {
                return this.configurationPackages;
            }
            set
            {
                
                this.ChangeProperty<ICollection<IConfigurationPackage>>(ref configurationPackages, value, nameof(ConfigurationPackages));
            }
        }
        
        [Attributes.SourcePropertyAttribute("ConfigurationPackages")]
        public virtual DataTypes.Links ConfigurationPackageLinks
        {
            get;
            set;
        }
    
        #endregion
        
        #region Users


        private ICollection<IUser> users;

        [Attributes.AssociationAttribute("User", null, null)]
        [Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource6B4277FB1C88F96E7C4BC2F8B31601317CBA6BA528B7D72CE46E862A3D9A5578", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Attributes.In8UIColumnLabelAttribute(ResourceName = "resource6B4277FB1C88F96E7C4BC2F8B31601317CBA6BA528B7D72CE46E862A3D9A5578", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource6B4277FB1C88F96E7C4BC2F8B31601317CBA6BA528B7D72CE46E862A3D9A5578", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource6B4277FB1C88F96E7C4BC2F8B31601317CBA6BA528B7D72CE46E862A3D9A5578", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Display(Name = "resource6B4277FB1C88F96E7C4BC2F8B31601317CBA6BA528B7D72CE46E862A3D9A5578", ShortName = "resource6B4277FB1C88F96E7C4BC2F8B31601317CBA6BA528B7D72CE46E862A3D9A5578", Description = "resource6B4277FB1C88F96E7C4BC2F8B31601317CBA6BA528B7D72CE46E862A3D9A5578", Prompt = "resource6B4277FB1C88F96E7C4BC2F8B31601317CBA6BA528B7D72CE46E862A3D9A5578", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Attributes.In8UIVisibleAttribute()]
        [Browsable(false)]
        [Attributes.LinkPropertyAttribute("UserLinks")]
        public virtual ICollection<IUser> Users
        {
            get
            {
                return this.users;
            }
            set
            {
                
                this.ChangeProperty<ICollection<IUser>>(ref users, value, nameof(Users));
            }
        }
        
        [Attributes.SourcePropertyAttribute("Users")]
        public virtual DataTypes.Links UserLinks
        {
            get;
            set;
        }
    
        #endregion
        
        #region Platform


        private IPlatform platform;

        [Attributes.AssociationAttribute("Enterprise", null, null, IsForeignKey = true)]
        [Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceAA3DBB684A65506505AD871C37CB6EC92F0F1D39059442D8416D656CBC5914FA", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceAA3DBB684A65506505AD871C37CB6EC92F0F1D39059442D8416D656CBC5914FA", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceAA3DBB684A65506505AD871C37CB6EC92F0F1D39059442D8416D656CBC5914FA", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resourceAA3DBB684A65506505AD871C37CB6EC92F0F1D39059442D8416D656CBC5914FA", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Display(Name = "resourceAA3DBB684A65506505AD871C37CB6EC92F0F1D39059442D8416D656CBC5914FA", ShortName = "resourceAA3DBB684A65506505AD871C37CB6EC92F0F1D39059442D8416D656CBC5914FA", Description = "resourceAA3DBB684A65506505AD871C37CB6EC92F0F1D39059442D8416D656CBC5914FA", Prompt = "resourceAA3DBB684A65506505AD871C37CB6EC92F0F1D39059442D8416D656CBC5914FA", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Attributes.In8UIVisibleAttribute()]
        [Browsable(false)]
        [Attributes.LinkPropertyAttribute("PlatformLink")]
        public virtual IPlatform Platform
        {
            get
            {
                return this.platform;
            }
            set
            {
                
                this.ChangeProperty<IPlatform>(ref platform, value, nameof(Platform));
            }
        }
        
        [Attributes.SourcePropertyAttribute("Platform")]
        public virtual DataTypes.Link PlatformLink
        {
            get;
            set;
        }
    
        #endregion
    #endregion

        #region Initializers

        public static EnterpriseViewModel CreateWithDefaults()
        {
            var result = new EnterpriseViewModel();
            try
            {
                result.IsLoading = true;
                result.SetDefaults();
                return result;
            }
            finally { result.IsLoading = false; }
        }
        
        public override void SetDefaults()
        {
            base.SetDefaults();
            
            ConfigurationPackages = new ObservableCollection<IConfigurationPackage>();
            Users = new ObservableCollection<IUser>();
        }
    #endregion

        protected override void OnPropertyChanged(string propertyName)
        {
            #region PartialMethod


            base.OnPropertyChanged(propertyName);


            switch(propertyName)
            {
                case nameof(Name):
                    base.RaisePropertyChanged("DisplayDescription");
                    break;
            }


            #endregion
        }
    
    }
}
