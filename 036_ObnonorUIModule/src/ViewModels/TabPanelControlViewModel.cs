/*
 * Backs a tab panel's add and close commands by changing the Panes list of the wrapped
 * TabPanelViewModel. Both commands always run synchronously and return completed tasks.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;

using SolreTro.DependencyInjection;
using SolreTro.Messaging;
using SolreTro.Windows.Controls.ViewModels;
using SolreTro.Windows.Controls;
using SolreTro.Windows.Input;
using SolreTro.Api.Sdk;
using SolreTro.Api.ServiceDefinitions;
using SolreTro.DataTypes;
using SolreTro.Project.UI.ViewModel;
using Unity;

using Obnonor.UIModule.Properties;


namespace Obnonor.UIModule.ViewModels
{
   public class TabPanelControlViewModel : WrappedUIViewModel
    {
        private readonly ICommand addNewTabCommand = null;
        private readonly ICommand closeTabCommand = null;

        public TabPanelControlViewModel() : base()
        {
            this.addNewTabCommand = new AsyncRelayCommand(ExecuteAddNewTabCommandAsync, o => true);
            this.closeTabCommand = new AsyncRelayCommand(ExecuteCloseTabCommandAsync, o => true);
        }

        public ICommand AddNewTabCommand => this.addNewTabCommand;
        public ICommand CloseTabCommand => this.closeTabCommand;

        public TabPanelViewModel TypedWrappedObject => this.WrappedObject as TabPanelViewModel;

        protected Task ExecuteAddNewTabCommandAsync(object parameter)
        {
            // Resolved from the global container on each add rather than injected. A null result
            // throws InvalidOperationException before any pane is created.
            IUIFactory uiFactory = DependencyContainerBootstrapper.DependencyContainer.Resolve<IUIFactory>();
            if (uiFactory == null)
            {
                throw new InvalidOperationException(UIModuleResources.InvalidUIFactory);
            }

            // The factory is given this view model, and the new pane is appended at the end of
            // Panes.
            var newPane = uiFactory.CreateNewTabPane(this);

            (this.WrappedObject as TabPanelViewModel).Panes.Add(newPane);

            return Task.CompletedTask;
        }

        protected Task ExecuteCloseTabCommandAsync(object parameter)
        {
            // Any parameter that is not a DockablePaneBaseViewModel is ignored and nothing is
            // removed.
            if (!(parameter is DockablePaneBaseViewModel paneControl))
            {
                return Task.CompletedTask;
            }

            (this.WrappedObject as TabPanelViewModel).Panes.Remove(paneControl);

            return Task.CompletedTask;
        }
    }
}
