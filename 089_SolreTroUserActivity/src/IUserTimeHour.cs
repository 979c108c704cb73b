#nullable enable
using System;
using System.Collections.Generic;
using SolreTro.Project;
using SolreTro.Annotations;
using SolreTro.DataTypes;
using DataAnnotations = System.ComponentModel.DataAnnotations;
using SolreTro.UserActivity.Properties;
using SDCS = System.Diagnostics.CodeAnalysis;

namespace SolreTro.UserActivity
{
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IUserTimeHour
        : SolreTro.DataTypes.IKeyedObjectBase, SolreTro.Project.ITaggable, SolreTro.Project.INoteable, SolreTro.Project.IUserCreatable
    {
        decimal Hours { get; set; }

        System.DateTimeOffset TimeStart { get; set; }

        System.DateTimeOffset TimeEnd { get; set; }

        [Annotations.Attributes.Association("UserTimeHour", null, null, IsForeignKey = true)]
		[Annotations.Attributes.In8UIPropertyLabel(ResourceName = nameof(Strings.resource3CD8120F72CE3D80EF3BE693CB63D64AC62DEF95C7FEEABCC10ADEE91D816D52), ResourceType = typeof(Strings))]
		[Annotations.Attributes.In8UIColumnLabel(ResourceName = nameof(Strings.resource3CD8120F72CE3D80EF3BE693CB63D64AC62DEF95C7FEEABCC10ADEE91D816D52), ResourceType = typeof(Strings))]
		[Annotations.Attributes.In8UIPropertyDescription(ResourceName = nameof(Strings.resource3CD8120F72CE3D80EF3BE693CB63D64AC62DEF95C7FEEABCC10ADEE91D816D52), ResourceType = typeof(Strings))]
		[Annotations.Attributes.In8UIPropertyWatermark(ResourceName = nameof(Strings.resource3CD8120F72CE3D80EF3BE693CB63D64AC62DEF95C7FEEABCC10ADEE91D816D52), ResourceType = typeof(Strings))]
		[DataAnnotations.Display(Name = nameof(Strings.resource3CD8120F72CE3D80EF3BE693CB63D64AC62DEF95C7FEEABCC10ADEE91D816D52), ShortName = nameof(Strings.resource3CD8120F72CE3D80EF3BE693CB63D64AC62DEF95C7FEEABCC10ADEE91D816D52), Description = nameof(Strings.resource3CD8120F72CE3D80EF3BE693CB63D64AC62DEF95C7FEEABCC10ADEE91D816D52), Prompt = nameof(Strings.resource3CD8120F72CE3D80EF3BE693CB63D64AC62DEF95C7FEEABCC10ADEE91D816D52), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		ITimeAttribute TimeAttribute { get; set; }

        [Annotations.Attributes.Association("UserTimeHour", null, null, IsForeignKey = true)]
		[Annotations.Attributes.In8UIPropertyLabel(ResourceName = nameof(Strings.resource4517C586BF37116DFE7B3DF56FDEE7FB032B99223E273B9DCC44AA024E436C3F), ResourceType = typeof(Strings))]
		[Annotations.Attributes.In8UIColumnLabel(ResourceName = nameof(Strings.resource4517C586BF37116DFE7B3DF56FDEE7FB032B99223E273B9DCC44AA024E436C3F), ResourceType = typeof(Strings))]
		[Annotations.Attributes.In8UIPropertyDescription(ResourceName = nameof(Strings.resource4517C586BF37116DFE7B3DF56FDEE7FB032B99223E273B9DCC44AA024E436C3F), ResourceType = typeof(Strings))]
		[Annotations.Attributes.In8UIPropertyWatermark(ResourceName = nameof(Strings.resource4517C586BF37116DFE7B3DF56FDEE7FB032B99223E273B9DCC44AA024E436C3F), ResourceType = typeof(Strings))]
		[DataAnnotations.Display(Name = nameof(Strings.resource4517C586BF37116DFE7B3DF56FDEE7FB032B99223E273B9DCC44AA024E436C3F), ShortName = nameof(Strings.resource4517C586BF37116DFE7B3DF56FDEE7FB032B99223E273B9DCC44AA024E436C3F), Description = nameof(Strings.resource4517C586BF37116DFE7B3DF56FDEE7FB032B99223E273B9DCC44AA024E436C3F), Prompt = nameof(Strings.resource4517C586BF37116DFE7B3DF56FDEE7FB032B99223E273B9DCC44AA024E436C3F), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		IUserTime UserTime { get; set; }

        [Annotations.Attributes.Association("UserTimeActivity", null, null)]
		[Annotations.Attributes.In8UIPropertyLabel(ResourceName = nameof(Strings.resource0FA7D9490DE843EB096BEA5698C9BEF995CF2493D724BA528F2CEF5780A784B3), ResourceType = typeof(Strings))]
		[Annotations.Attributes.In8UIColumnLabel(ResourceName = nameof(Strings.resource0FA7D9490DE843EB096BEA5698C9BEF995CF2493D724BA528F2CEF5780A784B3), ResourceType = typeof(Strings))]
		[Annotations.Attributes.In8UIPropertyDescription(ResourceName = nameof(Strings.resource0FA7D9490DE843EB096BEA5698C9BEF995CF2493D724BA528F2CEF5780A784B3), ResourceType = typeof(Strings))]
		[Annotations.Attributes.In8UIPropertyWatermark(ResourceName = nameof(Strings.resource0FA7D9490DE843EB096BEA5698C9BEF995CF2493D724BA528F2CEF5780A784B3), ResourceType = typeof(Strings))]
		[DataAnnotations.Display(Name = nameof(Strings.resource0FA7D9490DE843EB096BEA5698C9BEF995CF2493D724BA528F2CEF5780A784B3), ShortName = nameof(Strings.resource0FA7D9490DE843EB096BEA5698C9BEF995CF2493D724BA528F2CEF5780A784B3), Description = nameof(Strings.resource0FA7D9490DE843EB096BEA5698C9BEF995CF2493D724BA528F2CEF5780A784B3), Prompt = nameof(Strings.resource0FA7D9490DE843EB096BEA5698C9BEF995CF2493D724BA528F2CEF5780A784B3), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		ICollection<IUserTimeActivity> UserTimeActivities { get; set; }

        [Annotations.Attributes.Association("UserTimeHour", null, null, IsForeignKey = true)]
		[Annotations.Attributes.In8UIPropertyLabel(ResourceName = nameof(Strings.resource2382F14D03883E943D3FC91F512BA13FD2D98BD457C09997B55331A02C255C04), ResourceType = typeof(Strings))]
		[Annotations.Attributes.In8UIColumnLabel(ResourceName = nameof(Strings.resource2382F14D03883E943D3FC91F512BA13FD2D98BD457C09997B55331A02C255C04), ResourceType = typeof(Strings))]
		[Annotations.Attributes.In8UIPropertyDescription(ResourceName = nameof(Strings.resource2382F14D03883E943D3FC91F512BA13FD2D98BD457C09997B55331A02C255C04), ResourceType = typeof(Strings))]
		[Annotations.Attributes.In8UIPropertyWatermark(ResourceName = nameof(Strings.resource2382F14D03883E943D3FC91F512BA13FD2D98BD457C09997B55331A02C255C04), ResourceType = typeof(Strings))]
		[DataAnnotations.Display(Name = nameof(Strings.resource2382F14D03883E943D3FC91F512BA13FD2D98BD457C09997B55331A02C255C04), ShortName = nameof(Strings.resource2382F14D03883E943D3FC91F512BA13FD2D98BD457C09997B55331A02C255C04), Description = nameof(Strings.resource2382F14D03883E943D3FC91F512BA13FD2D98BD457C09997B55331A02C255C04), Prompt = nameof(Strings.resource2382F14D03883E943D3FC91F512BA13FD2D98BD457C09997B55331A02C255C04), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		IUserTimeHourType UserTimeHourType { get; set; }

    }
}
