using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.Entities.Properties;
using Strings = SolreTro.Entities.Properties.Strings;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.Entities
{
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public partial interface IEntityType : IKeyedObjectBase,IMetadataItem
	{
		#region Properties

		bool PiiType
		{
			get; set;
		}

		bool DeConflict
		{
			get; set;
		}

		[Display
		(
			Name        = "resource768782EEBB98E4117A70035136AA1F3291BA1F16F0F09960AAF4F64C95B84815"    , // Name
			ShortName   = "resource768782EEBB98E4117A70035136AA1F3291BA1F16F0F09960AAF4F64C95B84815"    , // ShortName
			Description = "resource768782EEBB98E4117A70035136AA1F3291BA1F16F0F09960AAF4F64C95B84815"      , // Description
			Prompt      = "resource768782EEBB98E4117A70035136AA1F3291BA1F16F0F09960AAF4F64C95B84815"      , // Prompt
			GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1"   ,
			ResourceType = typeof(Strings)
		)]
		[In8UIColumnLabel(ResourceName = "resource768782EEBB98E4117A70035136AA1F3291BA1F16F0F09960AAF4F64C95B84815", ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resource768782EEBB98E4117A70035136AA1F3291BA1F16F0F09960AAF4F64C95B84815", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource768782EEBB98E4117A70035136AA1F3291BA1F16F0F09960AAF4F64C95B84815", ResourceType = typeof(Strings))]
		[In8UIPropertyLabel(ResourceName = "resource768782EEBB98E4117A70035136AA1F3291BA1F16F0F09960AAF4F64C95B84815", ResourceType = typeof(Strings))]
		[Association("EntityType", IsForeignKey = true)]
		IEntityTypeIdentifierDefault EntityTypeIdentifierDefault
		{
			get; set;
		}

		#endregion Properties 
    }
}
