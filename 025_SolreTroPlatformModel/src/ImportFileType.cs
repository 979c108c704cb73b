using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Model;

namespace SolreTro.Platform.Model
{
  /// <summary>
  /// Describes the file types that are used by the project
  /// </summary>
  [In8UIClassDescriptionAttribute(ResourceName = "resource66A514CEEEDB7C78323B25D319B8B8051362A9E2E001AACEEA48579ECC0C2AF1", ResourceType = typeof(Properties.Strings))]
  [In8UISingularNameAttribute(ResourceName = "resource66A514CEEEDB7C78323B25D319B8B8051362A9E2E001AACEEA48579ECC0C2AF1", ResourceType = typeof(Properties.Strings))]
  [In8UIPluralNameAttribute(ResourceName = "resource29D0E439704E1E013BC65081E7B162E6232D06A6141F002EA2A8A20D891136CA", ResourceType = typeof(Properties.Strings))]
  [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
  public class ImportFileType : SolreTro.DataTypes.Model.KeyedObjectBase, IImportFileType, IKeyedObjectBase
  {
    [In8UIPropertyLabelAttribute(ResourceName = "resource0EC9DBC20FF1484ED8D342339C4151AED16553DB98122BFF77D33606C9D49870", ResourceType = typeof(Properties.Strings))]
    [In8UIColumnLabelAttribute(ResourceName = "resource0EC9DBC20FF1484ED8D342339C4151AED16553DB98122BFF77D33606C9D49870", ResourceType = typeof(Properties.Strings))]
    [Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings), Name = "resource0EC9DBC20FF1484ED8D342339C4151AED16553DB98122BFF77D33606C9D49870", ShortName = "resource0EC9DBC20FF1484ED8D342339C4151AED16553DB98122BFF77D33606C9D49870", Description = "resource0EC9DBC20FF1484ED8D342339C4151AED16553DB98122BFF77D33606C9D49870", Prompt = "resource0EC9DBC20FF1484ED8D342339C4151AED16553DB98122BFF77D33606C9D49870")]
    [In8UIPropertyDescriptionAttribute(ResourceName = "resource0EC9DBC20FF1484ED8D342339C4151AED16553DB98122BFF77D33606C9D49870", ResourceType = typeof(Properties.Strings))]
    [In8UIPropertyWatermarkAttribute(ResourceName = "resource0EC9DBC20FF1484ED8D342339C4151AED16553DB98122BFF77D33606C9D49870", ResourceType = typeof(Properties.Strings))]
    public string FileReader { get; set; }

