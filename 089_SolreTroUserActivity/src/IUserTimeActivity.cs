#nullable enable
using System.Collections.Generic;
using SolreTro.DataTypes;
using SolreTro.Annotations;
using SolreTro.Project;
using DataAnnotations = System.ComponentModel.DataAnnotations;
using SolreTro.UserActivity.Properties;
using SDCS = System.Diagnostics.CodeAnalysis;

namespace SolreTro.UserActivity
{
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IUserTimeActivity
        : SolreTro.DataTypes.IKeyedObjectBase, SolreTro.DataTypes.IMetadataItem, SolreTro.Project.IUserCreatable
    {
        string Description { get; set; }

		[Annotations.Attributes.Association("UserTimeHour", null, null)]
		[Annotations.Attributes.In8UIPropertyLabel(ResourceName = nameof(Strings.resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA), ResourceType = typeof(Strings))]
		[Annotations.Attributes.In8UIColumnLabel(ResourceName = nameof(Strings.resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA), ResourceType = typeof(Strings))]
		[Annotations.Attributes.In8UIPropertyDescription(ResourceName = nameof(Strings.resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA), ResourceType = typeof(Strings))]
		[Annotations.Attributes.In8UIPropertyWatermark(ResourceName = nameof(Strings.resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA), ResourceType = typeof(Strings))]
		[DataAnnotations.Display(Name = nameof(Strings.resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA), ShortName = nameof(Strings.resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA), Description = nameof(Strings.resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA), Prompt = nameof(Strings.resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		ICollection<IUserTimeHour> UserTimeHours { get; set; }

    }
}
