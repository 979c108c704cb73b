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
	[In8UIClassDescription(ResourceName = "resourceBF074AF0F6E8A043713AF787B05A74E0ECA3EF0ACD2E26C1DB6BE7BFEA7B7B8A", ResourceType = typeof(Properties.Strings))]
	[In8UISingularName(ResourceName = "resourceBF074AF0F6E8A043713AF787B05A74E0ECA3EF0ACD2E26C1DB6BE7BFEA7B7B8A", ResourceType = typeof(Properties.Strings))]
	[In8UIPluralName(ResourceName = "resource2DAC561D2D3787C1D1FEF27747A6E6D20ABDDFE91611C747FD6077912B5733F3", ResourceType = typeof(Properties.Strings))]
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class TabularDataPaneViewModel : WorkspaceDockablePaneBaseViewModel
	{
		public static TabularDataPaneViewModel CreateWithDefaults()
		{
			var viewModel = new TabularDataPaneViewModel();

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