    [In8UIPropertyLabelAttribute(ResourceName = "resource7F8498BCD1519A885DC68E297C430858E2198A352FA5C3E82E59AFA0DAF7BBF7", ResourceType = typeof(Properties.Strings))]
    [In8UIColumnLabelAttribute(ResourceName = "resource7F8498BCD1519A885DC68E297C430858E2198A352FA5C3E82E59AFA0DAF7BBF7", ResourceType = typeof(Properties.Strings))]
    [Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings), Name = "resource7F8498BCD1519A885DC68E297C430858E2198A352FA5C3E82E59AFA0DAF7BBF7", ShortName = "resource7F8498BCD1519A885DC68E297C430858E2198A352FA5C3E82E59AFA0DAF7BBF7", Description = "resource7F8498BCD1519A885DC68E297C430858E2198A352FA5C3E82E59AFA0DAF7BBF7", Prompt = "resource7F8498BCD1519A885DC68E297C430858E2198A352FA5C3E82E59AFA0DAF7BBF7")]
    [In8UIPropertyDescriptionAttribute(ResourceName = "resource7F8498BCD1519A885DC68E297C430858E2198A352FA5C3E82E59AFA0DAF7BBF7", ResourceType = typeof(Properties.Strings))]
    [In8UIPropertyWatermarkAttribute(ResourceName = "resource7F8498BCD1519A885DC68E297C430858E2198A352FA5C3E82E59AFA0DAF7BBF7", ResourceType = typeof(Properties.Strings))]
    public virtual System.Collections.Generic.ICollection<string> FileTypes { get; set; }

    [In8UIPropertyLabelAttribute(ResourceName = "resourceAAB61CE2CFF4E3690F55D96A7F3374568287537F59090C756A92A507334EEE15", ResourceType = typeof(Properties.Strings))]
    [In8UIColumnLabelAttribute(ResourceName = "resourceAAB61CE2CFF4E3690F55D96A7F3374568287537F59090C756A92A507334EEE15", ResourceType = typeof(Properties.Strings))]
    [Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings), Name = "resourceAAB61CE2CFF4E3690F55D96A7F3374568287537F59090C756A92A507334EEE15", ShortName = "resourceAAB61CE2CFF4E3690F55D96A7F3374568287537F59090C756A92A507334EEE15", Description = "resourceAAB61CE2CFF4E3690F55D96A7F3374568287537F59090C756A92A507334EEE15", Prompt = "resourceAAB61CE2CFF4E3690F55D96A7F3374568287537F59090C756A92A507334EEE15")]
    [In8UIPropertyDescriptionAttribute(ResourceName = "resourceAAB61CE2CFF4E3690F55D96A7F3374568287537F59090C756A92A507334EEE15", ResourceType = typeof(Properties.Strings))]
    [In8UIPropertyWatermarkAttribute(ResourceName = "resourceAAB61CE2CFF4E3690F55D96A7F3374568287537F59090C756A92A507334EEE15", ResourceType = typeof(Properties.Strings))]
    public string TypeDescription { get; set; }

    [In8UIPropertyLabelAttribute(ResourceName = "resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760", ResourceType = typeof(Properties.Strings))]
    [In8UIColumnLabelAttribute(ResourceName = "resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760", ResourceType = typeof(Properties.Strings))]
    [Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings), Name = "resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760", ShortName = "resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760", Description = "resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760", Prompt = "resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760")]
    [In8UIPropertyDescriptionAttribute(ResourceName = "resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760", ResourceType = typeof(Properties.Strings))]
    [In8UIPropertyWatermarkAttribute(ResourceName = "resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760", ResourceType = typeof(Properties.Strings))]
    [SolreTro.Annotations.Attributes.AssociationAttribute("ImportFileContainer", null, null)]
    public virtual System.Collections.Generic.ICollection<IImportFileContainer> ImportFileContainers { get; set; }

    [In8UIPropertyLabelAttribute(ResourceName = "resourceBE52F3689C1FD3B5C7883B6E1EC1BA56915C17AD56388E9FD1B3EA7C0303BF1A", ResourceType = typeof(Properties.Strings))]
    [In8UIColumnLabelAttribute(ResourceName = "resourceBE52F3689C1FD3B5C7883B6E1EC1BA56915C17AD56388E9FD1B3EA7C0303BF1A", ResourceType = typeof(Properties.Strings))]
    [Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings), Name = "resourceBE52F3689C1FD3B5C7883B6E1EC1BA56915C17AD56388E9FD1B3EA7C0303BF1A", ShortName = "resourceBE52F3689C1FD3B5C7883B6E1EC1BA56915C17AD56388E9FD1B3EA7C0303BF1A", Description = "resourceBE52F3689C1FD3B5C7883B6E1EC1BA56915C17AD56388E9FD1B3EA7C0303BF1A", Prompt = "resourceBE52F3689C1FD3B5C7883B6E1EC1BA56915C17AD56388E9FD1B3EA7C0303BF1A")]
    [In8UIPropertyDescriptionAttribute(ResourceName = "resourceBE52F3689C1FD3B5C7883B6E1EC1BA56915C17AD56388E9FD1B3EA7C0303BF1A", ResourceType = typeof(Properties.Strings))]
    [In8UIPropertyWatermarkAttribute(ResourceName = "resourceBE52F3689C1FD3B5C7883B6E1EC1BA56915C17AD56388E9FD1B3EA7C0303BF1A", ResourceType = typeof(Properties.Strings))]
    [SolreTro.Annotations.Attributes.AssociationAttribute("Project", null, null)]
    public virtual System.Collections.Generic.ICollection<IProject> Projects { get; set; }

    /// <summary>
    /// Creates a new instance with its default values set.
    /// </summary>
    public static ImportFileType CreateWithDefaults()
    {
      ImportFileType importFileType = new ImportFileType();
      importFileType.SetDefaults();
      return importFileType;
    }

    /// <summary>
    /// Sets the default values, starting with empty container and project collections.
    /// </summary>
    public override void SetDefaults()
    {
      base.SetDefaults();
      this.FileTypes = new System.Collections.ObjectModel.Collection<string>();
      this.ImportFileContainers = new System.Collections.ObjectModel.Collection<IImportFileContainer>();
      this.Projects = new System.Collections.ObjectModel.Collection<IProject>();
    }
  }
}
