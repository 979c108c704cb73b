using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.Entities.Properties;
using Strings = SolreTro.Entities.Properties.Strings;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.Entities
{
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public partial interface IGpsEntity : IKeyedObjectBase
	{
		#region Properties 

		[Display
		(
			Name        = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27"    , // Name
			ShortName   = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27"    , // ShortName
			Description = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27"      , // Description
			Prompt      = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27"      , // Prompt
			GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1"   ,
			ResourceType = typeof(Strings)
		)]
		[In8UIColumnLabel(ResourceName = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27", ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27", ResourceType = typeof(Strings))]
		[In8UIPropertyLabel(ResourceName = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27", ResourceType = typeof(Strings))]
		[Association("GpsTracker")]
		ICollection<IGpsTracker> GpsTrackers
		{
			get; set;
		}

		#endregion Properties 
    }
}
