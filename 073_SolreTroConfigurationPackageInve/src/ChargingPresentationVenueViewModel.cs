using SolreTro.Annotations.Attributes;
using SolreTro.Platform;
using System.Xml.Serialization;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using SolreTro.Project;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
	[SearchCategory(CategoryName = "Court Activity")]
	[In8UIClassDescription(ResourceName = nameof(Properties.Strings.ChargingPresentationVenueViewModel_Description), ResourceType = typeof(Properties.Strings))]
	[In8UISingularName(ResourceName = nameof(Properties.Strings.ChargingPresentationVenueViewModel_Description), ResourceType = typeof(Properties.Strings))]
	[In8UIPluralName(ResourceName = nameof(Properties.Strings.ChargingPresentationVenueViewModel_PluralName), ResourceType = typeof(Properties.Strings))]
	[MetadataListSettings(CanAdd = false, CanUpdate = false, CanDelete = false)]
	[In8UIClassCanvasObject(ShowOnCanvas = true)]
	[In8UIUserCreate(CanUserCreate = true)]
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class ChargingPresentationVenueViewModel : ViewModelBase, IUserCreatable
    {
		public static ChargingPresentationVenueViewModel CreateWithDefaults()
		{
			var viewModel = new ChargingPresentationVenueViewModel();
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
