namespace SolreTro.Financials.ViewModel
{
  using System;
  using System.CodeDom.Compiler;
  using System.Collections;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.ComponentModel;
  using System.ComponentModel.DataAnnotations;

  using SolreTro.Annotations.Attributes;
  using SolreTro.DataTypes;
  using SolreTro.DataTypes.ViewModel;
  using SolreTro.Platform.ViewModel;

  [
    SearchCategory(CategoryName = "CitableItem"),
    In8UIClassDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource6DBD255A9620BEA85EA3CBE6443891E821B09470041A0D8071B596AC44FD1331"),
    In8UISingularName(ResourceType = typeof(Properties.Strings), ResourceName = "resource6DBD255A9620BEA85EA3CBE6443891E821B09470041A0D8071B596AC44FD1331"),
    In8UIPluralName(ResourceType = typeof(Properties.Strings), ResourceName = "resource93901A59AABEDA54C568A1569B72D05D92CD9722643590257BBC963575A13501"),
    GeneratedCode("ProjectConfigurationGenerator", "3.0.0"),
    In8UIClassCanvasObject(ShowOnCanvas = true),
  ]
  public class CalculationMethodViewModel : MetadataItemViewModel, ICalculationMethod
  {
    #region Fields

    
    string title;

    string description;

    ICollection<SolreTro.Financials.IBankAccount> bankAccounts;

    #endregion Fields

    #region Parameterless Construction

    public CalculationMethodViewModel() {}

    #endregion Parameterless Construction

    #region Properties

    [
      In8UIRequired,
      Required,
      In8UIStringLengthValidation(75),
      StringLength(75),
      SpellCheck,
      In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674"),
      In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674"),
      In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource6CA1117264A4B3E5EB3D49AEB84D042EDF30C63985CDADB795F271E9B4E790DF"),
      In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource19F940DA0F2376FABB24F1D9EE3DD73A144A388BCDA7C9345BC21CDD53D8CD4C"),
      Display(ResourceType = typeof(Properties.Strings), Name = "resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674", ShortName = "resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674", Description = "resource6CA1117264A4B3E5EB3D49AEB84D042EDF30C63985CDADB795F271E9B4E790DF", Prompt = "resource19F940DA0F2376FABB24F1D9EE3DD73A144A388BCDA7C9345BC21CDD53D8CD4C", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1"),
      In8UIVisible,
      Browsable(false),
      In8UIColumnPosition(1),
      In8UISequence(SequenceType = UISequenceType.Property, Sequence = 1),
      In8UICasing(CasingType = StringCasingType.None)
    ]
    public virtual string Title
    {
      get
      {
        return title;
      }

      set { this.ChangeProperty(ref title, value, "Title"); }
    }

    [
      In8UIRequired,
      Required,
      In8UIStringLengthValidation(75),
      StringLength(75),
      SpellCheck,
      In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA"),
      In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA"),
      In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource50871E724AAEF2050BA2858449454181C076A038216AC54FCD65A63BEDC1C5E2"),
      In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120"),
      Display(ResourceType = typeof(Properties.Strings), Name = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description = "resource50871E724AAEF2050BA2858449454181C076A038216AC54FCD65A63BEDC1C5E2", Prompt = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1"),
      In8UIVisible,
      Browsable(false),
      MergableProperty(true),
      In8UIColumnPosition(1),
      In8UISequence(SequenceType = UISequenceType.Property, Sequence = 2),
      In8UICasing(CasingType = StringCasingType.None)
    ]
    public override string Description
    {
      get
      {
        return description;
      }

      set { this.ChangeProperty(ref description, value, "Description"); }
    }

    [
      In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468"),
      In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468"),
      In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E"),
      In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0"),
      Display(ResourceType = typeof(Properties.Strings), Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1"),
      DependentProperty("Title"),
      In8UIVisible,
      Browsable(false),
      MergableProperty(true),
      In8UICasing(CasingType = StringCasingType.None),
      ReadOnly(true)]
    public override string DisplayDescription
    {
      get { return this.Title;
      }

      
    }

    [
      In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF"),
      In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF"),
      In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132"),
      In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27"),
      Display(ResourceType = typeof(Properties.Strings), Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1"),
      DependentProperty("Description"),
      In8UIVisible,
      Browsable(false),
      MergableProperty(true),
      In8UICasing(CasingType = StringCasingType.None),
      ReadOnly(true)]
    public override string DetailDescription
    {
      get { return this.Description;
      }

      
    }

    #endregion Properties

    #region Components

    [
      In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197"),
      In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197"),
      In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197"),
      In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197"),
      Display(ResourceType = typeof(Properties.Strings), Name = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ShortName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", Description = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", Prompt = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1"),
      In8UIVisible,
      Browsable(false),
      SolreTro.Annotations.Attributes.Association("BankAccount", null, null),
      LinkProperty("BankAccountLinks")
    ]
    public virtual ICollection<SolreTro.Financials.IBankAccount> BankAccounts
    {
      get
      {
        return bankAccounts;
      }

      set { this.ChangeProperty(ref bankAccounts, value, "BankAccounts"); }
    }

    [
      SourceProperty("BankAccounts")]
    public virtual SolreTro.DataTypes.Links BankAccountLinks
    {
      get;
      set;
    }

    #endregion Components

    #region Create Object With Defaults

    public static CalculationMethodViewModel CreateWithDefaults()
    {
      CalculationMethodViewModel item = new CalculationMethodViewModel();
      try
        {
          //Set IsLoading = true to block validation
          item.IsLoading = true;  
  
          //Call local set defaults to create and assign new instances of any navigation properties or collections
          item.SetDefaults();

          //Return instance with defaults set
          return item;

         }

       finally
        {
          //Revert IsLoading = false to enable validation
          item.IsLoading = false;
        }
    }

    #endregion Create Object With Defaults
    
    #region Set Defaults

    public override void SetDefaults()
    {
      //Call base SetDefaults method to set default values for fields and call set defaults on any parent views
      base.SetDefaults();
      
      //Set Defaults
      this.BankAccounts = new ObservableCollection<SolreTro.Financials.IBankAccount>();
      
    }

    #endregion Set Defaults

    /// <summary>
    /// Overridden - do not edit
    /// </summary>
    /// <param name="propertyName"></param>
    protected override void OnPropertyChanged(string propertyName)
    {
      base.OnPropertyChanged(propertyName);
  
      if (propertyName == nameof(Description))
      {
        this.RaisePropertyChanged(nameof(DetailDescription));
      }
  
      if (propertyName == nameof(Title))
      {
        this.RaisePropertyChanged(nameof(DisplayDescription));
      }
    }
  }
}
