namespace SolreTro.Project.UI.Model
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Drawing;
    using SolreTro.DataTypes;
    using SolreTro.Annotations.Enums;
    using SolreTro.Annotations.Attributes;

    #region Interfaces
    #endregion
    [In8UIClassDescription(ResourceName = nameof(Project.UI.Model.Properties.Strings.FloatingPanel_Description), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
    [In8UISingularName(ResourceName = nameof(Project.UI.Model.Properties.Strings.FloatingPanel_SingularName), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
    [In8UIPluralName(ResourceName = nameof(Project.UI.Model.Properties.Strings.FloatingPanel_PluralName), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class FloatingPanel : UIElementBase
    {
        /// <summary>
        /// Represents the <see cref="DockedPanel{T}"/>
        /// </summary>
        [In8UIPropertyLabel(ResourceName = nameof(Project.UI.Model.Properties.Strings.FloatingPanel_ContentPanelLabel), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Project.UI.Model.Properties.Strings.FloatingPanel_ContentPanelLabel), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Project.UI.Model.Properties.Strings.FloatingPanel_ContentPanelDescription), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Project.UI.Model.Properties.Strings.FloatingPanel_ContentPanelWatermark), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [Display(Name = nameof(Project.UI.Model.Properties.Strings.FloatingPanel_ContentPanelLabel), ShortName = nameof(Project.UI.Model.Properties.Strings.FloatingPanel_ContentPanelLabel), Description = nameof(Project.UI.Model.Properties.Strings.FloatingPanel_ContentPanelDescription), Prompt = nameof(Project.UI.Model.Properties.Strings.FloatingPanel_ContentPanelWatermark), GroupName = nameof(Project.UI.Model.Properties.Strings.CommonGroupName), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        public virtual DockedPanel<DockablePaneBase> ContentPanel
        {
            get;
            set;
        }

        /// <summary>
        /// Represents the <see cref="Point"/>
        /// </summary>
        [In8UIPropertyLabel(ResourceName = nameof(Project.UI.Model.Properties.Strings.FloatingPanel_LocationLabel), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Project.UI.Model.Properties.Strings.FloatingPanel_LocationLabel), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Project.UI.Model.Properties.Strings.FloatingPanel_LocationDescription), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Project.UI.Model.Properties.Strings.FloatingPanel_LocationWatermark), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [Display(Name = nameof(Project.UI.Model.Properties.Strings.FloatingPanel_LocationLabel), ShortName = nameof(Project.UI.Model.Properties.Strings.FloatingPanel_LocationLabel), Description = nameof(Project.UI.Model.Properties.Strings.FloatingPanel_LocationDescription), Prompt = nameof(Project.UI.Model.Properties.Strings.FloatingPanel_LocationWatermark), GroupName = nameof(Project.UI.Model.Properties.Strings.CommonGroupName), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        public virtual Point Location
        {
            get;
            set;
        }

        /// <summary>
        /// Represents the <see cref="UIContainer"/>
        /// </summary>
        [global::SolreTro.Annotations.Attributes.Association("UIContainer", null, null)]
        [In8UIPropertyLabel(ResourceName = nameof(Project.UI.Model.Properties.Strings.FloatingPanel_UIContainersLabel), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Project.UI.Model.Properties.Strings.FloatingPanel_UIContainersLabel), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Project.UI.Model.Properties.Strings.FloatingPanel_UIContainersDescription), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Project.UI.Model.Properties.Strings.FloatingPanel_UIContainersWatermark), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [Display(Name = nameof(Project.UI.Model.Properties.Strings.FloatingPanel_UIContainersLabel), ShortName = nameof(Project.UI.Model.Properties.Strings.FloatingPanel_UIContainersLabel), Description = nameof(Project.UI.Model.Properties.Strings.FloatingPanel_UIContainersDescription), Prompt = nameof(Project.UI.Model.Properties.Strings.FloatingPanel_UIContainersWatermark), GroupName = nameof(Project.UI.Model.Properties.Strings.CommonGroupName), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        public virtual global::System.Collections.Generic.ICollection<UIContainer> UIContainers
        {
            get;
            set;
        }

        /// <summary>
        /// Represents the <see cref="Workspace"/>
        /// </summary>
        [global::SolreTro.Annotations.Attributes.Association("Workspace", null, null)]
        [In8UIPropertyLabel(ResourceName = nameof(Project.UI.Model.Properties.Strings.FloatingPanel_WorkspacesLabel), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Project.UI.Model.Properties.Strings.FloatingPanel_WorkspacesLabel), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Project.UI.Model.Properties.Strings.FloatingPanel_WorkspacesDescription), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Project.UI.Model.Properties.Strings.FloatingPanel_WorkspacesWatermark), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [Display(Name = nameof(Project.UI.Model.Properties.Strings.FloatingPanel_WorkspacesLabel), ShortName = nameof(Project.UI.Model.Properties.Strings.FloatingPanel_WorkspacesLabel), Description = nameof(Project.UI.Model.Properties.Strings.FloatingPanel_WorkspacesDescription), Prompt = nameof(Project.UI.Model.Properties.Strings.FloatingPanel_WorkspacesWatermark), GroupName = nameof(Project.UI.Model.Properties.Strings.CommonGroupName), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        public virtual global::System.Collections.Generic.ICollection<Workspace> Workspaces
        {
            get;
            set;
        }

        /// <summary>
        /// Factory method.  Creates a new <see cref="FloatingPanel"/> and sets the defaults specified in the model.
        /// </summary>
        /// <returns><see cref="FloatingPanel"/>.</returns>
        public static FloatingPanel CreateWithDefaults()
        {
            var retValue = new FloatingPanel();
            retValue.SetDefaults();
            return retValue;
        }

        /// <inheritdoc />
        public override void SetDefaults()
        {
            base.SetDefaults();
            this.UIContainers = new global::System.Collections.ObjectModel.Collection<UIContainer>();
            this.Workspaces = new global::System.Collections.ObjectModel.Collection<Workspace>();
        }
    }
}
