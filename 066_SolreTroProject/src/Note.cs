using SolreTro.Documents;
using SolreTro.DataTypes;
using SolreTro.Annotations.Attributes;

namespace SolreTro.Project
{
    /// <summary>
    /// Projectable notes placed around other project objects in the application
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface INote : global::SolreTro.DataTypes.IKeyedObjectBase
    {
        /// <summary>
        /// Gets or sets Description
        /// </summary>
        string Description
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets DocumentPageAnnotationBase
        /// </summary>
        global::SolreTro.Documents.IDocumentPageAnnotationBase DocumentPageAnnotationBase
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Noteables
        /// </summary>
        [global::SolreTro.Annotations.Attributes.AssociationAttribute(
            "Noteable",
            null,
            null
            )]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(
            ResourceName = "resource4473CD0B44C2FFB42B2350CFF168AAA585E1BE0E237B9437147D42EB3AC8CD54",
            ResourceType = typeof( global::SolreTro.Project.Properties.Strings ))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(
            ResourceName = "resource4473CD0B44C2FFB42B2350CFF168AAA585E1BE0E237B9437147D42EB3AC8CD54",
            ResourceType = typeof( global::SolreTro.Project.Properties.Strings ))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(
            ResourceName = "resource4473CD0B44C2FFB42B2350CFF168AAA585E1BE0E237B9437147D42EB3AC8CD54",
            ResourceType = typeof( global::SolreTro.Project.Properties.Strings ))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(
            ResourceName = "resource4473CD0B44C2FFB42B2350CFF168AAA585E1BE0E237B9437147D42EB3AC8CD54",
            ResourceType = typeof( global::SolreTro.Project.Properties.Strings ))]
        [global::System.ComponentModel.DataAnnotations.Display(
            Name = "resource4473CD0B44C2FFB42B2350CFF168AAA585E1BE0E237B9437147D42EB3AC8CD54",
                ShortName = "resource4473CD0B44C2FFB42B2350CFF168AAA585E1BE0E237B9437147D42EB3AC8CD54",
                Description = "resource4473CD0B44C2FFB42B2350CFF168AAA585E1BE0E237B9437147D42EB3AC8CD54",
                Prompt = "resource4473CD0B44C2FFB42B2350CFF168AAA585E1BE0E237B9437147D42EB3AC8CD54",
                GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
                ResourceType = typeof(SolreTro.Project.Properties.Strings)
        )]
        System.Collections.Generic.ICollection<global::SolreTro.Project.INoteable> Noteables
        {
            get;
            set;
        }

    }

    /// <summary>
    /// Projectable entity mark mix-in for Note
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface INoteable : global::SolreTro.DataTypes.IKeyedObjectBase
    {
        /// <summary>
        /// Gets or sets Notes
        /// </summary>
        [global::SolreTro.Annotations.Attributes.AssociationAttribute(
            "Note",
            null,
            null
            )]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(
            ResourceName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4",
            ResourceType = typeof( global::SolreTro.Project.Properties.Strings ))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(
            ResourceName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4",
            ResourceType = typeof( global::SolreTro.Project.Properties.Strings ))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(
            ResourceName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4",
            ResourceType = typeof( global::SolreTro.Project.Properties.Strings ))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(
            ResourceName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4",
            ResourceType = typeof( global::SolreTro.Project.Properties.Strings ))]
        [global::System.ComponentModel.DataAnnotations.Display(
            Name = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4",
                ShortName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4",
                Description = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4",
                Prompt = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4",
                GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
                ResourceType = typeof(SolreTro.Project.Properties.Strings)
        )]
        System.Collections.Generic.ICollection<global::SolreTro.Project.INote> Notes
        {
            get;
            set;
        }

    }
}
