namespace SolreTro.Project.UI.Model
{
    using System.CodeDom.Compiler;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    using SolreTro.Platform;

    using SolreTro.Annotations.Attributes;
    using SolreTro.Platform.Model;


    /// <summary>
    /// There are no comments for SolreTro.Project.UI.Model.WorkspaceFolder in the schema.
    /// </summary> 
    [In8UIClassDescription(ResourceName = "resourceFFEC6AF89EFF0832E31E7E90A4D08FCB1D99E30B699A1910E00F735FCB5B476B", ResourceType = typeof(Properties.Strings))]
    [In8UISingularName(ResourceName = "resourceFFEC6AF89EFF0832E31E7E90A4D08FCB1D99E30B699A1910E00F735FCB5B476B", ResourceType = typeof(Properties.Strings))]
    [In8UIPluralName(ResourceName = "resourceA94BF1B35A7F1AD1ECD676803813CEFDF0AE8A34F790DD139AB70D2944F60908", ResourceType = typeof(Properties.Strings))]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class WorkspaceFolder : SolreTro.Project.UI.Model.UIElementBase
    {
        /// <summary>
        /// There are no comments for Owner in the schema.
        /// </summary>
        [In8UIPropertyLabel(ResourceName = "resource4B1B8AA3608A26DA451AE0630D75B60AB1BC2DD229C41A80838FC7993E835C46", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource4B1B8AA3608A26DA451AE0630D75B60AB1BC2DD229C41A80838FC7993E835C46", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource4B1B8AA3608A26DA451AE0630D75B60AB1BC2DD229C41A80838FC7993E835C46", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource4B1B8AA3608A26DA451AE0630D75B60AB1BC2DD229C41A80838FC7993E835C46", ResourceType = typeof(Properties.Strings))]
        [Display
        (
            Name = "resource4B1B8AA3608A26DA451AE0630D75B60AB1BC2DD229C41A80838FC7993E835C46",
            ShortName = "resource4B1B8AA3608A26DA451AE0630D75B60AB1BC2DD229C41A80838FC7993E835C46",
            Description = "resource4B1B8AA3608A26DA451AE0630D75B60AB1BC2DD229C41A80838FC7993E835C46",
            Prompt = "resource4B1B8AA3608A26DA451AE0630D75B60AB1BC2DD229C41A80838FC7993E835C46",
            GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType = typeof(Properties.Strings)
        )]
        public virtual global::SolreTro.Platform.Model.User Owner { get; set; }
        /// <summary>
        /// There are no comments for Project in the schema.
        /// </summary>
        [In8UIPropertyLabel(ResourceName = "resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B", ResourceType = typeof(Properties.Strings))]
        [Display
        (
            Name = "resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B",
            ShortName = "resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B",
            Description = "resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B",
            Prompt = "resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B",
            GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType = typeof(Properties.Strings)
        )]
        public virtual global::SolreTro.Platform.Model.Project Project { get; set; }
        /// <summary>
        /// There are no comments for Description in the schema.
        /// </summary>
        [In8UIPropertyLabel(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Properties.Strings))]
        [Display
        (
            Name = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA",
            ShortName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA",
            Description = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA",
            Prompt = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA",
            GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType = typeof(Properties.Strings)
        )]
        public string Description { get; set; }
        /// <summary>
        /// There are no comments for ParentWorkspaceFolder in the schema.
        /// </summary>
        [SolreTro.Annotations.Attributes.Association("ChildWorkspaceFolder",IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName = "resource60BBB3C1989D8D2D099C93881EE8579F97B3B74ED8BCAA2E7F65232BDBC66D16", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource60BBB3C1989D8D2D099C93881EE8579F97B3B74ED8BCAA2E7F65232BDBC66D16", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource60BBB3C1989D8D2D099C93881EE8579F97B3B74ED8BCAA2E7F65232BDBC66D16", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource60BBB3C1989D8D2D099C93881EE8579F97B3B74ED8BCAA2E7F65232BDBC66D16", ResourceType = typeof(Properties.Strings))]
        [Display
        (
            Name = "resource60BBB3C1989D8D2D099C93881EE8579F97B3B74ED8BCAA2E7F65232BDBC66D16",
            ShortName = "resource60BBB3C1989D8D2D099C93881EE8579F97B3B74ED8BCAA2E7F65232BDBC66D16",
            Description = "resource60BBB3C1989D8D2D099C93881EE8579F97B3B74ED8BCAA2E7F65232BDBC66D16",
            Prompt = "resource60BBB3C1989D8D2D099C93881EE8579F97B3B74ED8BCAA2E7F65232BDBC66D16",
            GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType = typeof(Properties.Strings)
        )]
        public virtual WorkspaceFolder ParentWorkspaceFolder { get; set; }
        /// <summary>
        /// There are no comments for ChildWorkspaceFolders in the schema.
        /// </summary>
        [SolreTro.Annotations.Attributes.Association("ChildWorkspaceFolder")]
        [In8UIPropertyLabel(ResourceName = "resource49818957AC3A68AD8801C2E4CFD24D2FE79FB8B2705938ACD6F4A05C0EBAC4DB", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource49818957AC3A68AD8801C2E4CFD24D2FE79FB8B2705938ACD6F4A05C0EBAC4DB", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource49818957AC3A68AD8801C2E4CFD24D2FE79FB8B2705938ACD6F4A05C0EBAC4DB", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource49818957AC3A68AD8801C2E4CFD24D2FE79FB8B2705938ACD6F4A05C0EBAC4DB", ResourceType = typeof(Properties.Strings))]
        [Display
        (
            Name = "resource49818957AC3A68AD8801C2E4CFD24D2FE79FB8B2705938ACD6F4A05C0EBAC4DB",
            ShortName = "resource49818957AC3A68AD8801C2E4CFD24D2FE79FB8B2705938ACD6F4A05C0EBAC4DB",
            Description = "resource49818957AC3A68AD8801C2E4CFD24D2FE79FB8B2705938ACD6F4A05C0EBAC4DB",
            Prompt = "resource49818957AC3A68AD8801C2E4CFD24D2FE79FB8B2705938ACD6F4A05C0EBAC4DB",
            GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType = typeof(Properties.Strings)
        )]
        public virtual ICollection<WorkspaceFolder> ChildWorkspaceFolders { get; set; }
        /// <summary>
        /// There are no comments for Workspaces in the schema.
        /// </summary>
        [SolreTro.Annotations.Attributes.Association("Workspace")]
        [In8UIPropertyLabel(ResourceName = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", ResourceType = typeof(Properties.Strings))]
        [Display
        (
            Name = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7",
            ShortName = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7",
            Description = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7",
            Prompt = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7",
            GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType = typeof(Properties.Strings)
        )]
        public virtual ICollection<Workspace> Workspaces { get; set; }
        
        /// <summary>
        ///     There are no comments for WorkspaceFolder() constructor in the schema.
        /// </summary>
        public static WorkspaceFolder CreateWithDefaults()
        {
            var instance = new WorkspaceFolder();
                    instance.SetDefaults();
            return instance;
        }
        
        public override void SetDefaults()
        {
            base.SetDefaults();
            this.ChildWorkspaceFolders = new System.Collections.ObjectModel.Collection<WorkspaceFolder>();
            this.Workspaces = new System.Collections.ObjectModel.Collection<Workspace>();
        }
    }
}
