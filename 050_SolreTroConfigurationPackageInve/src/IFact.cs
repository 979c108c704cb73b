namespace SolreTro.ConfigurationPackage.Investigation
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using global::SolreTro.Annotations.Attributes;
    using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
    using global::SolreTro.DataTypes;
    using global::SolreTro.DataTypes.Extensions;
    using global::SolreTro.Documents;
    using global::SolreTro.Entities;
    using global::SolreTro.Project;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public interface IFact : IKeyedObjectBase, IDatedQualifier, IQualifier, ITaggable, IUserCreatable
    {
        [Association("FactEntity", null, null)]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource3496B2B23F103602200EAEABE7F7E28D15E78805AB5E0E6134CB6AF9B935330C), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource3496B2B23F103602200EAEABE7F7E28D15E78805AB5E0E6134CB6AF9B935330C), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource3496B2B23F103602200EAEABE7F7E28D15E78805AB5E0E6134CB6AF9B935330C), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource3496B2B23F103602200EAEABE7F7E28D15E78805AB5E0E6134CB6AF9B935330C), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resource3496B2B23F103602200EAEABE7F7E28D15E78805AB5E0E6134CB6AF9B935330C), ShortName = nameof(Properties.Strings.resource3496B2B23F103602200EAEABE7F7E28D15E78805AB5E0E6134CB6AF9B935330C), Description = nameof(Properties.Strings.resource3496B2B23F103602200EAEABE7F7E28D15E78805AB5E0E6134CB6AF9B935330C), Prompt = nameof(Properties.Strings.resource3496B2B23F103602200EAEABE7F7E28D15E78805AB5E0E6134CB6AF9B935330C), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
        ICollection<IEntity> FactEntities { get; set; }
        [Association("FactEvidence", null, null)]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource1DA1A68D5D6A8F0BFBB089A5E25A6FB887B82581BDEB0D385366B7D9BC9C9DEA), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource1DA1A68D5D6A8F0BFBB089A5E25A6FB887B82581BDEB0D385366B7D9BC9C9DEA), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource1DA1A68D5D6A8F0BFBB089A5E25A6FB887B82581BDEB0D385366B7D9BC9C9DEA), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource1DA1A68D5D6A8F0BFBB089A5E25A6FB887B82581BDEB0D385366B7D9BC9C9DEA), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resource1DA1A68D5D6A8F0BFBB089A5E25A6FB887B82581BDEB0D385366B7D9BC9C9DEA), ShortName = nameof(Properties.Strings.resource1DA1A68D5D6A8F0BFBB089A5E25A6FB887B82581BDEB0D385366B7D9BC9C9DEA), Description = nameof(Properties.Strings.resource1DA1A68D5D6A8F0BFBB089A5E25A6FB887B82581BDEB0D385366B7D9BC9C9DEA), Prompt = nameof(Properties.Strings.resource1DA1A68D5D6A8F0BFBB089A5E25A6FB887B82581BDEB0D385366B7D9BC9C9DEA), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
        ICollection<IEvidence> FactEvidences { get; set; }
        [Association("DocumentPageAnnotation", null, null)]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resourceF9BB3FDB04E16A59927AABCCEC2B63019FCD25F7291907D6FF2716EB6E760A66), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resourceF9BB3FDB04E16A59927AABCCEC2B63019FCD25F7291907D6FF2716EB6E760A66), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resourceF9BB3FDB04E16A59927AABCCEC2B63019FCD25F7291907D6FF2716EB6E760A66), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resourceF9BB3FDB04E16A59927AABCCEC2B63019FCD25F7291907D6FF2716EB6E760A66), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resourceF9BB3FDB04E16A59927AABCCEC2B63019FCD25F7291907D6FF2716EB6E760A66), ShortName = nameof(Properties.Strings.resourceF9BB3FDB04E16A59927AABCCEC2B63019FCD25F7291907D6FF2716EB6E760A66), Description = nameof(Properties.Strings.resourceF9BB3FDB04E16A59927AABCCEC2B63019FCD25F7291907D6FF2716EB6E760A66), Prompt = nameof(Properties.Strings.resourceF9BB3FDB04E16A59927AABCCEC2B63019FCD25F7291907D6FF2716EB6E760A66), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
        ICollection<IDocumentPageAnnotation> DocumentPageAnnotations { get; set; }
    }
}
