using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.Documents;
using SolreTro.Project;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;

namespace SolreTro.ConfigurationPackage.Investigation
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IDocumentPageAnnotation :
        IDocumentPageAnnotationBase,
        IKeyedObjectBase,
        ITaggable
    {
        #region "Properties"

        #endregion

        #region "Relationships"

        [Association("EntityDocumentPageAnnotation", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resourceCFE6A73FD4B211FC52AD1719439B0630AA5C96B311CBA4BC811727E01012A253), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resourceCFE6A73FD4B211FC52AD1719439B0630AA5C96B311CBA4BC811727E01012A253), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resourceCFE6A73FD4B211FC52AD1719439B0630AA5C96B311CBA4BC811727E01012A253), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resourceCFE6A73FD4B211FC52AD1719439B0630AA5C96B311CBA4BC811727E01012A253), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resourceCFE6A73FD4B211FC52AD1719439B0630AA5C96B311CBA4BC811727E01012A253), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings), ShortName = nameof(Properties.Strings.resourceCFE6A73FD4B211FC52AD1719439B0630AA5C96B311CBA4BC811727E01012A253), Description = nameof(Properties.Strings.resourceCFE6A73FD4B211FC52AD1719439B0630AA5C96B311CBA4BC811727E01012A253), Prompt = nameof(Properties.Strings.resourceCFE6A73FD4B211FC52AD1719439B0630AA5C96B311CBA4BC811727E01012A253))]
        IEntity DocumentPageAnnotationEntity
        {
            get;
            set;
        }
        [Association("DocumentPageAnnotation", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings), ShortName = nameof(Properties.Strings.resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311), Description = nameof(Properties.Strings.resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311), Prompt = nameof(Properties.Strings.resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311))]
        IFact Fact
        {
            get;
            set;
        }
        #endregion
    }
}
