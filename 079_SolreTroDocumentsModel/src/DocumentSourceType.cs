namespace SolreTro.Documents.Model
{
    using System.CodeDom.Compiler;
    using System.ComponentModel.DataAnnotations;
    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.Model;
    using SolreTro.Documents.Model.Properties;
    using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

    [In8UIClassDescription(ResourceName = "resource4A0FD2823E2532142690A738002715E445ABAAED6B83E8709CD413AABDCFF02E", ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = "resource4A0FD2823E2532142690A738002715E445ABAAED6B83E8709CD413AABDCFF02E", ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = "resource5614F951AB1704BEDED432D65574D5E3AB00811E65B82B378EAE561CE3EAE77A", ResourceType = typeof(Strings))]
    [SearchCategory(CategoryName = "Document")]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DocumentSourceType : KeyedObjectBase, IDocumentSourceType, IKeyedObjectBase, IMetadataItem
    {
       #region Initialisation / Destruction

        /// <summary>
        /// Constructs the default DocumentSourceType.
        /// </summary>
        public static DocumentSourceType CreateWithDefaults()
        {
            var result = new DocumentSourceType
            {
            };
            result.SetDefaults();

            return result;
        }

        /// <summary>
        /// Set the defaults
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            DocumentBases = new System.Collections.ObjectModel.Collection<IDocumentBase>();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The programmatic identifier of the source type.  Used when implementing custom processing of files
        /// </summary>
        [In8UIPropertyLabel(ResourceName = "resource02FB3E9C2CBA3C5670E4AFEE0FE21A091D95C809E125B003355213F638E4003D", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource02FB3E9C2CBA3C5670E4AFEE0FE21A091D95C809E125B003355213F638E4003D", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource02FB3E9C2CBA3C5670E4AFEE0FE21A091D95C809E125B003355213F638E4003D", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource02FB3E9C2CBA3C5670E4AFEE0FE21A091D95C809E125B003355213F638E4003D", ResourceType = typeof(Strings))]
        [Display(Name = "resource02FB3E9C2CBA3C5670E4AFEE0FE21A091D95C809E125B003355213F638E4003D", ShortName = "resource02FB3E9C2CBA3C5670E4AFEE0FE21A091D95C809E125B003355213F638E4003D", Description = "resource02FB3E9C2CBA3C5670E4AFEE0FE21A091D95C809E125B003355213F638E4003D", Prompt = "resource02FB3E9C2CBA3C5670E4AFEE0FE21A091D95C809E125B003355213F638E4003D", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        public string ProgrammaticId { get; set; }

        #endregion

        #region Properties

        /// <summary>
        /// Source type description
        /// </summary>
        [In8UIRequired]
        [Required]
        [In8UIStringLengthValidation(250)]
        [StringLength(250)]
        [In8UIPropertyLabel(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceF6718C2FD562EED3D1468CFCE44F86BEFB65EFEC0B6AE0D3A084561FFC56A7BF", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", ResourceType = typeof(Strings))]
        [Display(Name = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description = "resourceF6718C2FD562EED3D1468CFCE44F86BEFB65EFEC0B6AE0D3A084561FFC56A7BF", Prompt = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        public virtual string Description { get; set; }

        #endregion

        #region Properties

        /// <summary>
        /// Regular expression that determines the source to use based on the file name
        /// </summary>
        [In8UIStringLengthValidation(250)]
        [StringLength(250)]
        [In8UIPropertyLabel(ResourceName = "resourceCFBC4BFB234144BC61C7E33B7FB2DAFB685C31E43149C60F751F18DBDF8E753D", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resourceCFBC4BFB234144BC61C7E33B7FB2DAFB685C31E43149C60F751F18DBDF8E753D", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceBD4189E552FDA55DABD96FFC400045732050F519FE896601165295358EAE1C2B", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource6397EBC70CFDD09581D6D5B82B03F41D876BEC761449DF4B84B6D58289A835DB", ResourceType = typeof(Strings))]
        [Display(Name = "resourceCFBC4BFB234144BC61C7E33B7FB2DAFB685C31E43149C60F751F18DBDF8E753D", ShortName = "resourceCFBC4BFB234144BC61C7E33B7FB2DAFB685C31E43149C60F751F18DBDF8E753D", Description = "resourceBD4189E552FDA55DABD96FFC400045732050F519FE896601165295358EAE1C2B", Prompt = "resource6397EBC70CFDD09581D6D5B82B03F41D876BEC761449DF4B84B6D58289A835DB", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        public string SourceObject { get; set; }

        #endregion

        #region Associations

        /// <summary>
        /// DirectionType of DocumentBases
        /// </summary>
        [Association("DocumentBase")]
        [In8UIPropertyLabel(ResourceName = "resourceB4E929D8BCFE04189801A8ED61496D177D9E30D1B2826F4C9C4D00B3E705FA8B", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resourceB4E929D8BCFE04189801A8ED61496D177D9E30D1B2826F4C9C4D00B3E705FA8B", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource0B3966E255ED1C9D41E7361769010F791F5814D32A532FE889A16A2876726540", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceB4E929D8BCFE04189801A8ED61496D177D9E30D1B2826F4C9C4D00B3E705FA8B", ResourceType = typeof(Strings))]
        [Display(Name = "resourceB4E929D8BCFE04189801A8ED61496D177D9E30D1B2826F4C9C4D00B3E705FA8B", ShortName = "resourceB4E929D8BCFE04189801A8ED61496D177D9E30D1B2826F4C9C4D00B3E705FA8B", Description = "resource0B3966E255ED1C9D41E7361769010F791F5814D32A532FE889A16A2876726540", Prompt = "resourceB4E929D8BCFE04189801A8ED61496D177D9E30D1B2826F4C9C4D00B3E705FA8B", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        public virtual System.Collections.Generic.ICollection<IDocumentBase> DocumentBases { get; set; }

        #endregion

    }
}
