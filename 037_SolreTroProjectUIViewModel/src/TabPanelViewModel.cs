using System.ComponentModel.DataAnnotations;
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
	[In8UIClassDescription(ResourceName = "resource93D9A1B3E0EED13A9D75950A7EFCC52760E0B807287A5F42048C14D014B10830", ResourceType = typeof(Properties.Strings))]
	[In8UISingularName(ResourceName = "resource93D9A1B3E0EED13A9D75950A7EFCC52760E0B807287A5F42048C14D014B10830", ResourceType = typeof(Properties.Strings))]
	[In8UIPluralName(ResourceName = "resource46EC0DCB01412B00670180278967E1036A17E338EB339B3F6191CB29DB8F88FA", ResourceType = typeof(Properties.Strings))]
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class TabPanelViewModel : DockedPanelViewModel<DockablePaneBaseViewModel>
	{
		public static TabPanelViewModel CreateWithDefaults()
		{
			var viewModel = new TabPanelViewModel();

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
