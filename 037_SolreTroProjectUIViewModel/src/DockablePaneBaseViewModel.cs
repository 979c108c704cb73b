namespace SolreTro.Project.UI.ViewModel
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using SolreTro.Annotations.Attributes;
    using SolreTro.Annotations.Enums;
    using SolreTro.DataTypes;

    /// <summary>
    /// A pane that docks on one side of its container: where it docks, and the view and view model
    /// types that show its content.
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DockablePaneBaseViewModel : UIElementBaseViewModel
    {
        private Dock dockLocation;

        private string viewModelTypeName;

        private string viewTypeName;

        private ICollection<MultiviewPaneViewModel> multiviewPanes;

        [LinkProperty(nameof(DockLocationLink))]
        public virtual Dock DockLocation
        {
            get { return this.dockLocation; }
            set { this.ChangeProperty(ref this.dockLocation, value); }
        }

        [SourceProperty(nameof(DockLocation))]
        public virtual Link DockLocationLink { get; set; }

        /// <summary>
        /// The assembly-qualified name of the view model type the content view is given, if any.
        /// </summary>
        public virtual string ViewModelTypeName
        {
            get { return this.viewModelTypeName; }
            set { this.ChangeProperty(ref this.viewModelTypeName, value); }
        }

        /// <summary>
        /// The assembly-qualified name of the view type that shows the content.
        /// </summary>
        public virtual string ViewTypeName
        {
            get { return this.viewTypeName; }
            set { this.ChangeProperty(ref this.viewTypeName, value); }
        }

        [LinkProperty(nameof(MultiviewPaneLinks))]
        public virtual ICollection<MultiviewPaneViewModel> MultiviewPanes
        {
            get { return this.multiviewPanes; }
            set { this.ChangeProperty(ref this.multiviewPanes, value); }
        }

        [SourceProperty(nameof(MultiviewPanes))]
        public virtual Links MultiviewPaneLinks { get; set; }

        public static DockablePaneBaseViewModel CreateWithDefaults()
        {
            var viewModel = new DockablePaneBaseViewModel();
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
            this.MultiviewPanes = new ObservableCollection<MultiviewPaneViewModel>();
        }
    }
}
