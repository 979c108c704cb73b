using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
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
	[In8UIClassDescription(ResourceName = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
	[In8UISingularName(ResourceName = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
	[In8UIPluralName(ResourceName = "resource1377264BA3B0A7172621971B49AC3E82E33B64B14328D9275D02807E67EA8460", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
	[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public partial class Workspace : SolreTro.Project.UI.Model.DockablePaneBase {
		
		[In8UIPropertyLabel(ResourceName = "resourceA586784708FECBF6F102CF607D32BC7D2EF43E1C39A855F307BB1437D7CD0560", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resourceA586784708FECBF6F102CF607D32BC7D2EF43E1C39A855F307BB1437D7CD0560", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceA586784708FECBF6F102CF607D32BC7D2EF43E1C39A855F307BB1437D7CD0560", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceA586784708FECBF6F102CF607D32BC7D2EF43E1C39A855F307BB1437D7CD0560", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
        [Display(Name = "resourceA586784708FECBF6F102CF607D32BC7D2EF43E1C39A855F307BB1437D7CD0560", ShortName = "resourceA586784708FECBF6F102CF607D32BC7D2EF43E1C39A855F307BB1437D7CD0560", Description = "resourceA586784708FECBF6F102CF607D32BC7D2EF43E1C39A855F307BB1437D7CD0560", Prompt = "resourceA586784708FECBF6F102CF607D32BC7D2EF43E1C39A855F307BB1437D7CD0560", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		public virtual SolreTro.Project.UI.Model.DockedPanel<SolreTro.Project.UI.Model.DockablePaneBase>? ContentPanel { get; set; }
		
		[In8UIPropertyLabel(ResourceName = "resourceEB20DFA39B8EAADB81B1D390888A2611DFBCB2F2CDD023E9BC545CEF1755F4ED", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resourceEB20DFA39B8EAADB81B1D390888A2611DFBCB2F2CDD023E9BC545CEF1755F4ED", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceEB20DFA39B8EAADB81B1D390888A2611DFBCB2F2CDD023E9BC545CEF1755F4ED", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceEB20DFA39B8EAADB81B1D390888A2611DFBCB2F2CDD023E9BC545CEF1755F4ED", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
        [Display(Name = "resourceEB20DFA39B8EAADB81B1D390888A2611DFBCB2F2CDD023E9BC545CEF1755F4ED", ShortName = "resourceEB20DFA39B8EAADB81B1D390888A2611DFBCB2F2CDD023E9BC545CEF1755F4ED", Description = "resourceEB20DFA39B8EAADB81B1D390888A2611DFBCB2F2CDD023E9BC545CEF1755F4ED", Prompt = "resourceEB20DFA39B8EAADB81B1D390888A2611DFBCB2F2CDD023E9BC545CEF1755F4ED", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		public System.DateTimeOffset LastAccessDate { get; set; }
		
		[In8UIPropertyLabel(ResourceName = "resource4B1B8AA3608A26DA451AE0630D75B60AB1BC2DD229C41A80838FC7993E835C46", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource4B1B8AA3608A26DA451AE0630D75B60AB1BC2DD229C41A80838FC7993E835C46", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource4B1B8AA3608A26DA451AE0630D75B60AB1BC2DD229C41A80838FC7993E835C46", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource4B1B8AA3608A26DA451AE0630D75B60AB1BC2DD229C41A80838FC7993E835C46", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
        [Display(Name = "resource4B1B8AA3608A26DA451AE0630D75B60AB1BC2DD229C41A80838FC7993E835C46", ShortName = "resource4B1B8AA3608A26DA451AE0630D75B60AB1BC2DD229C41A80838FC7993E835C46", Description = "resource4B1B8AA3608A26DA451AE0630D75B60AB1BC2DD229C41A80838FC7993E835C46", Prompt = "resource4B1B8AA3608A26DA451AE0630D75B60AB1BC2DD229C41A80838FC7993E835C46", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		public virtual SolreTro.Platform.Model.User? Owner { get; set; }
		
		[In8UIPropertyLabel(ResourceName = "resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
        [Display(Name = "resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B", ShortName = "resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B", Description = "resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B", Prompt = "resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		public virtual SolreTro.Platform.Model.Project? Project { get; set; }
		
		[In8UIPropertyLabel(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
        [Display(Name = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Prompt = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		public string? Description { get; set; }
		
		[In8UIPropertyLabel(ResourceName = "resource4A1EC33CBDB1C205A43B55D4FFCF58CE895BE7AC8B5F4F360151E076A3A20107", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource4A1EC33CBDB1C205A43B55D4FFCF58CE895BE7AC8B5F4F360151E076A3A20107", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource4A1EC33CBDB1C205A43B55D4FFCF58CE895BE7AC8B5F4F360151E076A3A20107", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource4A1EC33CBDB1C205A43B55D4FFCF58CE895BE7AC8B5F4F360151E076A3A20107", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
        [Display(Name = "resource4A1EC33CBDB1C205A43B55D4FFCF58CE895BE7AC8B5F4F360151E076A3A20107", ShortName = "resource4A1EC33CBDB1C205A43B55D4FFCF58CE895BE7AC8B5F4F360151E076A3A20107", Description = "resource4A1EC33CBDB1C205A43B55D4FFCF58CE895BE7AC8B5F4F360151E076A3A20107", Prompt = "resource4A1EC33CBDB1C205A43B55D4FFCF58CE895BE7AC8B5F4F360151E076A3A20107", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		public System.DateTimeOffset LastModifiedDate { get; set; }
		
		[SolreTro.Annotations.Attributes.Association("UIContainer", null, null)]
		[In8UIPropertyLabel(ResourceName = "resource1C6C1737BB1D6C30EA0DA39F9B2B0ED5B51F7E16FE909BF22BC1B3D0C228D2A5", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource1C6C1737BB1D6C30EA0DA39F9B2B0ED5B51F7E16FE909BF22BC1B3D0C228D2A5", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource1C6C1737BB1D6C30EA0DA39F9B2B0ED5B51F7E16FE909BF22BC1B3D0C228D2A5", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource1C6C1737BB1D6C30EA0DA39F9B2B0ED5B51F7E16FE909BF22BC1B3D0C228D2A5", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
        [Display(Name = "resource1C6C1737BB1D6C30EA0DA39F9B2B0ED5B51F7E16FE909BF22BC1B3D0C228D2A5", ShortName = "resource1C6C1737BB1D6C30EA0DA39F9B2B0ED5B51F7E16FE909BF22BC1B3D0C228D2A5", Description = "resource1C6C1737BB1D6C30EA0DA39F9B2B0ED5B51F7E16FE909BF22BC1B3D0C228D2A5", Prompt = "resource1C6C1737BB1D6C30EA0DA39F9B2B0ED5B51F7E16FE909BF22BC1B3D0C228D2A5", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		public virtual System.Collections.Generic.ICollection<UIContainer> UIContainers { get; set; }
		
		[SolreTro.Annotations.Attributes.Association("FloatingPanel", null, null)]
		[In8UIPropertyLabel(ResourceName = "resource1B9CA2A026405338E0D924B53D7342FF74C12F9F9C0E50F2C5456A474B06AB95", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource1B9CA2A026405338E0D924B53D7342FF74C12F9F9C0E50F2C5456A474B06AB95", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource1B9CA2A026405338E0D924B53D7342FF74C12F9F9C0E50F2C5456A474B06AB95", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource1B9CA2A026405338E0D924B53D7342FF74C12F9F9C0E50F2C5456A474B06AB95", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
        [Display(Name = "resource1B9CA2A026405338E0D924B53D7342FF74C12F9F9C0E50F2C5456A474B06AB95", ShortName = "resource1B9CA2A026405338E0D924B53D7342FF74C12F9F9C0E50F2C5456A474B06AB95", Description = "resource1B9CA2A026405338E0D924B53D7342FF74C12F9F9C0E50F2C5456A474B06AB95", Prompt = "resource1B9CA2A026405338E0D924B53D7342FF74C12F9F9C0E50F2C5456A474B06AB95", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		public virtual System.Collections.Generic.ICollection<FloatingPanel> FloatingPanels { get; set; }
		
		[SolreTro.Annotations.Attributes.Association("Workspace", null, null, IsForeignKey=true)]
		[In8UIPropertyLabel(ResourceName = "resourceFFEC6AF89EFF0832E31E7E90A4D08FCB1D99E30B699A1910E00F735FCB5B476B", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resourceFFEC6AF89EFF0832E31E7E90A4D08FCB1D99E30B699A1910E00F735FCB5B476B", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceFFEC6AF89EFF0832E31E7E90A4D08FCB1D99E30B699A1910E00F735FCB5B476B", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceFFEC6AF89EFF0832E31E7E90A4D08FCB1D99E30B699A1910E00F735FCB5B476B", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
        [Display(Name = "resourceFFEC6AF89EFF0832E31E7E90A4D08FCB1D99E30B699A1910E00F735FCB5B476B", ShortName = "resourceFFEC6AF89EFF0832E31E7E90A4D08FCB1D99E30B699A1910E00F735FCB5B476B", Description = "resourceFFEC6AF89EFF0832E31E7E90A4D08FCB1D99E30B699A1910E00F735FCB5B476B", Prompt = "resourceFFEC6AF89EFF0832E31E7E90A4D08FCB1D99E30B699A1910E00F735FCB5B476B", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Project.UI.Model.Properties.Strings))]
		public virtual SolreTro.Project.UI.Model.WorkspaceFolder? WorkspaceFolder { get; set; }
		
		static partial void SetDefaultsEx(Workspace instance);
		
		public static Workspace CreateWithDefaults() {
			var result = new Workspace();
			result.SetDefaults();
			return result;
		}
		
		public override void SetDefaults() {
			
			base.SetDefaults();
			UIContainers = new System.Collections.ObjectModel.Collection<SolreTro.Project.UI.Model.UIContainer>();
			FloatingPanels = new System.Collections.ObjectModel.Collection<SolreTro.Project.UI.Model.FloatingPanel>();
			SetDefaultsEx(this);
		}
		
	}
}
