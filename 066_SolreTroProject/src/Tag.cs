using System.Collections.Generic;
using System.Drawing;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;

namespace SolreTro.Project
{
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface ITag : SolreTro.DataTypes.IKeyedObjectBase
    {
        /// <summary>
        /// Gets or sets Color
        /// </summary>
        System.Drawing.Color Color
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Description
        /// </summary>
        string Description
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets QuickKeyLink
        /// </summary>
        string QuickKeyLink
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Taggables
        /// </summary>
        [global::SolreTro.Annotations.Attributes.AssociationAttribute(
            "Taggable",
            null,
            null
            )]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(
            ResourceName = "resource023C0A8820240D42AABA1CE30C0C4648B4B35653B04800DCD668F02CE4A1E4D6",
            ResourceType = typeof( global::SolreTro.Project.Properties.Strings ))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(
            ResourceName = "resource023C0A8820240D42AABA1CE30C0C4648B4B35653B04800DCD668F02CE4A1E4D6",
            ResourceType = typeof( global::SolreTro.Project.Properties.Strings ))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(
            ResourceName = "resource023C0A8820240D42AABA1CE30C0C4648B4B35653B04800DCD668F02CE4A1E4D6",
            ResourceType = typeof( global::SolreTro.Project.Properties.Strings ))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(
            ResourceName = "resource023C0A8820240D42AABA1CE30C0C4648B4B35653B04800DCD668F02CE4A1E4D6",
            ResourceType = typeof( global::SolreTro.Project.Properties.Strings ))]
        [global::System.ComponentModel.DataAnnotations.Display(
            Name = "resource023C0A8820240D42AABA1CE30C0C4648B4B35653B04800DCD668F02CE4A1E4D6",
                ShortName = "resource023C0A8820240D42AABA1CE30C0C4648B4B35653B04800DCD668F02CE4A1E4D6",
                Description = "resource023C0A8820240D42AABA1CE30C0C4648B4B35653B04800DCD668F02CE4A1E4D6",
                Prompt = "resource023C0A8820240D42AABA1CE30C0C4648B4B35653B04800DCD668F02CE4A1E4D6",
                GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
                ResourceType = typeof(SolreTro.Project.Properties.Strings)
        )]
        System.Collections.Generic.ICollection<ITaggable> Taggables
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Projectable entity mark mix-in for Tag
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface ITaggable : SolreTro.DataTypes.IKeyedObjectBase
    {
        /// <summary>
        /// Gets or sets Tags
        /// </summary>
        [global::SolreTro.Annotations.Attributes.AssociationAttribute(
            "Tag",
            null,
            null
            )]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(
            ResourceName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044",
            ResourceType = typeof( global::SolreTro.Project.Properties.Strings ))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(
            ResourceName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044",
            ResourceType = typeof( global::SolreTro.Project.Properties.Strings ))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(
            ResourceName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044",
            ResourceType = typeof( global::SolreTro.Project.Properties.Strings ))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(
            ResourceName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044",
            ResourceType = typeof( global::SolreTro.Project.Properties.Strings ))]
        [global::System.ComponentModel.DataAnnotations.Display(
            Name = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044",
                ShortName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044",
                Description = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044",
                Prompt = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044",
                GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
                ResourceType = typeof(SolreTro.Project.Properties.Strings)
        )]
        System.Collections.Generic.ICollection<ITag> Tags
        {
            get;
            set;
        }
    }
}
