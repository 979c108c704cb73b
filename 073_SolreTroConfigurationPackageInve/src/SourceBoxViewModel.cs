using System.ComponentModel.DataAnnotations;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel;

[In8UIClassDescription(ResourceName = "resourceEDB95C333D91B3C19A88BAC6C603A8BCCBAD30DA1D35F8A897F8E2141661B74C", ResourceType = typeof(Properties.Strings))]
[In8UISingularName(ResourceName = "resourceEDB95C333D91B3C19A88BAC6C603A8BCCBAD30DA1D35F8A897F8E2141661B74C", ResourceType = typeof(Properties.Strings))]
[In8UIPluralName(ResourceName = "resource6F0BF9B0D9CFE7E0B8BD7D63413098EB9894BF1C24A36A563AA2753A149D69EC", ResourceType = typeof(Properties.Strings))]
[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class SourceBoxViewModel : SolreTro.Locations.ViewModel.SourceBoxViewModel
{
    public new static SourceBoxViewModel CreateWithDefaults()
    {
        SourceBoxViewModel ret = new SourceBoxViewModel();
        try
        {
            ret.IsLoading = true;
            ret.SetDefaults();
            return ret;
        }
        finally
        {
            ret.IsLoading = false;
        }
    }

    public override void SetDefaults()
    {
        base.SetDefaults();
    }
}
