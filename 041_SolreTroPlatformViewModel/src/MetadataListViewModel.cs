namespace SolreTro.Platform.ViewModel;

[SolreTro.Annotations.Attributes.In8UIClassDescriptionAttribute(ResourceName = "resourceFFEB33EA2460E9244B5242B14010AE4508B7A5C99F9C52A5A7A31E58100275E2", ResourceType = typeof(Properties.Strings))]
[SolreTro.Annotations.Attributes.In8UISingularNameAttribute(ResourceName = "resourceFFEB33EA2460E9244B5242B14010AE4508B7A5C99F9C52A5A7A31E58100275E2", ResourceType = typeof(Properties.Strings))]
[SolreTro.Annotations.Attributes.In8UIPluralNameAttribute(ResourceName = "resourceF1DA323D9B041B2B7DD74CB074FB6D8AAAF693A0C423BE75907BCB9D0CE6ED28", ResourceType = typeof(Properties.Strings))]
[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class MetadataListViewModel<T> : global::SolreTro.DataTypes.ViewModel.ViewModelBase, global::SolreTro.DataTypes.IMetadataList, global::SolreTro.DataTypes.IKeyedObjectBase where T : global::SolreTro.DataTypes.IMetadataItem
{
    /// <summary>
     /// Gets or sets the metadata items. 
     /// </summary>
    [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceFB8E7A1A3CB7B25D262793159145759E97EB540A2B61DBBDF8F58841A81CF1A8", ResourceType = typeof(Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceFB8E7A1A3CB7B25D262793159145759E97EB540A2B61DBBDF8F58841A81CF1A8", ResourceType = typeof(Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceFB8E7A1A3CB7B25D262793159145759E97EB540A2B61DBBDF8F58841A81CF1A8", ResourceType = typeof(Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resourceFB8E7A1A3CB7B25D262793159145759E97EB540A2B61DBBDF8F58841A81CF1A8", ResourceType = typeof(Properties.Strings))]
    [System.ComponentModel.DataAnnotations.Display(Name = "resourceFB8E7A1A3CB7B25D262793159145759E97EB540A2B61DBBDF8F58841A81CF1A8", ShortName = "resourceFB8E7A1A3CB7B25D262793159145759E97EB540A2B61DBBDF8F58841A81CF1A8", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Description = "resourceFB8E7A1A3CB7B25D262793159145759E97EB540A2B61DBBDF8F58841A81CF1A8", Prompt = "resourceFB8E7A1A3CB7B25D262793159145759E97EB540A2B61DBBDF8F58841A81CF1A8", ResourceType = typeof(Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [SolreTro.Annotations.Attributes.LinkPropertyAttribute("ItemsLinks")]
    public global::System.Collections.Generic.ICollection<T> Items
    {
        get
        {
            return items;
        }

        set
        {
            ChangeProperty(ref items, value);
        }
    }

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
     /// Gets the name.
     /// </summary>
    [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceE635848D27B597621C55B3E6A205EFA2FDF49468C1A4233A919B0390FB958DCA", ResourceType = typeof(Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceE635848D27B597621C55B3E6A205EFA2FDF49468C1A4233A919B0390FB958DCA", ResourceType = typeof(Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceE635848D27B597621C55B3E6A205EFA2FDF49468C1A4233A919B0390FB958DCA", ResourceType = typeof(Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resourceE635848D27B597621C55B3E6A205EFA2FDF49468C1A4233A919B0390FB958DCA", ResourceType = typeof(Properties.Strings))]
    [System.ComponentModel.DataAnnotations.Display(Name = "resourceE635848D27B597621C55B3E6A205EFA2FDF49468C1A4233A919B0390FB958DCA", ShortName = "resourceE635848D27B597621C55B3E6A205EFA2FDF49468C1A4233A919B0390FB958DCA", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Description = "resourceE635848D27B597621C55B3E6A205EFA2FDF49468C1A4233A919B0390FB958DCA", Prompt = "resourceE635848D27B597621C55B3E6A205EFA2FDF49468C1A4233A919B0390FB958DCA", ResourceType = typeof(Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [SolreTro.Annotations.Attributes.In8UICasingAttribute( CasingType = SolreTro.Annotations.Attributes.StringCasingType.None )]
    [global::System.ComponentModel.ReadOnlyAttribute(true)]
    string global::SolreTro.DataTypes.IMetadataList.Name
    {
        get
        {
            return Name;
        }
    }


    /// <summary>
     /// Gets the metadata items.
     /// </summary>
    [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceEC5A777BB7F99D5182F666AC38D033F0D019375E7F33C95D33E18793F9450E40", ResourceType = typeof(Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceEC5A777BB7F99D5182F666AC38D033F0D019375E7F33C95D33E18793F9450E40", ResourceType = typeof(Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceEC5A777BB7F99D5182F666AC38D033F0D019375E7F33C95D33E18793F9450E40", ResourceType = typeof(Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resourceEC5A777BB7F99D5182F666AC38D033F0D019375E7F33C95D33E18793F9450E40", ResourceType = typeof(Properties.Strings))]
    [System.ComponentModel.DataAnnotations.Display(Name = "resourceEC5A777BB7F99D5182F666AC38D033F0D019375E7F33C95D33E18793F9450E40", ShortName = "resourceEC5A777BB7F99D5182F666AC38D033F0D019375E7F33C95D33E18793F9450E40", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Description = "resourceEC5A777BB7F99D5182F666AC38D033F0D019375E7F33C95D33E18793F9450E40", Prompt = "resourceEC5A777BB7F99D5182F666AC38D033F0D019375E7F33C95D33E18793F9450E40", ResourceType = typeof(Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.ComponentModel.ReadOnlyAttribute(true)]
    global::System.Collections.Generic.IEnumerable<SolreTro.DataTypes.IMetadataItem> global::SolreTro.DataTypes.IMetadataList.Items
    {
        get
        {
            return (global::System.Collections.Generic.IEnumerable<SolreTro.DataTypes.IMetadataItem>)(object)Items;
        }
    }


    public virtual global::SolreTro.DataTypes.Links ItemsLinks
    {
        get;
        set;
    }

    /// <summary>
    /// Creates an instance of <see cref="MetadataListViewModel<T>" /> and sets all defaults, including default values, arrays and child arrays.
    /// </summary>
    /// <returns>Returns the instance of the new 'MetadataListViewModel<T>'.</returns>
    public static global::SolreTro.Platform.ViewModel.MetadataListViewModel<T> CreateWithDefaults()
    {
        var objectInstance = new MetadataListViewModel<T>();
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
        Items = new System.Collections.Generic.List<T>();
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

    private global::System.Collections.Generic.ICollection<T> items;
    private string name;

    #endregion
}
