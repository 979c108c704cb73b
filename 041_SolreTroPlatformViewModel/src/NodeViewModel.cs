namespace SolreTro.Platform.ViewModel;

using System.CodeDom.Compiler;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;

/// <summary>
/// A registered instance of a platform: its name, its system-wide identifier and the platform it
/// belongs to.
/// </summary>
[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class NodeViewModel : ViewModelBase, INode, IKeyedObjectBase
{
    private string name;

    private string systemUniqueIdentifier;

    private IPlatform platform;

    public virtual string Name
    {
        get => this.name;
        set => this.ChangeProperty(ref this.name, value);
    }

    public virtual string SystemUniqueIdentifier
    {
        get => this.systemUniqueIdentifier;
        set => this.ChangeProperty(ref this.systemUniqueIdentifier, value);
    }

    [Association("Node", null, null, IsForeignKey = true)]
    [LinkProperty(nameof(PlatformLink))]
    public virtual IPlatform Platform
    {
        get => this.platform;
        set => this.ChangeProperty(ref this.platform, value);
    }

    [SourceProperty(nameof(Platform))]
    public virtual Link PlatformLink { get; set; }

    /// <summary>
    /// Creates a node with its defaults set while it is loading, so they do not count as edits.
    /// </summary>
    public static NodeViewModel CreateWithDefaults()
    {
        NodeViewModel result = new NodeViewModel();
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
}
