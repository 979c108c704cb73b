using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.Collections.ObjectModel;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Model;
using SolreTro.Platform.Model.Properties;

namespace SolreTro.Platform.Model
{
	/// <summary>
	/// Auto-generated implementation for data table: 'ImportFileContainerColumn'.
	/// </summary>
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	[In8UIClassDescription(ResourceType = typeof(Strings), ResourceName = "resource37157DE1F268CACD21A1BF5C49CAF1BA39EE74A7C9C78CD915B50AF0ABEFC867")]
	[In8UISingularName(ResourceType = typeof(Strings), ResourceName = "resource37157DE1F268CACD21A1BF5C49CAF1BA39EE74A7C9C78CD915B50AF0ABEFC867")]
	[In8UIPluralName(ResourceType = typeof(Strings), ResourceName = "resource8D1F7E465E967560376F488A3B66A58A30B2D71BAC92A055E8647E54277866AA")]
	public class ImportFileContainerColumn : KeyedObjectBase, IImportFileContainerColumn, IKeyedObjectBase
	{
		#region Properties

		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource4970FAA587D28004F4BE1E66ABBD3F1E816C2FA9525A583E0101E58E0424B270")]
		[Display(Name = "resource4970FAA587D28004F4BE1E66ABBD3F1E816C2FA9525A583E0101E58E0424B270", ShortName = "resource4970FAA587D28004F4BE1E66ABBD3F1E816C2FA9525A583E0101E58E0424B270", ResourceType = typeof(Strings), Description = "resource4970FAA587D28004F4BE1E66ABBD3F1E816C2FA9525A583E0101E58E0424B270", Prompt = "resource4970FAA587D28004F4BE1E66ABBD3F1E816C2FA9525A583E0101E58E0424B270", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource4970FAA587D28004F4BE1E66ABBD3F1E816C2FA9525A583E0101E58E0424B270")]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource4970FAA587D28004F4BE1E66ABBD3F1E816C2FA9525A583E0101E58E0424B270")]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource4970FAA587D28004F4BE1E66ABBD3F1E816C2FA9525A583E0101E58E0424B270")]
		public string EnglishColumnName { get; set; }

		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource55C03CD2897C16EB27C962316981A05B2D0B00CCA07D2CD2EC786A8432098D8D")]
		[Display(Name = "resource55C03CD2897C16EB27C962316981A05B2D0B00CCA07D2CD2EC786A8432098D8D", ShortName = "resource55C03CD2897C16EB27C962316981A05B2D0B00CCA07D2CD2EC786A8432098D8D", ResourceType = typeof(Strings), Description = "resource55C03CD2897C16EB27C962316981A05B2D0B00CCA07D2CD2EC786A8432098D8D", Prompt = "resource55C03CD2897C16EB27C962316981A05B2D0B00CCA07D2CD2EC786A8432098D8D", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource55C03CD2897C16EB27C962316981A05B2D0B00CCA07D2CD2EC786A8432098D8D")]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource55C03CD2897C16EB27C962316981A05B2D0B00CCA07D2CD2EC786A8432098D8D")]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource55C03CD2897C16EB27C962316981A05B2D0B00CCA07D2CD2EC786A8432098D8D")]
		public string FullyQualifiedTypeFormatter { get; set; }

		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource36C31220D2022E772DB928FCE97ECEB80D134E96A22DA2F1FDB8316358D65E6F")]
		[Display(Name = "resource36C31220D2022E772DB928FCE97ECEB80D134E96A22DA2F1FDB8316358D65E6F", ShortName = "resource36C31220D2022E772DB928FCE97ECEB80D134E96A22DA2F1FDB8316358D65E6F", ResourceType = typeof(Strings), Description = "resource36C31220D2022E772DB928FCE97ECEB80D134E96A22DA2F1FDB8316358D65E6F", Prompt = "resource36C31220D2022E772DB928FCE97ECEB80D134E96A22DA2F1FDB8316358D65E6F", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource36C31220D2022E772DB928FCE97ECEB80D134E96A22DA2F1FDB8316358D65E6F")]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource36C31220D2022E772DB928FCE97ECEB80D134E96A22DA2F1FDB8316358D65E6F")]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource36C31220D2022E772DB928FCE97ECEB80D134E96A22DA2F1FDB8316358D65E6F")]
		public string MappedLocation { get; set; }

		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource07E6A64B8BCABCAA58FAAA4A40B14303EC6F248D4C2D9B1B7160505231C54FC7")]
		[Display(Name = "resource07E6A64B8BCABCAA58FAAA4A40B14303EC6F248D4C2D9B1B7160505231C54FC7", ShortName = "resource07E6A64B8BCABCAA58FAAA4A40B14303EC6F248D4C2D9B1B7160505231C54FC7", ResourceType = typeof(Strings), Description = "resource07E6A64B8BCABCAA58FAAA4A40B14303EC6F248D4C2D9B1B7160505231C54FC7", Prompt = "resource07E6A64B8BCABCAA58FAAA4A40B14303EC6F248D4C2D9B1B7160505231C54FC7", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource07E6A64B8BCABCAA58FAAA4A40B14303EC6F248D4C2D9B1B7160505231C54FC7")]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource07E6A64B8BCABCAA58FAAA4A40B14303EC6F248D4C2D9B1B7160505231C54FC7")]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource07E6A64B8BCABCAA58FAAA4A40B14303EC6F248D4C2D9B1B7160505231C54FC7")]
		public string PropertyName { get; set; }

		[SolreTro.Annotations.Attributes.Association("ImportFileContainer", null, null)]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760")]
		[Display(Name = "resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760", ShortName = "resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760", ResourceType = typeof(Strings), Description = "resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760", Prompt = "resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760")]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760")]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760")]
		public virtual ICollection<IImportFileContainer> ImportFileContainers { get; set; }

		#endregion

		#region Factory methods

		public static ImportFileContainerColumn CreateWithDefaults()
		{
			ImportFileContainerColumn instance = new ImportFileContainerColumn();
			instance.SetDefaults(); return instance;
		}

		#endregion

		#region Constructors

		public override void SetDefaults()
		{
			base.SetDefaults();
			ImportFileContainers = new Collection<IImportFileContainer>();
		}

		#endregion
	}
}
