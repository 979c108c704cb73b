using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SolreTro.DataTypes;
using SolreTro.Annotations.Attributes;
using SolreTroDataTypes = SolreTro.DataTypes;
using SolreTroPlatformModel = SolreTro.Platform.Model;
using SolreTroProjectUIModel = SolreTro.Project.UI.Model;

#nullable enable

namespace SolreTro.Project.UI.Model {
	[In8UIClassDescription(ResourceName = "resource229CE3FD8D697E5FAC5F360E6B9F95EBA25F6FA66E6D1AAE4723E91F85F7E7B7", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
	[In8UISingularName(ResourceName = "resource229CE3FD8D697E5FAC5F360E6B9F95EBA25F6FA66E6D1AAE4723E91F85F7E7B7", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
	[In8UIPluralName(ResourceName = "resource63F874A89021E5137CE6177D48D012E33FB504EEEF6C91864081AB2DFF454C67", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
	[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public partial class WorkspaceDockablePaneBase : SolreTro.Project.UI.Model.DockablePaneBase {
		
		[In8UIPropertyLabel(ResourceName = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
        [Display(Name = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", ShortName = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", Description = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", Prompt = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		public virtual SolreTro.Project.UI.Model.Workspace? Workspace { get; set; }
		
		static partial void SetDefaultsEx(WorkspaceDockablePaneBase instance);
		
		public static WorkspaceDockablePaneBase CreateWithDefaults() {
			var result = new WorkspaceDockablePaneBase();
			result.SetDefaults();
			return result;
		}
		
		public override void SetDefaults() {
			
			base.SetDefaults();
			SetDefaultsEx(this);
		}
		
	}
}
