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
	/// Auto-generated implementation for data table: 'ImportFileMapOverride'.
	/// </summary>
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	[In8UIClassDescription(ResourceType = typeof(Strings), ResourceName = "resource3661A578FA5AEC55C28BDCC0C029C6CEB364480D634312998FC829D2B50257C4")]
	[In8UISingularName(ResourceType = typeof(Strings), ResourceName = "resource3661A578FA5AEC55C28BDCC0C029C6CEB364480D634312998FC829D2B50257C4")]
	[In8UIPluralName(ResourceType = typeof(Strings), ResourceName = "resource0ADD977B6BBB9E971C9518257063FB97BB5E8777CBB70DCE4BAA01BA4D36EC7D")]
	public class ImportFileMapOverride : KeyedObjectBase, IImportFileMapOverride, IKeyedObjectBase
	{
		#region Properties

		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resourceE80F70313CDAFBEB40573F71A3A50E878BD48A2E5F4B7788A7779E979F65A751")]
		[Display(Name = "resourceE80F70313CDAFBEB40573F71A3A50E878BD48A2E5F4B7788A7779E979F65A751", ShortName = "resourceE80F70313CDAFBEB40573F71A3A50E878BD48A2E5F4B7788A7779E979F65A751", ResourceType = typeof(Strings), Description = "resourceE80F70313CDAFBEB40573F71A3A50E878BD48A2E5F4B7788A7779E979F65A751", Prompt = "resourceE80F70313CDAFBEB40573F71A3A50E878BD48A2E5F4B7788A7779E979F65A751", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resourceE80F70313CDAFBEB40573F71A3A50E878BD48A2E5F4B7788A7779E979F65A751")]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceE80F70313CDAFBEB40573F71A3A50E878BD48A2E5F4B7788A7779E979F65A751")]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resourceE80F70313CDAFBEB40573F71A3A50E878BD48A2E5F4B7788A7779E979F65A751")]
		public string EnglishInputColumnName { get; set; }

		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource64DB67033D8918F460E60B4D1117413F7F63EE503BE397505F1749FB83CC7B0F")]
		[Display(Name = "resource64DB67033D8918F460E60B4D1117413F7F63EE503BE397505F1749FB83CC7B0F", ShortName = "resource64DB67033D8918F460E60B4D1117413F7F63EE503BE397505F1749FB83CC7B0F", ResourceType = typeof(Strings), Description = "resource64DB67033D8918F460E60B4D1117413F7F63EE503BE397505F1749FB83CC7B0F", Prompt = "resource64DB67033D8918F460E60B4D1117413F7F63EE503BE397505F1749FB83CC7B0F", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource64DB67033D8918F460E60B4D1117413F7F63EE503BE397505F1749FB83CC7B0F")]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource64DB67033D8918F460E60B4D1117413F7F63EE503BE397505F1749FB83CC7B0F")]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource64DB67033D8918F460E60B4D1117413F7F63EE503BE397505F1749FB83CC7B0F")]
		public string ObjectType { get; set; }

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

		public static ImportFileMapOverride CreateWithDefaults()
		{
			ImportFileMapOverride instance = new ImportFileMapOverride();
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
