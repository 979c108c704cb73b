namespace SolreTro.Platform.ViewModel;

[SolreTro.Annotations.Attributes.In8UIClassDescriptionAttribute(ResourceName = "resource9EDDF573CB509F1F62DF633E25C052AC1B2A0FF9241E70223C77C73E834C0045", ResourceType = typeof(Properties.Strings))]
[SolreTro.Annotations.Attributes.In8UISingularNameAttribute(ResourceName = "resource9EDDF573CB509F1F62DF633E25C052AC1B2A0FF9241E70223C77C73E834C0045", ResourceType = typeof(Properties.Strings))]
[SolreTro.Annotations.Attributes.In8UIPluralNameAttribute(ResourceName = "resourceC2529F1249979DCF403D30FBD059F973D0A8BB28BA1D2F5BA7EE963AE4CBEE34", ResourceType = typeof(Properties.Strings))]
[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class MetadataViewModel : SolreTro.DataTypes.ViewModel.ViewModelBase, SolreTro.DataTypes.IMetadata, SolreTro.DataTypes.IKeyedObjectBase
{

    /// <summary>
     /// Gets or sets the lists. 
     /// </summary>
    [SolreTro.Annotations.Attributes.AssociationAttribute("List", null, null)]
    [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource6F202F54A7B2D8FE42AA804EABE48EF900CDF73A74C570A47FD1B1A4920A051D", ResourceType = typeof(Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource6F202F54A7B2D8FE42AA804EABE48EF900CDF73A74C570A47FD1B1A4920A051D", ResourceType = typeof(Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource6F202F54A7B2D8FE42AA804EABE48EF900CDF73A74C570A47FD1B1A4920A051D", ResourceType = typeof(Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource6F202F54A7B2D8FE42AA804EABE48EF900CDF73A74C570A47FD1B1A4920A051D", ResourceType = typeof(Properties.Strings))]
    [System.ComponentModel.DataAnnotations.Display(Name = "resource6F202F54A7B2D8FE42AA804EABE48EF900CDF73A74C570A47FD1B1A4920A051D", ShortName = "resource6F202F54A7B2D8FE42AA804EABE48EF900CDF73A74C570A47FD1B1A4920A051D", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Description = "resource6F202F54A7B2D8FE42AA804EABE48EF900CDF73A74C570A47FD1B1A4920A051D", Prompt = "resource6F202F54A7B2D8FE42AA804EABE48EF900CDF73A74C570A47FD1B1A4920A051D", ResourceType = typeof(Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [SolreTro.Annotations.Attributes.LinkPropertyAttribute("ListLinks")]
    public virtual global::System.Collections.Generic.ICollection<SolreTro.DataTypes.IMetadataList> Lists
    {
        get
        {
            return lists;
        }

        set
        {
            ChangeProperty(ref lists, value);
        }
    }

    /// <summary>
     /// Gets the links to the Lists property.
     /// </summary>
    [global::SolreTro.Annotations.Attributes.SourcePropertyAttribute("Lists")]
    public virtual global::SolreTro.DataTypes.Links ListLinks
    {
        get;
        set;
    }

    /// <summary>
    /// Creates an instance of <see cref="MetadataViewModel" /> and sets all defaults, including default values, arrays and child arrays.
    /// </summary>
    /// <returns>Returns the instance of the new 'MetadataViewModel'.</returns>
    public static new MetadataViewModel CreateWithDefaults()
    {
        var objectInstance = new MetadataViewModel();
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
        Lists = new System.Collections.ObjectModel.ObservableCollection<SolreTro.DataTypes.IMetadataList>();
    }

    /// <summary>
    /// Creates a metadata list.
    /// </summary>
    /// <typeparam name="T">The type of the metadata items.</typeparam>
    /// <param name="name">The name.</param>
    /// <param name="items">The items.</param>
    /// <returns>Returns an instance of the new metadata list.</returns>
    public SolreTro.DataTypes.IMetadataList CreateList<T>(string name, global::System.Collections.Generic.ICollection<T> items)
        where T : SolreTro.DataTypes.IMetadataItem
    {
        SolreTro.DataTypes.IMetadataList newItem = new MetadataListViewModel<T>
        {
            Name = name,
            Items = items
        };
        this.Lists.Add(newItem);
        return newItem;
    }
#pragma warning restore 105

    #region Private Fields

    private global::System.Collections.Generic.ICollection<SolreTro.DataTypes.IMetadataList> lists;

    #endregion
}
