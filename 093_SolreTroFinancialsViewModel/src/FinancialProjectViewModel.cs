/*
 * Project-level view model in the Financials namespace: it keeps the base project defaults, and
 * when metadata is generated it adds the Project metadata items and then the Financials items to
 * the same Metadata.
 */
using SolreTro.Annotations.Attributes;
using SolreTro.Financials.ViewModel.Properties;

namespace SolreTro.Financials.ViewModel;

[In8ProjectClass]
[In8UIClassDescription(ResourceName = nameof(Strings.resourceE97BA691189F51ADB7EDBD2C409603DD5E103D7642D7CFD5F4D2654935543492), ResourceType = typeof(Strings))]
[In8UISingularName(ResourceName = nameof(Strings.resourceE97BA691189F51ADB7EDBD2C409603DD5E103D7642D7CFD5F4D2654935543492), ResourceType = typeof(Strings))]
[In8UIPluralName(ResourceName = nameof(Strings.resource4E4F1565FB7C9F2A8B4B32B9AA3137AF684F3DA8A2CE97799D3A7117B14F07BE), ResourceType = typeof(Strings))]
[In8UIClassCanvasObject(ShowOnCanvas = true)]
[global::System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class FinancialProjectViewModel : SolreTro.Platform.ViewModel.ProjectViewModel
{
    /// <summary>
    /// IsLoading is true only while SetDefaults runs, and the finally block clears it even when
    /// SetDefaults throws.
    /// </summary>
    public static new FinancialProjectViewModel CreateWithDefaults()
    {
        var result = new FinancialProjectViewModel();
        try
        {
            result.IsLoading = true;
            result.SetDefaults();
            return result;
        }
        finally
        {
            result.IsLoading = false;
        }
    }

    public override void SetDefaults()
    {
        base.SetDefaults();
    }

    public override void GenerateMetadata()
    {
        base.GenerateMetadata();
        // Base metadata comes first, then the Project and Financials item sets are added in that
        // order to the same Metadata object.
        SolreTro.Project.ViewModel.Generation.GenerateMetadataItems.GetMetadataItems(Metadata);
        SolreTro.Financials.ViewModel.Generation.GenerateMetadataItems.GetMetadataItems(Metadata);
    }
}
