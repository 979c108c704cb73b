namespace SolreTro.Platform.ViewModel;

using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;

/// <summary>
/// One container (sheet or named range) of an import file: where its rows are, how their type is
/// read, its columns, its map overrides and the import file types it belongs to.
/// </summary>
[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class ImportFileContainerViewModel : ViewModelBase, IImportFileContainer, IKeyedObjectBase
{
    private string fullyQualifiedTypeFormatter;

    private string headerRange;

    private bool isTypeInRow;

    private string name;

    private string namedRange;

    private string projectStorageLocation;

    private string rowType;

    private bool skipContainer;

    private string typeField;

    private ICollection<IImportFileContainerColumn> importFileContainerColumns;

    private ICollection<IImportFileMapOverride> importFileMapOverrides;

    private ICollection<IImportFileType> importFileTypes;

    public virtual string FullyQualifiedTypeFormatter
    {
        get => this.fullyQualifiedTypeFormatter;
        set => this.ChangeProperty(ref this.fullyQualifiedTypeFormatter, value);
    }

    public virtual string HeaderRange
    {
        get => this.headerRange;
        set => this.ChangeProperty(ref this.headerRange, value);
    }

    public virtual bool IsTypeInRow
    {
        get => this.isTypeInRow;
        set => this.ChangeProperty(ref this.isTypeInRow, value);
    }

    public virtual string Name
    {
        get => this.name;
        set => this.ChangeProperty(ref this.name, value);
    }

    public virtual string NamedRange
    {
        get => this.namedRange;
        set => this.ChangeProperty(ref this.namedRange, value);
    }

    public virtual string ProjectStorageLocation
    {
        get => this.projectStorageLocation;
        set => this.ChangeProperty(ref this.projectStorageLocation, value);
    }

    public virtual string RowType
    {
        get => this.rowType;
        set => this.ChangeProperty(ref this.rowType, value);
    }

    public virtual bool SkipContainer
    {
        get => this.skipContainer;
        set => this.ChangeProperty(ref this.skipContainer, value);
    }

    public virtual string TypeField
    {
        get => this.typeField;
        set => this.ChangeProperty(ref this.typeField, value);
    }

    [Association("ImportFileContainerColumn", null, null)]
    public virtual ICollection<IImportFileContainerColumn> ImportFileContainerColumns
    {
        get => this.importFileContainerColumns;
        set => this.ChangeProperty(ref this.importFileContainerColumns, value);
    }

    [Association("ImportFileMapOverride", null, null)]
    public virtual ICollection<IImportFileMapOverride> ImportFileMapOverrides
    {
        get => this.importFileMapOverrides;
        set => this.ChangeProperty(ref this.importFileMapOverrides, value);
    }

    [Association("ImportFileType", null, null)]
    public virtual ICollection<IImportFileType> ImportFileTypes
    {
        get => this.importFileTypes;
        set => this.ChangeProperty(ref this.importFileTypes, value);
    }

    /// <summary>
    /// Creates a container with its defaults set while it is loading, so they do not count as edits.
    /// </summary>
    public static ImportFileContainerViewModel CreateWithDefaults()
    {
        ImportFileContainerViewModel result = new ImportFileContainerViewModel();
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

    /// <summary>
    /// Sets the defaults, starting with empty observable collections.
    /// </summary>
    public override void SetDefaults()
    {
        base.SetDefaults();
        this.ImportFileContainerColumns = new ObservableCollection<IImportFileContainerColumn>();
        this.ImportFileMapOverrides = new ObservableCollection<IImportFileMapOverride>();
        this.ImportFileTypes = new ObservableCollection<IImportFileType>();
    }
}
