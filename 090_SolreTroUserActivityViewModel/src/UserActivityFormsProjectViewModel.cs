using System.CodeDom.Compiler;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Platform.ViewModel;
using SolreTro.Project.ViewModel.Generation;
using SolreTro.UserActivity.ViewModel.Generation;
using SolreTro.UserActivity.ViewModel.Properties;

namespace SolreTro.UserActivity.ViewModel;


[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
[In8UISingularName(ResourceName="resource13AA6266FF86BE886CD98205D4E79466D9D8CC8ECC79CE09803DD761B6F5E583", ResourceType = typeof(Strings))]
[In8UIPluralName(ResourceName="resourceDCE7B88DB017DC5644EA45242920BE1C89D82D37604DA8178418E1C0F314BFE9", ResourceType = typeof(Strings))]
[In8UIClassDescription(ResourceName = "resource13AA6266FF86BE886CD98205D4E79466D9D8CC8ECC79CE09803DD761B6F5E583", ResourceType = typeof(Strings))]
[In8UIClassCanvasObject(ShowOnCanvas = true)]
[In8ProjectClass]
public class UserActivityFormsProjectViewModel : ProjectViewModel
{
	//Start generated section: AdditionalProperties

public static UserActivityFormsProjectViewModel CreateWithDefaults()
{
var result = new UserActivityFormsProjectViewModel();
  try
 {
  result.IsLoading = true;
  result.SetDefaults();
  return result;
 }
 finally{result.IsLoading = false;}
}
public override void SetDefaults()
{
  base.SetDefaults();
}

public override void GenerateMetadata()
{
 base.GenerateMetadata();
 SolreTro.Project.ViewModel.Generation.GenerateMetadataItems.GetMetadataItems(Metadata);
 SolreTro.UserActivity.ViewModel.Generation.GenerateMetadataItems.GetMetadataItems(Metadata);
}
	//End generated section: AdditionalProperties
}
