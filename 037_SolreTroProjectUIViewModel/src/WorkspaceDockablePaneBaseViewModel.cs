namespace SolreTro.Project.UI.ViewModel
{
    using System.CodeDom.Compiler;
    using SolreTro.Platform.ViewModel;
    using SolreTro.Annotations.Attributes;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel;
    using SolreTro.DataTypes;
    using SolreTro.Project.UI.ViewModel.Properties;
    using SolreTro.Project.UI;
    using SolreTro.Annotations;
    
    /// <summary>
    /// The WorkspaceDockablePaneBaseViewModel type.
    /// </summary>
    [In8UISingularName(ResourceType = typeof(Properties.Strings), ResourceName = "resource229CE3FD8D697E5FAC5F360E6B9F95EBA25F6FA66E6D1AAE4723E91F85F7E7B7")]
    [In8UIPluralName(ResourceType = typeof(Properties.Strings), ResourceName = "resource63F874A89021E5137CE6177D48D012E33FB504EEEF6C91864081AB2DFF454C67")]
    [In8UIClassDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource229CE3FD8D697E5FAC5F360E6B9F95EBA25F6FA66E6D1AAE4723E91F85F7E7B7")]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class WorkspaceDockablePaneBaseViewModel : DockablePaneBaseViewModel
    {
        private WorkspaceViewModel workspace;

        [In8UIVisible]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7")]
        [Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Name = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", ShortName = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", Description = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", Prompt = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", ResourceType = typeof(Properties.Strings))]
        [LinkProperty(nameof(WorkspaceLink))]
        [Browsable(false)]
        public virtual WorkspaceViewModel Workspace
        {
            get { return this.workspace; }
            set { this.ChangeProperty(ref this.workspace, value); }
        }

        public virtual Link WorkspaceLink { get; set; }

        /// <summary>
        /// The CreateWithDefaults method.
        /// </summary>
        ///<returns>A WorkspaceDockablePaneBaseViewModel value.</returns>
        public static WorkspaceDockablePaneBaseViewModel CreateWithDefaults()
        {
            var viewModel = new WorkspaceDockablePaneBaseViewModel();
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

        /// <summary>
        /// The SetDefaults method.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
        }
    }
}
