namespace SolreTro.Project.UI.ViewModel
{
  using SolreTro.DataTypes;
  using SolreTro.DataTypes.ViewModel;
  using SolreTro.Project.UI.ViewModel.Properties;
  using SolreTro.Annotations.Attributes;
  using System;
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using System.ComponentModel.DataAnnotations;
  
  
  [In8UIClassDescriptionAttribute(ResourceName="resource764CF4E38BF87C57EEC652C9EAE02D4416AD0F0331406B35E8542194ED6D64F9", ResourceType=typeof(Strings))]
  [In8UISingularNameAttribute(ResourceName="resource764CF4E38BF87C57EEC652C9EAE02D4416AD0F0331406B35E8542194ED6D64F9", ResourceType=typeof(Strings))]
  [In8UIPluralNameAttribute(ResourceName="resource5B9CC5C96BF77A9251D8E610DE7B9A01CE9ED9B9ADE1966190538ABE9CF9254C", ResourceType=typeof(Strings))]
  [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
  public abstract class UIElementBaseViewModel : ViewModelBase
  {
    
    private System.Nullable<double> height;
    
    private double left;
    
    private System.Nullable<double> maxHeight;
    
    private System.Nullable<double> maxWidth;
    
    private System.Nullable<double> minHeight;
    
    private System.Nullable<double> minWidth;
    
    private int order;
    
    private string title;
    
    private double top;
    
    private UIContainerViewModel uIContainer;
    
    private string uIFactoryTypeName;
    
    private System.Nullable<double> width;
    
    private int zIndex;
    
    [In8UIPropertyLabelAttribute(ResourceName="resourceBFE2ECA401797325BC268F93C7397554551DE4274D5D73ED421EE36FE9CD3AE0", ResourceType=typeof(Strings))]
    [In8UIColumnLabelAttribute(ResourceName="resourceBFE2ECA401797325BC268F93C7397554551DE4274D5D73ED421EE36FE9CD3AE0", ResourceType=typeof(Strings))]
    [In8UIPropertyDescriptionAttribute(ResourceName="resourceBFE2ECA401797325BC268F93C7397554551DE4274D5D73ED421EE36FE9CD3AE0", ResourceType=typeof(Strings))]
    [In8UIPropertyWatermarkAttribute(ResourceName="resourceBFE2ECA401797325BC268F93C7397554551DE4274D5D73ED421EE36FE9CD3AE0", ResourceType=typeof(Strings))]
    [Display(Name="resourceBFE2ECA401797325BC268F93C7397554551DE4274D5D73ED421EE36FE9CD3AE0", ShortName="resourceBFE2ECA401797325BC268F93C7397554551DE4274D5D73ED421EE36FE9CD3AE0", Description="resourceBFE2ECA401797325BC268F93C7397554551DE4274D5D73ED421EE36FE9CD3AE0", Prompt="resourceBFE2ECA401797325BC268F93C7397554551DE4274D5D73ED421EE36FE9CD3AE0", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
    [In8UIVisibleAttribute()]
    [Browsable(false)]
    public System.Nullable<double> Height
    {
      get
      {
        return this.height;
      }
      set
      {
        this.ChangeProperty(ref this.height, value, "Height");
      }
    }
    
    [In8UIPropertyLabelAttribute(ResourceName="resource58EB9032E3BB83F0E39D644EBC87CA254117B95BF458483BEC7379BEA0B419D0", ResourceType=typeof(Strings))]
    [In8UIColumnLabelAttribute(ResourceName="resource58EB9032E3BB83F0E39D644EBC87CA254117B95BF458483BEC7379BEA0B419D0", ResourceType=typeof(Strings))]
    [In8UIPropertyDescriptionAttribute(ResourceName="resource58EB9032E3BB83F0E39D644EBC87CA254117B95BF458483BEC7379BEA0B419D0", ResourceType=typeof(Strings))]
    [In8UIPropertyWatermarkAttribute(ResourceName="resource58EB9032E3BB83F0E39D644EBC87CA254117B95BF458483BEC7379BEA0B419D0", ResourceType=typeof(Strings))]
    [Display(Name="resource58EB9032E3BB83F0E39D644EBC87CA254117B95BF458483BEC7379BEA0B419D0", ShortName="resource58EB9032E3BB83F0E39D644EBC87CA254117B95BF458483BEC7379BEA0B419D0", Description="resource58EB9032E3BB83F0E39D644EBC87CA254117B95BF458483BEC7379BEA0B419D0", Prompt="resource58EB9032E3BB83F0E39D644EBC87CA254117B95BF458483BEC7379BEA0B419D0", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
    [In8UIVisibleAttribute()]
    [Browsable(false)]
    public virtual double Left
    {
      get
      {
        return this.left;
      }
      set
      {
        this.ChangeProperty(ref this.left, value, "Left");
      }
    }
    
    [In8UIPropertyLabelAttribute(ResourceName="resourceA158B7AD1F8EA6570CD58D127DA545544392D1FA5DB48DDF745B6D1FC297C3A8", ResourceType=typeof(Strings))]
    [In8UIColumnLabelAttribute(ResourceName="resourceA158B7AD1F8EA6570CD58D127DA545544392D1FA5DB48DDF745B6D1FC297C3A8", ResourceType=typeof(Strings))]
    [In8UIPropertyDescriptionAttribute(ResourceName="resourceA158B7AD1F8EA6570CD58D127DA545544392D1FA5DB48DDF745B6D1FC297C3A8", ResourceType=typeof(Strings))]
    [In8UIPropertyWatermarkAttribute(ResourceName="resourceA158B7AD1F8EA6570CD58D127DA545544392D1FA5DB48DDF745B6D1FC297C3A8", ResourceType=typeof(Strings))]
    [Display(Name="resourceA158B7AD1F8EA6570CD58D127DA545544392D1FA5DB48DDF745B6D1FC297C3A8", ShortName="resourceA158B7AD1F8EA6570CD58D127DA545544392D1FA5DB48DDF745B6D1FC297C3A8", Description="resourceA158B7AD1F8EA6570CD58D127DA545544392D1FA5DB48DDF745B6D1FC297C3A8", Prompt="resourceA158B7AD1F8EA6570CD58D127DA545544392D1FA5DB48DDF745B6D1FC297C3A8", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
    [In8UIVisibleAttribute()]
    [Browsable(false)]
    public System.Nullable<double> MaxHeight
    {
      get
      {
        return this.maxHeight;
      }
      set
      {
        this.ChangeProperty(ref this.maxHeight, value, "MaxHeight");
      }
    }
    
    [In8UIPropertyLabelAttribute(ResourceName="resource9F4E0E0F10350EE3E12C7F38549AE60D1F7AC9205F04F7A49C2153EF92AB83A5", ResourceType=typeof(Strings))]
    [In8UIColumnLabelAttribute(ResourceName="resource9F4E0E0F10350EE3E12C7F38549AE60D1F7AC9205F04F7A49C2153EF92AB83A5", ResourceType=typeof(Strings))]
    [In8UIPropertyDescriptionAttribute(ResourceName="resource9F4E0E0F10350EE3E12C7F38549AE60D1F7AC9205F04F7A49C2153EF92AB83A5", ResourceType=typeof(Strings))]
    [In8UIPropertyWatermarkAttribute(ResourceName="resource9F4E0E0F10350EE3E12C7F38549AE60D1F7AC9205F04F7A49C2153EF92AB83A5", ResourceType=typeof(Strings))]
    [Display(Name="resource9F4E0E0F10350EE3E12C7F38549AE60D1F7AC9205F04F7A49C2153EF92AB83A5", ShortName="resource9F4E0E0F10350EE3E12C7F38549AE60D1F7AC9205F04F7A49C2153EF92AB83A5", Description="resource9F4E0E0F10350EE3E12C7F38549AE60D1F7AC9205F04F7A49C2153EF92AB83A5", Prompt="resource9F4E0E0F10350EE3E12C7F38549AE60D1F7AC9205F04F7A49C2153EF92AB83A5", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
    [In8UIVisibleAttribute()]
    [Browsable(false)]
    public System.Nullable<double> MaxWidth
    {
      get
      {
        return this.maxWidth;
      }
      set
      {
        this.ChangeProperty(ref this.maxWidth, value, "MaxWidth");
      }
    }
    
    [In8UIPropertyLabelAttribute(ResourceName="resource5EC9E4EFBA8AAE0A68B40E4635A8C0E7CE3E061C056F2D3B19F1034DE4F8FC37", ResourceType=typeof(Strings))]
    [In8UIColumnLabelAttribute(ResourceName="resource5EC9E4EFBA8AAE0A68B40E4635A8C0E7CE3E061C056F2D3B19F1034DE4F8FC37", ResourceType=typeof(Strings))]
    [In8UIPropertyDescriptionAttribute(ResourceName="resource5EC9E4EFBA8AAE0A68B40E4635A8C0E7CE3E061C056F2D3B19F1034DE4F8FC37", ResourceType=typeof(Strings))]
    [In8UIPropertyWatermarkAttribute(ResourceName="resource5EC9E4EFBA8AAE0A68B40E4635A8C0E7CE3E061C056F2D3B19F1034DE4F8FC37", ResourceType=typeof(Strings))]
    [Display(Name="resource5EC9E4EFBA8AAE0A68B40E4635A8C0E7CE3E061C056F2D3B19F1034DE4F8FC37", ShortName="resource5EC9E4EFBA8AAE0A68B40E4635A8C0E7CE3E061C056F2D3B19F1034DE4F8FC37", Description="resource5EC9E4EFBA8AAE0A68B40E4635A8C0E7CE3E061C056F2D3B19F1034DE4F8FC37", Prompt="resource5EC9E4EFBA8AAE0A68B40E4635A8C0E7CE3E061C056F2D3B19F1034DE4F8FC37", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
    [In8UIVisibleAttribute()]
    [Browsable(false)]
    public System.Nullable<double> MinHeight
    {
      get
      {
        return this.minHeight;
      }
      set
      {
        this.ChangeProperty(ref this.minHeight, value, "MinHeight");
      }
    }
    
    [In8UIPropertyLabelAttribute(ResourceName="resource37C6BE5E5730C14DBC1D3544D11DD43C153BA494610A0BF7766D6485B4E37B29", ResourceType=typeof(Strings))]
    [In8UIColumnLabelAttribute(ResourceName="resource37C6BE5E5730C14DBC1D3544D11DD43C153BA494610A0BF7766D6485B4E37B29", ResourceType=typeof(Strings))]
    [In8UIPropertyDescriptionAttribute(ResourceName="resource37C6BE5E5730C14DBC1D3544D11DD43C153BA494610A0BF7766D6485B4E37B29", ResourceType=typeof(Strings))]
    [In8UIPropertyWatermarkAttribute(ResourceName="resource37C6BE5E5730C14DBC1D3544D11DD43C153BA494610A0BF7766D6485B4E37B29", ResourceType=typeof(Strings))]
    [Display(Name="resource37C6BE5E5730C14DBC1D3544D11DD43C153BA494610A0BF7766D6485B4E37B29", ShortName="resource37C6BE5E5730C14DBC1D3544D11DD43C153BA494610A0BF7766D6485B4E37B29", Description="resource37C6BE5E5730C14DBC1D3544D11DD43C153BA494610A0BF7766D6485B4E37B29", Prompt="resource37C6BE5E5730C14DBC1D3544D11DD43C153BA494610A0BF7766D6485B4E37B29", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
    [In8UIVisibleAttribute()]
    [Browsable(false)]
    public System.Nullable<double> MinWidth
    {
      get
      {
        return this.minWidth;
      }
      set
      {
        this.ChangeProperty(ref this.minWidth, value, "MinWidth");
      }
    }
    
    [In8UIPropertyLabelAttribute(ResourceName="resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", ResourceType=typeof(Strings))]
    [In8UIColumnLabelAttribute(ResourceName="resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", ResourceType=typeof(Strings))]
    [In8UIPropertyDescriptionAttribute(ResourceName="resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", ResourceType=typeof(Strings))]
    [In8UIPropertyWatermarkAttribute(ResourceName="resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", ResourceType=typeof(Strings))]
    [Display(Name="resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", ShortName="resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", Description="resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", Prompt="resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
    [In8UIVisibleAttribute()]
    [Browsable(false)]
    public virtual int Order
    {
      get
      {
        return this.order;
      }
      set
      {
        this.ChangeProperty(ref this.order, value, "Order");
      }
    }
    
    [In8UIPropertyLabelAttribute(ResourceName="resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674", ResourceType=typeof(Strings))]
    [In8UIColumnLabelAttribute(ResourceName="resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674", ResourceType=typeof(Strings))]
    [In8UIPropertyDescriptionAttribute(ResourceName="resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674", ResourceType=typeof(Strings))]
    [In8UIPropertyWatermarkAttribute(ResourceName="resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674", ResourceType=typeof(Strings))]
    [Display(Name="resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674", ShortName="resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674", Description="resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674", Prompt="resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
    [In8UIVisibleAttribute()]
    [Browsable(false)]
    [In8UICasingAttribute(CasingType=StringCasingType.NoCase)]
    public virtual string Title
    {
      get
      {
        return this.title;
      }
      set
      {
        this.ChangeProperty(ref this.title, value, "Title");
      }
    }
    
    [In8UIPropertyLabelAttribute(ResourceName="resourceD5CDFCF7FF75338FA974145A13378EE35F7EA04CFABD74B8F5FB6DF350CFBCCA", ResourceType=typeof(Strings))]
    [In8UIColumnLabelAttribute(ResourceName="resourceD5CDFCF7FF75338FA974145A13378EE35F7EA04CFABD74B8F5FB6DF350CFBCCA", ResourceType=typeof(Strings))]
    [In8UIPropertyDescriptionAttribute(ResourceName="resourceD5CDFCF7FF75338FA974145A13378EE35F7EA04CFABD74B8F5FB6DF350CFBCCA", ResourceType=typeof(Strings))]
    [In8UIPropertyWatermarkAttribute(ResourceName="resourceD5CDFCF7FF75338FA974145A13378EE35F7EA04CFABD74B8F5FB6DF350CFBCCA", ResourceType=typeof(Strings))]
    [Display(Name="resourceD5CDFCF7FF75338FA974145A13378EE35F7EA04CFABD74B8F5FB6DF350CFBCCA", ShortName="resourceD5CDFCF7FF75338FA974145A13378EE35F7EA04CFABD74B8F5FB6DF350CFBCCA", Description="resourceD5CDFCF7FF75338FA974145A13378EE35F7EA04CFABD74B8F5FB6DF350CFBCCA", Prompt="resourceD5CDFCF7FF75338FA974145A13378EE35F7EA04CFABD74B8F5FB6DF350CFBCCA", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
    [In8UIVisibleAttribute()]
    [Browsable(false)]
    public virtual double Top
    {
      get
      {
        return this.top;
      }
      set
      {
        this.ChangeProperty(ref this.top, value, "Top");
      }
    }
    
    [In8UIPropertyLabelAttribute(ResourceName="resource1C6C1737BB1D6C30EA0DA39F9B2B0ED5B51F7E16FE909BF22BC1B3D0C228D2A5", ResourceType=typeof(Strings))]
    [In8UIColumnLabelAttribute(ResourceName="resource1C6C1737BB1D6C30EA0DA39F9B2B0ED5B51F7E16FE909BF22BC1B3D0C228D2A5", ResourceType=typeof(Strings))]
    [In8UIPropertyDescriptionAttribute(ResourceName="resource1C6C1737BB1D6C30EA0DA39F9B2B0ED5B51F7E16FE909BF22BC1B3D0C228D2A5", ResourceType=typeof(Strings))]
    [In8UIPropertyWatermarkAttribute(ResourceName="resource1C6C1737BB1D6C30EA0DA39F9B2B0ED5B51F7E16FE909BF22BC1B3D0C228D2A5", ResourceType=typeof(Strings))]
    [Display(Name="resource1C6C1737BB1D6C30EA0DA39F9B2B0ED5B51F7E16FE909BF22BC1B3D0C228D2A5", ShortName="resource1C6C1737BB1D6C30EA0DA39F9B2B0ED5B51F7E16FE909BF22BC1B3D0C228D2A5", Description="resource1C6C1737BB1D6C30EA0DA39F9B2B0ED5B51F7E16FE909BF22BC1B3D0C228D2A5", Prompt="resource1C6C1737BB1D6C30EA0DA39F9B2B0ED5B51F7E16FE909BF22BC1B3D0C228D2A5", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
    [In8UIVisibleAttribute()]
    [Browsable(false)]
    [LinkPropertyAttribute("UIContainerLink")]
    public virtual UIContainerViewModel UIContainer
    {
      get
      {
        return this.uIContainer;
      }
      set
      {
        this.ChangeProperty(ref this.uIContainer, value, "UIContainer");
      }
    }
    
    [In8UIPropertyLabelAttribute(ResourceName="resourceF8F524A1BA77BE51DDF60D314226C2161CAFE21148ED3151A479FC9F232E166E", ResourceType=typeof(Strings))]
    [In8UIColumnLabelAttribute(ResourceName="resourceF8F524A1BA77BE51DDF60D314226C2161CAFE21148ED3151A479FC9F232E166E", ResourceType=typeof(Strings))]
    [In8UIPropertyDescriptionAttribute(ResourceName="resourceF8F524A1BA77BE51DDF60D314226C2161CAFE21148ED3151A479FC9F232E166E", ResourceType=typeof(Strings))]
    [In8UIPropertyWatermarkAttribute(ResourceName="resourceF8F524A1BA77BE51DDF60D314226C2161CAFE21148ED3151A479FC9F232E166E", ResourceType=typeof(Strings))]
    [Display(Name="resourceF8F524A1BA77BE51DDF60D314226C2161CAFE21148ED3151A479FC9F232E166E", ShortName="resourceF8F524A1BA77BE51DDF60D314226C2161CAFE21148ED3151A479FC9F232E166E", Description="resourceF8F524A1BA77BE51DDF60D314226C2161CAFE21148ED3151A479FC9F232E166E", Prompt="resourceF8F524A1BA77BE51DDF60D314226C2161CAFE21148ED3151A479FC9F232E166E", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
    [In8UIVisibleAttribute()]
    [Browsable(false)]
    [In8UICasingAttribute(CasingType=StringCasingType.NoCase)]
    public virtual string UIFactoryTypeName
    {
      get
      {
        return this.uIFactoryTypeName;
      }
      set
      {
        this.ChangeProperty(ref this.uIFactoryTypeName, value, "UIFactoryTypeName");
      }
    }
    
    [In8UIPropertyLabelAttribute(ResourceName="resource3019947B6DAF18B0534A15D8C7AC30AB587E36CC93FB45A6E7B750348006D620", ResourceType=typeof(Strings))]
    [In8UIColumnLabelAttribute(ResourceName="resource3019947B6DAF18B0534A15D8C7AC30AB587E36CC93FB45A6E7B750348006D620", ResourceType=typeof(Strings))]
    [In8UIPropertyDescriptionAttribute(ResourceName="resource3019947B6DAF18B0534A15D8C7AC30AB587E36CC93FB45A6E7B750348006D620", ResourceType=typeof(Strings))]
    [In8UIPropertyWatermarkAttribute(ResourceName="resource3019947B6DAF18B0534A15D8C7AC30AB587E36CC93FB45A6E7B750348006D620", ResourceType=typeof(Strings))]
    [Display(Name="resource3019947B6DAF18B0534A15D8C7AC30AB587E36CC93FB45A6E7B750348006D620", ShortName="resource3019947B6DAF18B0534A15D8C7AC30AB587E36CC93FB45A6E7B750348006D620", Description="resource3019947B6DAF18B0534A15D8C7AC30AB587E36CC93FB45A6E7B750348006D620", Prompt="resource3019947B6DAF18B0534A15D8C7AC30AB587E36CC93FB45A6E7B750348006D620", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
    [In8UIVisibleAttribute()]
    [Browsable(false)]
    public System.Nullable<double> Width
    {
      get
      {
        return this.width;
      }
      set
      {
        this.ChangeProperty(ref this.width, value, "Width");
      }
    }
    
    [In8UIPropertyLabelAttribute(ResourceName="resourceB02575BE50C196036E9B71745C3811D53E5557A852F86EFDCF3CECB78F5DAC27", ResourceType=typeof(Strings))]
    [In8UIColumnLabelAttribute(ResourceName="resourceB02575BE50C196036E9B71745C3811D53E5557A852F86EFDCF3CECB78F5DAC27", ResourceType=typeof(Strings))]
    [In8UIPropertyDescriptionAttribute(ResourceName="resourceB02575BE50C196036E9B71745C3811D53E5557A852F86EFDCF3CECB78F5DAC27", ResourceType=typeof(Strings))]
    [In8UIPropertyWatermarkAttribute(ResourceName="resourceB02575BE50C196036E9B71745C3811D53E5557A852F86EFDCF3CECB78F5DAC27", ResourceType=typeof(Strings))]
    [Display(Name="resourceB02575BE50C196036E9B71745C3811D53E5557A852F86EFDCF3CECB78F5DAC27", ShortName="resourceB02575BE50C196036E9B71745C3811D53E5557A852F86EFDCF3CECB78F5DAC27", Description="resourceB02575BE50C196036E9B71745C3811D53E5557A852F86EFDCF3CECB78F5DAC27", Prompt="resourceB02575BE50C196036E9B71745C3811D53E5557A852F86EFDCF3CECB78F5DAC27", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
    [In8UIVisibleAttribute()]
    [Browsable(false)]
    public virtual int ZIndex
    {
      get
      {
        return this.zIndex;
      }
      set
      {
        this.ChangeProperty(ref this.zIndex, value, "ZIndex");
      }
    }
    
    public virtual Link UIContainerLink
    {
      get;
      set;
    }
    
    public override void SetDefaults()
    {
      base.SetDefaults();
    }
  }
}
