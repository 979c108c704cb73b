using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Project.UI;
using SolreTro.Platform;
using SolreTro.Annotations;
using SolreTro.Annotations.Attributes;
using SolreTro.Project.UI.DataTypes;
using SolreTro.Project.UI.ViewModel;
namespace SolreTro.Project.UI.ViewModel
{
	[In8UIClassDescription(ResourceName = "resourceC99EE09FA264951A3FB0C2E81742BA28F3874C177F87A812E052813F9769EBD7", ResourceType = typeof(Properties.Strings))]
	[In8UISingularName(ResourceName = "resourceC99EE09FA264951A3FB0C2E81742BA28F3874C177F87A812E052813F9769EBD7", ResourceType = typeof(Properties.Strings))]
	[In8UIPluralName(ResourceName = "resourceEF6C41D5CBB19870904CBAD2ABEB04C146086762ACC9C88C8E25BEC4C125ADC4", ResourceType = typeof(Properties.Strings))]
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class PanelSplitterViewModel : DockablePaneBaseViewModel
	{
		private HorizontalAlignment horizontalAlignment;
		private VerticalAlignment verticalAlignment;

		[In8UIPropertyLabel(ResourceName = "resource17B49DD452A5009B1A2DEDCC039650FA83229B83006CD50090D6452B5EE0C6B0", ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource17B49DD452A5009B1A2DEDCC039650FA83229B83006CD50090D6452B5EE0C6B0", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource17B49DD452A5009B1A2DEDCC039650FA83229B83006CD50090D6452B5EE0C6B0", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource17B49DD452A5009B1A2DEDCC039650FA83229B83006CD50090D6452B5EE0C6B0", ResourceType = typeof(Properties.Strings))]
		[Display(Name = "resource17B49DD452A5009B1A2DEDCC039650FA83229B83006CD50090D6452B5EE0C6B0", ShortName = "resource17B49DD452A5009B1A2DEDCC039650FA83229B83006CD50090D6452B5EE0C6B0", Description = "resource17B49DD452A5009B1A2DEDCC039650FA83229B83006CD50090D6452B5EE0C6B0", Prompt = "resource17B49DD452A5009B1A2DEDCC039650FA83229B83006CD50090D6452B5EE0C6B0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty(nameof(HorizontalAlignmentLink))]
		public virtual HorizontalAlignment HorizontalAlignment
		{
			get { return horizontalAlignment;}
			set { ChangeProperty(ref horizontalAlignment, value); }
		}

		[In8UIPropertyLabel(ResourceName = "resourceF325FB26AAACB421A7B5037393B878DBC7FBEBBC05D2E84293564744B716A420", ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resourceF325FB26AAACB421A7B5037393B878DBC7FBEBBC05D2E84293564744B716A420", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceF325FB26AAACB421A7B5037393B878DBC7FBEBBC05D2E84293564744B716A420", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceF325FB26AAACB421A7B5037393B878DBC7FBEBBC05D2E84293564744B716A420", ResourceType = typeof(Properties.Strings))]
		[Display(Name = "resourceF325FB26AAACB421A7B5037393B878DBC7FBEBBC05D2E84293564744B716A420", ShortName = "resourceF325FB26AAACB421A7B5037393B878DBC7FBEBBC05D2E84293564744B716A420", Description = "resourceF325FB26AAACB421A7B5037393B878DBC7FBEBBC05D2E84293564744B716A420", Prompt = "resourceF325FB26AAACB421A7B5037393B878DBC7FBEBBC05D2E84293564744B716A420", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty(nameof(VerticalAlignmentLink))]
		public virtual VerticalAlignment VerticalAlignment
		{
			get { return verticalAlignment;}
			set { ChangeProperty(ref verticalAlignment, value); }
		}

		public virtual Link HorizontalAlignmentLink { get; set; }
		public virtual Link VerticalAlignmentLink { get; set; }

		public static PanelSplitterViewModel CreateWithDefaults()
		{
			var viewModel = new PanelSplitterViewModel();

			try
			{
				viewModel.IsLoading = true;

				viewModel.SetDefaults();

				return viewModel;
			}
			finally
			{
				viewModel.IsLoading = false;
			}
		}

		public override void SetDefaults()
		{
			base.SetDefaults();
		}
	}
}
