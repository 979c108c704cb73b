namespace SolreTro.Platform.ViewModel;

using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;

/// <summary>
/// The platform, with its metadata, its registered nodes and its enterprises.
/// </summary>
[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class PlatformViewModel : ViewModelBase, IPlatform, IKeyedObjectBase
{
    private string name;

    private IMetadata metadata;

    private ICollection<INode> nodes;

    private ICollection<IEnterprise> enterprises;

    public virtual string Name
    {
        get => this.name;
        set => this.ChangeProperty(ref this.name, value);
    }

    [LinkProperty(nameof(MetadataLink))]
    public virtual IMetadata Metadata
    {
        get => this.metadata;
        set => this.ChangeProperty(ref this.metadata, value);
    }

    [SourceProperty(nameof(Metadata))]
    public virtual Link MetadataLink { get; set; }

    [Association("Node", null, null)]
    [LinkProperty(nameof(NodeLinks))]
    public virtual ICollection<INode> Nodes
    {
        get => this.nodes;
        set => this.ChangeProperty(ref this.nodes, value);
    }

    [SourceProperty(nameof(Nodes))]
    public virtual Links NodeLinks { get; set; }

    [Association("Enterprise", null, null)]
    [LinkProperty(nameof(EnterpriseLinks))]
    public virtual ICollection<IEnterprise> Enterprises
    {
        get => this.enterprises;
        set => this.ChangeProperty(ref this.enterprises, value);
    }

    [SourceProperty(nameof(Enterprises))]
    public virtual Links EnterpriseLinks { get; set; }

    /// <summary>
    /// Creates a platform with its defaults set while it is loading, so they do not count as edits.
    /// </summary>
    public static PlatformViewModel CreateWithDefaults()
    {
        PlatformViewModel result = new PlatformViewModel();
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
    /// Sets the defaults, starting with empty observable collections of nodes and enterprises.
    /// </summary>
    public override void SetDefaults()
    {
        base.SetDefaults();
        this.Nodes = new ObservableCollection<INode>();
        this.Enterprises = new ObservableCollection<IEnterprise>();
    }
}
