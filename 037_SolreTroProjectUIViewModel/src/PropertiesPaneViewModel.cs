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
	[In8UIClassDescription(ResourceName = "resource6D1529242401726DC64C3517287EC4AA25FC42BE430249901966F2689AEFAB23", ResourceType = typeof(Properties.Strings))]
	[In8UISingularName(ResourceName = "resource6D1529242401726DC64C3517287EC4AA25FC42BE430249901966F2689AEFAB23", ResourceType = typeof(Properties.Strings))]
	[In8UIPluralName(ResourceName = "resource3CC207B71B9019969A369FCA550DB249979F3A58119C2CCB4C0D51CFB7E389B6", ResourceType = typeof(Properties.Strings))]
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class PropertiesPaneViewModel : DockablePaneBaseViewModel
	{
		public static PropertiesPaneViewModel CreateWithDefaults()
		{
			var viewModel = new PropertiesPaneViewModel();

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
