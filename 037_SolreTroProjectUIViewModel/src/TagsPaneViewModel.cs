/*
 * Builds the view model for a dockable tags pane that adds no state of its own and only inherits
 * from DockablePaneBaseViewModel. CreateWithDefaults constructs an instance and applies defaults
 * while IsLoading is raised.
 */
namespace SolreTro.Project.UI.ViewModel
{
    /// <summary>
    /// TagsPaneViewModel ViewModel
    /// </summary>
    [SolreTro.Annotations.Attributes.In8UIClassDescriptionAttribute(ResourceName = "resourceAAF3DF89C24548F75D0B4AA34ED35F65381B24606B370B51C05B231B0C1D86FE", ResourceType = typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UISingularNameAttribute(ResourceName = "resourceAAF3DF89C24548F75D0B4AA34ED35F65381B24606B370B51C05B231B0C1D86FE", ResourceType = typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPluralNameAttribute(ResourceName = "resource3E862FDA3019995BDF82182A9D8BA13B8CA22FF351EEBF832CCBC5EE8E24A72A", ResourceType = typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
    [global::System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class TagsPaneViewModel : SolreTro.Project.UI.ViewModel.DockablePaneBaseViewModel
    {
        /// <summary>
        /// Create a new TagsPaneViewModel setting default values defined by configuration
        /// </summary>
        public static SolreTro.Project.UI.ViewModel.TagsPaneViewModel CreateWithDefaults ()
        {
            var tagsPaneViewModel = new SolreTro.Project.UI.ViewModel.TagsPaneViewModel();
            try
            {
                // IsLoading is set before SetDefaults so the whole defaults pass runs with the
                // flag raised.
                tagsPaneViewModel.IsLoading = true;
                tagsPaneViewModel.SetDefaults();
                
                // The instance is handed back only after the finally block has run, so the caller
                // receives it with IsLoading already false.
                return tagsPaneViewModel;
            }
            finally
            {
                tagsPaneViewModel.IsLoading = false;
            }
        }
    
        /// <summary>
        /// Resets the TagsPaneViewModel default properties based on the configuration
        /// </summary>
        public override void SetDefaults ()
        {
            // This class adds no defaults, so its defaults are exactly those of the base pane view
            // model.
            base.SetDefaults();
        }
    }
}
