namespace SolreTro.Documents
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using SolreTro.Annotations.Attributes;
    using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
    using SolreTro.DataTypes;
    using SolreTro.Documents;

    using SolreTro.Documents.Properties;

    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IDocumentSourceType : IKeyedObjectBase, IMetadataItem
    {
        System.String SourceObject { get; set; }

        [Association("DocumentBase", null, null)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentSourceType_DocumentBases))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentSourceType_DocumentBases))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentSourceType_DocumentBases_Description))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentSourceType_DocumentBases))]
        [Display(Name = nameof(Strings.IDocumentSourceType_DocumentBases), ShortName = nameof(Strings.IDocumentSourceType_DocumentBases), Description = nameof(Strings.IDocumentSourceType_DocumentBases_Description), Prompt = nameof(Strings.IDocumentSourceType_DocumentBases), GroupName = nameof(Strings.DisplayGroupProperties), ResourceType = typeof(Strings))]
        ICollection<IDocumentBase> DocumentBases
        {
            get;
            set;
        }

    }
}
