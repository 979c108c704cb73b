using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Model;
using SolreTro.Annotations.Attributes;
using SolreTro.Documents;
using SolreTro.Project.Model.Properties;

namespace SolreTro.Project.Model
{
    /// <summary>
    /// Represents Note.
    /// </summary>
    [In8UIClassDescription(ResourceName = "resourceD8DA2C49DF39D91DF7ECD199B92DA7BF264F026242CCC69B08DAEADFE587C45B", ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = "resourceD8DA2C49DF39D91DF7ECD199B92DA7BF264F026242CCC69B08DAEADFE587C45B", ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = "resource8A7525B1492FB84833F5C4A69B30F4BFBB134F9B666B61A2C1872D63D234C085", ResourceType = typeof(Strings))]
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class Note: KeyedObjectBase, INote
    {
        #region Properties

        /// <summary>
        /// Gets or sets the value of the Description
        /// </summary>
        /// <value>The property's <see cref="string"/>.</value>
        [Display(ResourceType = typeof(Strings), Name = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Prompt = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [In8UIPropertyLabel(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Strings))]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the value of the DocumentPageAnnotationBase
        /// </summary>
        /// <value>The property's <see cref="IDocumentPageAnnotationBase"/>.</value>
        [Display(ResourceType = typeof(Strings), Name = "resource9936BDA16991CDC7BEA3B1FF80D5DF39193FB1FCEB507942197F3CC84FED2FE1", ShortName = "resource9936BDA16991CDC7BEA3B1FF80D5DF39193FB1FCEB507942197F3CC84FED2FE1", Description = "resource9936BDA16991CDC7BEA3B1FF80D5DF39193FB1FCEB507942197F3CC84FED2FE1", Prompt = "resource9936BDA16991CDC7BEA3B1FF80D5DF39193FB1FCEB507942197F3CC84FED2FE1", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [In8UIPropertyLabel(ResourceName = "resource9936BDA16991CDC7BEA3B1FF80D5DF39193FB1FCEB507942197F3CC84FED2FE1", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource9936BDA16991CDC7BEA3B1FF80D5DF39193FB1FCEB507942197F3CC84FED2FE1", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource9936BDA16991CDC7BEA3B1FF80D5DF39193FB1FCEB507942197F3CC84FED2FE1", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource9936BDA16991CDC7BEA3B1FF80D5DF39193FB1FCEB507942197F3CC84FED2FE1", ResourceType = typeof(Strings))]
        public virtual IDocumentPageAnnotationBase DocumentPageAnnotationBase { get; set; }

        /// <summary>
        /// Gets or sets the value of the Noteables
        /// </summary>
        /// <value>The property's <see cref="ICollection{INoteable}"/>.</value>
        [SolreTro.Annotations.Attributes.Association("Noteable", null, null)]
        [Display(ResourceType = typeof(Strings), Name = "resource4473CD0B44C2FFB42B2350CFF168AAA585E1BE0E237B9437147D42EB3AC8CD54", ShortName = "resource4473CD0B44C2FFB42B2350CFF168AAA585E1BE0E237B9437147D42EB3AC8CD54", Description = "resource4473CD0B44C2FFB42B2350CFF168AAA585E1BE0E237B9437147D42EB3AC8CD54", Prompt = "resource4473CD0B44C2FFB42B2350CFF168AAA585E1BE0E237B9437147D42EB3AC8CD54", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [In8UIPropertyLabel(ResourceName = "resource4473CD0B44C2FFB42B2350CFF168AAA585E1BE0E237B9437147D42EB3AC8CD54", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource4473CD0B44C2FFB42B2350CFF168AAA585E1BE0E237B9437147D42EB3AC8CD54", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource4473CD0B44C2FFB42B2350CFF168AAA585E1BE0E237B9437147D42EB3AC8CD54", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource4473CD0B44C2FFB42B2350CFF168AAA585E1BE0E237B9437147D42EB3AC8CD54", ResourceType = typeof(Strings))]
        public virtual ICollection<INoteable> Noteables { get; set; }
        #endregion
        #region Methods

        public static Note CreateWithDefaults()
        {
            var tempNote = new Note();
            tempNote.SetDefaults();
            return tempNote;
        }

        /// <summary>
        /// Sets the instance to default values.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();

            Noteables = new Collection<INoteable>();
        }
        #endregion
    }
}
