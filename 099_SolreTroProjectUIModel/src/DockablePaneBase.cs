namespace SolreTro.Project.UI.Model
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using SolreTro.DataTypes;
    using SolreTro.Annotations.Enums;
    using SolreTro.Annotations.Attributes;

    #region Interfaces
    #endregion
    [In8UIClassDescription(ResourceName = nameof(Project.UI.Model.Properties.Strings.DockablePaneBase_Description), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
    [In8UISingularName(ResourceName = nameof(Project.UI.Model.Properties.Strings.DockablePaneBase_SingularName), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
    [In8UIPluralName(ResourceName = nameof(Project.UI.Model.Properties.Strings.DockablePaneBase_PluralName), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DockablePaneBase : UIElementBase
    {
        /// <summary>
        /// Represents the <see cref="Dock"/>
        /// </summary>
        [In8UIPropertyLabel(ResourceName = nameof(Project.UI.Model.Properties.Strings.DockablePaneBase_DockLocationLabel), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Project.UI.Model.Properties.Strings.DockablePaneBase_DockLocationLabel), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Project.UI.Model.Properties.Strings.DockablePaneBase_DockLocationDescription), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Project.UI.Model.Properties.Strings.DockablePaneBase_DockLocationWatermark), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [Display(Name = nameof(Project.UI.Model.Properties.Strings.DockablePaneBase_DockLocationLabel), ShortName = nameof(Project.UI.Model.Properties.Strings.DockablePaneBase_DockLocationLabel), Description = nameof(Project.UI.Model.Properties.Strings.DockablePaneBase_DockLocationDescription), Prompt = nameof(Project.UI.Model.Properties.Strings.DockablePaneBase_DockLocationWatermark), GroupName = nameof(Project.UI.Model.Properties.Strings.CommonGroupName), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        public virtual Dock DockLocation
        {
            get;
            set;
        }

        /// <summary>
        /// Represents the <see cref="string"/>
        /// </summary>
        [In8UIPropertyLabel(ResourceName = nameof(Project.UI.Model.Properties.Strings.DockablePane_ViewModelTypeNameLabel), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Project.UI.Model.Properties.Strings.DockablePane_ViewModelTypeNameLabel), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Project.UI.Model.Properties.Strings.DockablePane_ViewModelTypeNameDescription), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Project.UI.Model.Properties.Strings.DockablePane_ViewModelTypeNameWatermark), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [Display(Name = nameof(Project.UI.Model.Properties.Strings.DockablePane_ViewModelTypeNameLabel), ShortName = nameof(Project.UI.Model.Properties.Strings.DockablePane_ViewModelTypeNameLabel), Description = nameof(Project.UI.Model.Properties.Strings.DockablePane_ViewModelTypeNameDescription), Prompt = nameof(Project.UI.Model.Properties.Strings.DockablePane_ViewModelTypeNameWatermark), GroupName = nameof(Project.UI.Model.Properties.Strings.CommonGroupName), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        public string ViewModelTypeName
        {
            get;
            set;
        }

        /// <summary>
        /// Represents the <see cref="string"/>
        /// </summary>
        [In8UIPropertyLabel(ResourceName = nameof(Project.UI.Model.Properties.Strings.DockablePane_ViewTypeNameLabel), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Project.UI.Model.Properties.Strings.DockablePane_ViewTypeNameLabel), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Project.UI.Model.Properties.Strings.DockablePane_ViewTypeNameDescription), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Project.UI.Model.Properties.Strings.DockablePane_ViewTypeNameWatermark), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [Display(Name = nameof(Project.UI.Model.Properties.Strings.DockablePane_ViewTypeNameLabel), ShortName = nameof(Project.UI.Model.Properties.Strings.DockablePane_ViewTypeNameLabel), Description = nameof(Project.UI.Model.Properties.Strings.DockablePane_ViewTypeNameDescription), Prompt = nameof(Project.UI.Model.Properties.Strings.DockablePane_ViewTypeNameWatermark), GroupName = nameof(Project.UI.Model.Properties.Strings.CommonGroupName), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        public string ViewTypeName
        {
            get;
            set;
        }

        /// <summary>
        /// Represents the <see cref="MultiviewPane"/>
        /// </summary>
        [global::SolreTro.Annotations.Attributes.Association("MultiviewPane", null, null)]
        [In8UIPropertyLabel(ResourceName = nameof(Project.UI.Model.Properties.Strings.DockablePane_MultiviewPanesLabel), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Project.UI.Model.Properties.Strings.DockablePane_MultiviewPanesLabel), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Project.UI.Model.Properties.Strings.DockablePane_MultiviewPanesDescription), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Project.UI.Model.Properties.Strings.DockablePane_MultiviewPanesWatermark), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [Display(Name = nameof(Project.UI.Model.Properties.Strings.DockablePane_MultiviewPanesLabel), ShortName = nameof(Project.UI.Model.Properties.Strings.DockablePane_MultiviewPanesLabel), Description = nameof(Project.UI.Model.Properties.Strings.DockablePane_MultiviewPanesDescription), Prompt = nameof(Project.UI.Model.Properties.Strings.DockablePane_MultiviewPanesWatermark), GroupName = nameof(Project.UI.Model.Properties.Strings.CommonGroupName), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        public virtual global::System.Collections.Generic.ICollection<MultiviewPane> MultiviewPanes
        {
            get;
            set;
        }

        /// <summary>
        /// Factory method.  Creates a new <see cref="DockablePaneBase"/> and sets the defaults specified in the model.
        /// </summary>
        /// <returns><see cref="DockablePaneBase"/>.</returns>
        public static DockablePaneBase CreateWithDefaults()
        {
            var retValue = new DockablePaneBase();
            retValue.SetDefaults();
            return retValue;
        }

        /// <inheritdoc />
        public override void SetDefaults()
        {
            base.SetDefaults();
            this.MultiviewPanes = new global::System.Collections.ObjectModel.Collection<MultiviewPane>();
        }
    }
}
