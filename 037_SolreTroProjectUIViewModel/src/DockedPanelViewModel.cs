namespace SolreTro.Project.UI.ViewModel
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;

    /// <summary>
    /// A panel docked in a workspace that holds panes of one kind (the tabs of a tab panel, the
    /// panes of an accordion).
    /// </summary>
    /// <typeparam name="T">The kind of pane the panel holds.</typeparam>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DockedPanelViewModel<T> : WorkspaceDockablePaneBaseViewModel, IDockedPanel<T>
        where T : UIElementBaseViewModel
    {
        private bool isPinned;

        private ICollection<T> panes;

        public virtual bool IsPinned
        {
            get { return this.isPinned; }
            set { this.ChangeProperty(ref this.isPinned, value); }
        }

        [LinkProperty(nameof(PanesLinks))]
        public virtual ICollection<T> Panes
        {
            get { return this.panes; }
            set { this.ChangeProperty(ref this.panes, value); }
        }

        [SourceProperty(nameof(Panes))]
        public virtual Links PanesLinks { get; set; }

        IEnumerable<T> IDockedPanel<T>.Panes => this.Panes;

        public static new DockedPanelViewModel<T> CreateWithDefaults()
        {
            var viewModel = new DockedPanelViewModel<T>();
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
            this.Panes = new ObservableCollection<T>();
        }
    }
}
