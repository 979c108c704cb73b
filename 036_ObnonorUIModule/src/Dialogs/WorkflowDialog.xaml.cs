/*
 * A dialog that exposes the services of the shared dependency container to its XAML.
 */
using System;
using SolreTro.DependencyInjection;
using SolreTro.Windows.Dialogs;

namespace Obnonor.UIModule.Dialogs
{
    /// <summary>
    /// Interaction logic for WorkflowDialog.xaml
    /// </summary>
    public partial class WorkflowDialog : In8Dialog
    {
        public WorkflowDialog()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Null when no locator instance exists; it is read on each access, not cached.
        /// </summary>
        public IServiceProvider Services => DependencyContainerLocator.Instance?.Services;
    }
}
