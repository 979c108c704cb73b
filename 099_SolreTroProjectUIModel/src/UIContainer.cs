using SolreTro.Annotations;
using SolreTro.Annotations.Attributes;
using SolreTro.Platform.Model;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace SolreTro.Project.UI.Model
{
    [In8UIClassDescription(ResourceName = nameof(Properties.Strings.UIContainer_UIContainer_ClassAttribute_Description), ResourceType = typeof(Properties.Strings))]
    [In8UISingularName(ResourceName = nameof(Properties.Strings.UIContainer_UIContainer_ClassAttribute_Description), ResourceType = typeof(Properties.Strings))]
    [In8UIPluralName(ResourceName = nameof(Properties.Strings.UIContainer_UIContainer_ClassAttribute_PluralName), ResourceType = typeof(Properties.Strings))]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class UIContainer : UIElementBase
    {
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.UIContainer_ContentPanel_PropertyAttribute_Label), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.UIContainer_ContentPanel_PropertyAttribute_Label), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.UIContainer_ContentPanel_PropertyAttribute_Label), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.UIContainer_ContentPanel_PropertyAttribute_Label), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.UIContainer_ContentPanel_PropertyAttribute_Label), ShortName = nameof(Properties.Strings.UIContainer_ContentPanel_PropertyAttribute_Label), Description = nameof(Properties.Strings.UIContainer_ContentPanel_PropertyAttribute_Label), Prompt = nameof(Properties.Strings.UIContainer_ContentPanel_PropertyAttribute_Label), GroupName = nameof(Properties.Strings.Multiple_Panels), ResourceType = typeof(Properties.Strings))]
        public virtual DockedPanel<DockablePaneBase> ContentPanel { set; get; }

        /// <summary>
        /// Gets or sets the last access date.
        /// </summary>
        /// <value>
        /// The last access date.
        /// </value>

        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.UIContainer_LastAccessDate_PropertyAttribute_Label), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.UIContainer_LastAccessDate_PropertyAttribute_Label), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.UIContainer_LastAccessDate_PropertyAttribute_Label), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.UIContainer_LastAccessDate_PropertyAttribute_Label), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.UIContainer_LastAccessDate_PropertyAttribute_Label), ShortName = nameof(Properties.Strings.UIContainer_LastAccessDate_PropertyAttribute_Label), Description = nameof(Properties.Strings.UIContainer_LastAccessDate_PropertyAttribute_Label), Prompt = nameof(Properties.Strings.UIContainer_LastAccessDate_PropertyAttribute_Label), GroupName = nameof(Properties.Strings.Multiple_Panels), ResourceType = typeof(Properties.Strings))]
        public DateTimeOffset LastAccessDate { set; get; }

        /// <summary>
        /// Gets or sets the LastActiveWorkspaceId.
        /// </summary>
        /// <value>
        /// The LastActiveWorkspaceId.
        /// </value>

        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.UIContainer_LastActiveWorkspaceId_PropertyAttribute_Label), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.UIContainer_LastActiveWorkspaceId_PropertyAttribute_Label), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.UIContainer_LastActiveWorkspaceId_PropertyAttribute_Label), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.UIContainer_LastActiveWorkspaceId_PropertyAttribute_Label), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.UIContainer_LastActiveWorkspaceId_PropertyAttribute_Label), ShortName = nameof(Properties.Strings.UIContainer_LastActiveWorkspaceId_PropertyAttribute_Label), Description = nameof(Properties.Strings.UIContainer_LastActiveWorkspaceId_PropertyAttribute_Label), Prompt = nameof(Properties.Strings.UIContainer_LastActiveWorkspaceId_PropertyAttribute_Label), GroupName = nameof(Properties.Strings.Multiple_Panels), ResourceType = typeof(Properties.Strings))]
        public Guid? LastActiveWorkspaceId { set; get; }

        /// <summary>
        /// Gets or sets the owner.
        /// </summary>
        /// <value>
        /// The owner.
        /// </value>

        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.UIContainer_Owner_PropertyAttribute_Label), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.UIContainer_Owner_PropertyAttribute_Label), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.UIContainer_Owner_PropertyAttribute_Label), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.UIContainer_Owner_PropertyAttribute_Label), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.UIContainer_Owner_PropertyAttribute_Label), ShortName = nameof(Properties.Strings.UIContainer_Owner_PropertyAttribute_Label), Description = nameof(Properties.Strings.UIContainer_Owner_PropertyAttribute_Label), Prompt = nameof(Properties.Strings.UIContainer_Owner_PropertyAttribute_Label), GroupName = nameof(Properties.Strings.Multiple_Panels), ResourceType = typeof(Properties.Strings))]
        public virtual SolreTro.Platform.Model.User Owner { set; get; }

        /// <summary>
        /// Gets or sets the project.
        /// </summary>
        /// <value>
        /// The project.
        /// </value>

        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.UIContainer_Project_PropertyAttribute_Label), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.UIContainer_Project_PropertyAttribute_Label), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.UIContainer_Project_PropertyAttribute_Label), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.UIContainer_Project_PropertyAttribute_Label), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.UIContainer_Project_PropertyAttribute_Label), ShortName = nameof(Properties.Strings.UIContainer_Project_PropertyAttribute_Label), Description = nameof(Properties.Strings.UIContainer_Project_PropertyAttribute_Label), Prompt = nameof(Properties.Strings.UIContainer_Project_PropertyAttribute_Label), GroupName = nameof(Properties.Strings.Multiple_Panels), ResourceType = typeof(Properties.Strings))]
        public virtual SolreTro.Platform.Model.Project Project { set; get; }

        /// <summary>
        /// Gets or sets the workspace folder.
        /// </summary>
        /// <value>
        /// The workspace folder.
        /// </value>

        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.UIContainer_WorkspaceFolder_PropertyAttribute_Label), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.UIContainer_WorkspaceFolder_PropertyAttribute_Label), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.UIContainer_WorkspaceFolder_PropertyAttribute_Label), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.UIContainer_WorkspaceFolder_PropertyAttribute_Label), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.UIContainer_WorkspaceFolder_PropertyAttribute_Label), ShortName = nameof(Properties.Strings.UIContainer_WorkspaceFolder_PropertyAttribute_Label), Description = nameof(Properties.Strings.UIContainer_WorkspaceFolder_PropertyAttribute_Label), Prompt = nameof(Properties.Strings.UIContainer_WorkspaceFolder_PropertyAttribute_Label), GroupName = nameof(Properties.Strings.Multiple_Panels), ResourceType = typeof(Properties.Strings))]
        public virtual WorkspaceFolder WorkspaceFolder { set; get; }

        /// <summary>
        /// Gets or sets the floating panels.
        /// </summary>
        /// <value>
        /// The floating panels.
        /// </value>
        [SolreTro.Annotations.Attributes.Association("FloatingPanel", null, null)]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.UIContainer_FloatingPanels_NavigationPropertyAttribute_Label), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.UIContainer_FloatingPanels_NavigationPropertyAttribute_Label), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.UIContainer_FloatingPanels_NavigationPropertyAttribute_Label), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.UIContainer_FloatingPanels_NavigationPropertyAttribute_Label), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.UIContainer_FloatingPanels_NavigationPropertyAttribute_Label), ShortName = nameof(Properties.Strings.UIContainer_FloatingPanels_NavigationPropertyAttribute_Label), Description = nameof(Properties.Strings.UIContainer_FloatingPanels_NavigationPropertyAttribute_Label), Prompt = nameof(Properties.Strings.UIContainer_FloatingPanels_NavigationPropertyAttribute_Label), GroupName = nameof(Properties.Strings.Multiple_Panels), ResourceType = typeof(Properties.Strings))]
        public virtual System.Collections.Generic.ICollection<FloatingPanel> FloatingPanels { set; get; }

        /// <summary>
        /// Gets or sets the workspaces.
        /// </summary>
        /// <value>
        /// The workspaces.
        /// </value>
        [SolreTro.Annotations.Attributes.Association("Workspace", null, null)]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.UIContainer_Workspaces_NavigationPropertyAttribute_Label), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.UIContainer_Workspaces_NavigationPropertyAttribute_Label), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.UIContainer_Workspaces_NavigationPropertyAttribute_Label), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.UIContainer_Workspaces_NavigationPropertyAttribute_Label), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.UIContainer_Workspaces_NavigationPropertyAttribute_Label), ShortName = nameof(Properties.Strings.UIContainer_Workspaces_NavigationPropertyAttribute_Label), Description = nameof(Properties.Strings.UIContainer_Workspaces_NavigationPropertyAttribute_Label), Prompt = nameof(Properties.Strings.UIContainer_Workspaces_NavigationPropertyAttribute_Label), GroupName = nameof(Properties.Strings.Multiple_Panels), ResourceType = typeof(Properties.Strings))]
        public virtual System.Collections.Generic.ICollection<Workspace> Workspaces { set; get; }

        /// <summary>
        /// Creates a new  <see cref="UIContainer"/> and sets the defaults.
        /// </summary>
        /// <returns>
        /// A <see cref="UIContainer"/> instance.
        /// </returns>
        public static UIContainer CreateWithDefaults()
        {
            var item = new UIContainer();
            item.SetDefaults();
            return item;
        }

        /// <summary>
        /// Sets the defaults and initializes the floating panel and workspace collections.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            FloatingPanels = new System.Collections.ObjectModel.Collection<FloatingPanel>();
            Workspaces = new System.Collections.ObjectModel.Collection<Workspace>();
        }
    }
}
