using System.CodeDom.Compiler;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.Platform.ViewModel;

namespace SolreTro.Locations.ViewModel;

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
[In8ProjectClass()]
[In8UIClassDescription(ResourceName = "resourceE67FF96669774F6F5A1B9C2D3BF7BBFC95516DEA1F00B00FC2B92A3A4CAC829A", ResourceType = typeof(Properties.Strings))]
[In8UISingularName(ResourceName = "resourceE67FF96669774F6F5A1B9C2D3BF7BBFC95516DEA1F00B00FC2B92A3A4CAC829A", ResourceType = typeof(Properties.Strings))]
[In8UIPluralName(ResourceName = "resource30ADC23B45D7D4F33723F658D75923BD051FB950BE085BF903C31B19FA3BEC67", ResourceType = typeof(Properties.Strings))]
[In8UIClassCanvasObject(ShowOnCanvas = true)]
public class SourceLocationProjectViewModel
	: ProjectViewModel
{
	public static SourceLocationProjectViewModel CreateWithDefaults()
	{
		var newObject = new SourceLocationProjectViewModel();
		try {
			newObject.IsLoading = true;
			newObject.SetDefaults();
			return newObject;
		} finally {
			newObject.IsLoading = false;
		}
	}

	public override void SetDefaults()
	{
		base.SetDefaults();
	}

	public override void GenerateMetadata()
	{
		base.GenerateMetadata();
		Project.ViewModel.Generation.GenerateMetadataItems.GetMetadataItems(Metadata);
		Locations.ViewModel.Generation.GenerateMetadataItems.GetMetadataItems(Metadata);
	}
}
