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
    [In8UIClassDescription(ResourceName = nameof(Project.UI.Model.Properties.Strings.DockedPanel2_Description), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
    [In8UISingularName(ResourceName = nameof(Project.UI.Model.Properties.Strings.DockedPanel2_SingularName), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
    [In8UIPluralName(ResourceName = nameof(Project.UI.Model.Properties.Strings.DockedPanel2_PluralName), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DockedPanel<T> : WorkspaceDockablePaneBase, IDockedPanel<T>, IKeyedObjectBase
        where T : UIElementBase
    {
        /// <summary>
        /// Represents the <see cref="bool"/>
        /// </summary>
        [In8UIPropertyLabel(ResourceName = nameof(Project.UI.Model.Properties.Strings.DockedPanel2_IsPinnedLabel), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Project.UI.Model.Properties.Strings.DockedPanel2_IsPinnedLabel), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Project.UI.Model.Properties.Strings.DockedPanel2_IsPinnedDescription), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Project.UI.Model.Properties.Strings.DockedPanel2_IsPinnedWatermark), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [Display(Name = nameof(Project.UI.Model.Properties.Strings.DockedPanel2_IsPinnedLabel), ShortName = nameof(Project.UI.Model.Properties.Strings.DockedPanel2_IsPinnedLabel), Description = nameof(Project.UI.Model.Properties.Strings.DockedPanel2_IsPinnedDescription), Prompt = nameof(Project.UI.Model.Properties.Strings.DockedPanel2_IsPinnedWatermark), GroupName = nameof(Project.UI.Model.Properties.Strings.CommonGroupName), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        public bool IsPinned
        {
            get;
            set;
        }

        /// <summary>
        /// Represents the <see cref="global::System.Collections.Generic.ICollection<T>"/>
        /// </summary>
        [In8UIPropertyLabel(ResourceName = nameof(Project.UI.Model.Properties.Strings.DockedPanel2_PanesLabel), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Project.UI.Model.Properties.Strings.DockedPanel2_PanesLabel), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Project.UI.Model.Properties.Strings.DockedPanel2_PanesDescription), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Project.UI.Model.Properties.Strings.DockedPanel2_PanesWatermark), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [Display(Name = nameof(Project.UI.Model.Properties.Strings.DockedPanel2_PanesLabel), ShortName = nameof(Project.UI.Model.Properties.Strings.DockedPanel2_PanesLabel), Description = nameof(Project.UI.Model.Properties.Strings.DockedPanel2_PanesDescription), Prompt = nameof(Project.UI.Model.Properties.Strings.DockedPanel2_PanesWatermark), GroupName = nameof(Project.UI.Model.Properties.Strings.CommonGroupName), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        public virtual global::System.Collections.Generic.ICollection<T> Panes
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the <see cref="global::System.Collections.Generic.IEnumerable<T>"/>
        /// </summary>
        [In8UIPropertyLabel(ResourceName = nameof(Project.UI.Model.Properties.Strings.DockedPanel2_IDockedPanelPanesLabel), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Project.UI.Model.Properties.Strings.DockedPanel2_IDockedPanelPanesLabel), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Project.UI.Model.Properties.Strings.DockedPanel2_IDockedPanelPanesDescription), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Project.UI.Model.Properties.Strings.DockedPanel2_IDockedPanelPanesWatermark), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        [Display(Name = nameof(Project.UI.Model.Properties.Strings.DockedPanel2_IDockedPanelPanesLabel), ShortName = nameof(Project.UI.Model.Properties.Strings.DockedPanel2_IDockedPanelPanesLabel), Description = nameof(Project.UI.Model.Properties.Strings.DockedPanel2_IDockedPanelPanesDescription), Prompt = nameof(Project.UI.Model.Properties.Strings.DockedPanel2_IDockedPanelPanesWatermark), GroupName = nameof(Project.UI.Model.Properties.Strings.CommonGroupName), ResourceType = typeof(Project.UI.Model.Properties.Strings))]
        IEnumerable<T> IDockedPanel<T>.Panes => this.Panes;

        /// <summary>
        /// Factory method.  Creates a new <see cref="DockedPanel{T}"/> and sets the defaults specified in the model.
        /// </summary>
        /// <returns><see cref="DockedPanel{T}"/>.</returns>
        public static DockedPanel<T> CreateWithDefaults()
        {
            var retValue = new DockedPanel<T>();
            retValue.SetDefaults();
            return retValue;
        }

        /// <inheritdoc />
        public override void SetDefaults()
        {
            base.SetDefaults();
        }
    }
}
