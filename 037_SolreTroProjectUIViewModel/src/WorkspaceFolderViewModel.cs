namespace SolreTro.Project.UI.ViewModel
{
    using System.CodeDom.Compiler;
    using SolreTro.Platform.ViewModel;
    using SolreTro.Annotations.Attributes;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel;
    using SolreTro.DataTypes;
    using SolreTro.Project.UI.ViewModel.Properties;
    using SolreTro.Project.UI;
    using SolreTro.Annotations;
    
    /// <summary>
    /// The WorkspaceFolderViewModel type.
    /// </summary>
    [In8UISingularName(ResourceType = typeof(Properties.Strings), ResourceName = "resourceFFEC6AF89EFF0832E31E7E90A4D08FCB1D99E30B699A1910E00F735FCB5B476B")]
    [In8UIPluralName(ResourceType = typeof(Properties.Strings), ResourceName = "resourceA94BF1B35A7F1AD1ECD676803813CEFDF0AE8A34F790DD139AB70D2944F60908")]
    [In8UIClassDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resourceFFEC6AF89EFF0832E31E7E90A4D08FCB1D99E30B699A1910E00F735FCB5B476B")]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class WorkspaceFolderViewModel : UIElementBaseViewModel
    {
        private UserViewModel owner;

        private ProjectViewModel project;

        private string description;

        private WorkspaceFolderViewModel parentWorkspaceFolder;

        private ICollection<WorkspaceFolderViewModel> childWorkspaceFolders;

        private ICollection<WorkspaceViewModel> workspaces;

        [In8UIVisible]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource4B1B8AA3608A26DA451AE0630D75B60AB1BC2DD229C41A80838FC7993E835C46")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource4B1B8AA3608A26DA451AE0630D75B60AB1BC2DD229C41A80838FC7993E835C46")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource4B1B8AA3608A26DA451AE0630D75B60AB1BC2DD229C41A80838FC7993E835C46")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource4B1B8AA3608A26DA451AE0630D75B60AB1BC2DD229C41A80838FC7993E835C46")]
        [Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Name = "resource4B1B8AA3608A26DA451AE0630D75B60AB1BC2DD229C41A80838FC7993E835C46", ShortName = "resource4B1B8AA3608A26DA451AE0630D75B60AB1BC2DD229C41A80838FC7993E835C46", Description = "resource4B1B8AA3608A26DA451AE0630D75B60AB1BC2DD229C41A80838FC7993E835C46", Prompt = "resource4B1B8AA3608A26DA451AE0630D75B60AB1BC2DD229C41A80838FC7993E835C46", ResourceType = typeof(Properties.Strings))]
        [LinkProperty(nameof(OwnerLink))]
        [Browsable(false)]
        public virtual UserViewModel Owner
        {
            get { return this.owner; }
            set { this.ChangeProperty(ref this.owner, value); }
        }

        [In8UIVisible]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B")]
        [Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Name = "resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B", ShortName = "resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B", Description = "resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B", Prompt = "resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B", ResourceType = typeof(Properties.Strings))]
        [LinkProperty(nameof(ProjectLink))]
        [Browsable(false)]
        public virtual ProjectViewModel Project
        {
            get { return this.project; }
            set { this.ChangeProperty(ref this.project, value); }
        }

        [In8UIVisible]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
        [Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Name = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Prompt = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Properties.Strings))]
        [In8UICasing(CasingType = StringCasingType.Sentence)]
        [Browsable(false)]
        public virtual string Description
        {
            get { return this.description; }
            set { this.ChangeProperty(ref this.description, value); }
        }

        public virtual Link OwnerLink { get; set; }

        public virtual Link ProjectLink { get; set; }

        [In8UIVisible]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource60BBB3C1989D8D2D099C93881EE8579F97B3B74ED8BCAA2E7F65232BDBC66D16")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource60BBB3C1989D8D2D099C93881EE8579F97B3B74ED8BCAA2E7F65232BDBC66D16")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource60BBB3C1989D8D2D099C93881EE8579F97B3B74ED8BCAA2E7F65232BDBC66D16")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource60BBB3C1989D8D2D099C93881EE8579F97B3B74ED8BCAA2E7F65232BDBC66D16")]
        [Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Name = "resource60BBB3C1989D8D2D099C93881EE8579F97B3B74ED8BCAA2E7F65232BDBC66D16", ShortName = "resource60BBB3C1989D8D2D099C93881EE8579F97B3B74ED8BCAA2E7F65232BDBC66D16", Description = "resource60BBB3C1989D8D2D099C93881EE8579F97B3B74ED8BCAA2E7F65232BDBC66D16", Prompt = "resource60BBB3C1989D8D2D099C93881EE8579F97B3B74ED8BCAA2E7F65232BDBC66D16", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.Association("ChildWorkspaceFolder", IsForeignKey = true)]
        [LinkProperty(nameof(ParentWorkspaceFolderLink))]
        [Browsable(false)]
        public virtual WorkspaceFolderViewModel ParentWorkspaceFolder
        {
            get { return this.parentWorkspaceFolder; }
            set { this.ChangeProperty(ref this.parentWorkspaceFolder, value); }
        }

        [SourceProperty(nameof(ParentWorkspaceFolder))]
        public virtual Link ParentWorkspaceFolderLink { get; set; }

        [In8UIVisible]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource49818957AC3A68AD8801C2E4CFD24D2FE79FB8B2705938ACD6F4A05C0EBAC4DB")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource49818957AC3A68AD8801C2E4CFD24D2FE79FB8B2705938ACD6F4A05C0EBAC4DB")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource49818957AC3A68AD8801C2E4CFD24D2FE79FB8B2705938ACD6F4A05C0EBAC4DB")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource49818957AC3A68AD8801C2E4CFD24D2FE79FB8B2705938ACD6F4A05C0EBAC4DB")]
        [Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Name = "resource49818957AC3A68AD8801C2E4CFD24D2FE79FB8B2705938ACD6F4A05C0EBAC4DB", ShortName = "resource49818957AC3A68AD8801C2E4CFD24D2FE79FB8B2705938ACD6F4A05C0EBAC4DB", Description = "resource49818957AC3A68AD8801C2E4CFD24D2FE79FB8B2705938ACD6F4A05C0EBAC4DB", Prompt = "resource49818957AC3A68AD8801C2E4CFD24D2FE79FB8B2705938ACD6F4A05C0EBAC4DB", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.Association("ChildWorkspaceFolder")]
        [LinkProperty(nameof(ChildWorkspaceFolderLinks))]
        [Browsable(false)]
        public virtual ICollection<WorkspaceFolderViewModel> ChildWorkspaceFolders
        {
            get { return this.childWorkspaceFolders; }
            set { this.ChangeProperty(ref this.childWorkspaceFolders, value); }
        }

        [SourceProperty(nameof(ChildWorkspaceFolders))]
        public virtual Links ChildWorkspaceFolderLinks { get; set; }

        [In8UIVisible]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7")]
        [Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Name = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", ShortName = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", Description = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", Prompt = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.Association("Workspace")]
        [LinkProperty(nameof(WorkspaceLinks))]
        [Browsable(false)]
        public virtual ICollection<WorkspaceViewModel> Workspaces
        {
            get { return this.workspaces; }
            set { this.ChangeProperty(ref this.workspaces, value); }
        }

        [SourceProperty(nameof(Workspaces))]
        public virtual Links WorkspaceLinks { get; set; }

        /// <summary>
        /// The CreateWithDefaults method.
        /// </summary>
        ///<returns>A WorkspaceFolderViewModel value.</returns>
        public static WorkspaceFolderViewModel CreateWithDefaults()
        {
            var viewModel = new WorkspaceFolderViewModel();
            try
            {
                viewModel.IsLoading = true;
                viewModel.SetDefaults();
                return viewModel;
            }
            finally
            {
                viewModel.IsLoading = false;
            }
        }

        /// <summary>
        /// The SetDefaults method.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            this.ChildWorkspaceFolders = new ObservableCollection<WorkspaceFolderViewModel>();
            this.Workspaces = new ObservableCollection<WorkspaceViewModel>();
        }
    }
}
