namespace SolreTro.Platform.ViewModel;

[SolreTro.Annotations.Attributes.In8UIClassDescriptionAttribute(ResourceName = "resource080F125FE600BC320D0E5CDBF677C3C28DB28BE99A59D5A5413FB7C99E123928", ResourceType = typeof(Properties.Strings))]
[SolreTro.Annotations.Attributes.In8UISingularNameAttribute(ResourceName = "resource080F125FE600BC320D0E5CDBF677C3C28DB28BE99A59D5A5413FB7C99E123928", ResourceType = typeof(Properties.Strings))]
[SolreTro.Annotations.Attributes.In8UIPluralNameAttribute(ResourceName = "resource3BCE46A00DA1F4EA51AF5671F7CCD4CE884D5AC189729A89E484ABE10D7DDB62", ResourceType = typeof(Properties.Strings))]
[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class NamedItemViewModel : SolreTro.DataTypes.ViewModel.ViewModelBase, INamedItem, SolreTro.DataTypes.IKeyedObjectBase
{
    #region Public Properties

    /// <summary>
     /// Gets or sets the name.
     /// </summary>
    [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ResourceType = typeof(Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ResourceType = typeof(Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ResourceType = typeof(Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ResourceType = typeof(Properties.Strings))]
    [System.ComponentModel.DataAnnotations.Display(Name = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ShortName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Description = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", Prompt = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ResourceType = typeof(Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [SolreTro.Annotations.Attributes.In8UICasingAttribute( CasingType = SolreTro.Annotations.Attributes.StringCasingType.None )]
    public virtual string Name
    {
        get
        {
            return name;
        }

        set
        {
            ChangeProperty(ref name, value);
        }
    }

    /// <summary>
     /// Gets or sets the value. 
     /// </summary>
    [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource8E37953D23DACA5FF01B8282C33F4E0A2152F1D1885F94C06418617E3EE1D24E", ResourceType = typeof(Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource8E37953D23DACA5FF01B8282C33F4E0A2152F1D1885F94C06418617E3EE1D24E", ResourceType = typeof(Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource8E37953D23DACA5FF01B8282C33F4E0A2152F1D1885F94C06418617E3EE1D24E", ResourceType = typeof(Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource8E37953D23DACA5FF01B8282C33F4E0A2152F1D1885F94C06418617E3EE1D24E", ResourceType = typeof(Properties.Strings))]
    [System.ComponentModel.DataAnnotations.Display(Name = "resource8E37953D23DACA5FF01B8282C33F4E0A2152F1D1885F94C06418617E3EE1D24E", ShortName = "resource8E37953D23DACA5FF01B8282C33F4E0A2152F1D1885F94C06418617E3EE1D24E", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Description = "resource8E37953D23DACA5FF01B8282C33F4E0A2152F1D1885F94C06418617E3EE1D24E", Prompt = "resource8E37953D23DACA5FF01B8282C33F4E0A2152F1D1885F94C06418617E3EE1D24E", ResourceType = typeof(Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [SolreTro.Annotations.Attributes.LinkPropertyAttribute("ValueLink")]
    public virtual SolreTro.DataTypes.IKeyedObjectBase Value
    {
        get
        {
            return value;
        }

        set
        {
            ChangeProperty(ref this.value, value);
        }
    }

    public virtual global::SolreTro.DataTypes.Link ValueLink
    {
        get;
        set;
    }
    #endregion

    /// <summary>
    /// Creates an instance of <see cref="NamedItemViewModel" /> and sets all defaults, including default values, arrays and child arrays.
    /// </summary>
    /// <returns>Returns the instance of the new 'NamedItemViewModel'.</returns>
    public static new NamedItemViewModel CreateWithDefaults()
    {
        var objectInstance = new NamedItemViewModel();
        try
        {
            // Turn off dirty tracking on all generated events
            objectInstance.IsLoading = true;

            objectInstance.SetDefaults();
            return objectInstance;
        }
        finally
        {
            // Reset dirty tracking on all generated events
            objectInstance.IsLoading = false;
        }
    }

    /// <summary>
    /// Sets default values.
    /// </summary>
    public override void SetDefaults()
    {
        base.SetDefaults();
    }

    /// <summary>
    /// Invokes the <see cref="INotifyPropertyChanged.PropertyChanged"/> event. 
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    protected override void OnPropertyChanged(string propertyName)
    {
        base.OnPropertyChanged(propertyName);
        if (propertyName == nameof(Name))
        {
            RaisePropertyChanged(nameof(DisplayDescription));
        }
    }

#pragma warning restore 105

    #region Private Fields

    private string name;
    private SolreTro.DataTypes.IKeyedObjectBase value;

    #endregion
}
