using SolreTro.Annotations.Attributes;
using SolreTro.Platform.ViewModel;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace SolreTro.Project.UI.ViewModel
{
	[In8UIClassDescription(ResourceName = nameof(Properties.Strings.resourceCF71A7CD7D4FFAA78E782F927E73EDCC61A1BD58B45DDD1075DAE9F9533DCC46), ResourceType = typeof(Properties.Strings))]
	[In8UISingularName(ResourceName = nameof(Properties.Strings.resourceCF71A7CD7D4FFAA78E782F927E73EDCC61A1BD58B45DDD1075DAE9F9533DCC46), ResourceType = typeof(Properties.Strings))]
	[In8UIPluralName(ResourceName = nameof(Properties.Strings.resourceC2F767EE662F14F8C86874CA9D6BD36707A06E732DF7DCA958A55A48FEDA5EF0), ResourceType = typeof(Properties.Strings))]
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class AccordionPanelViewModel : DockedPanelViewModel<AccordionPaneViewModel>
	{
		public static AccordionPanelViewModel CreateWithDefaults()
		{
			AccordionPanelViewModel result = new AccordionPanelViewModel();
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

		/// <summary>
		/// Sets the properties of the object to their default values, if defined (via the <see cref="DefaultValueAttribute"/>).
		/// </summary>
		public override void SetDefaults()
		{
			base.SetDefaults();
		}
    }
}
