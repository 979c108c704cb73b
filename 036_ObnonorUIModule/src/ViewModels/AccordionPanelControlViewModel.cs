using System.Collections.Generic;
using System.Linq;
using Project = SolreTro.Project.UI;
using Threads = System.Threading.Tasks;
using Windows = SolreTro.Windows;
using User = System.Windows.Input;
using UI = SolreTro.Project.UI.ViewModel;

namespace Obnonor.UIModule.ViewModels
{
    /// <summary>
    /// Модель-представление панели с элементом управления аккордеоном.
    /// </summary>
    public class AccordionPanelControlViewModel : Windows::Controls.ViewModels.WrappedUIViewModel
    {
        private readonly User::ICommand collapsedCommand;
        private readonly User::ICommand expandedCommand;

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="AccordionPanelControlViewModel"/>.
        /// </summary>
        public AccordionPanelControlViewModel()
        {
            collapsedCommand = new Windows::Input.AsyncRelayCommand(ExecuteCollapsedCommandAsync, o => true);
            expandedCommand = new Windows::Input.AsyncRelayCommand(ExecuteExpandedCommandAsync, o => true);
        }

        /// <summary>
        /// Получает команду сворачивания панели аккордеона.
        /// </summary>
        public User::ICommand CollapsedCommand => collapsedCommand;

        /// <summary>
        /// Получает команду раскрытия панели аккордеона.
        /// </summary>
        public User::ICommand ExpandedCommand => expandedCommand;

        /// <summary>
        /// Получает перечень панелей-аккордеонов.
        /// </summary>
        public IEnumerable<UI::AccordionPaneViewModel> Panes => (WrappedObject as Project::IDockedPanel<UI::AccordionPaneViewModel>)?.Panes.OrderBy(item => item.Order);

        /// <summary>
        /// Получает перечень раскрытых строк.
        /// </summary>
        public string ExpandedRows
        {
            // The result is a comma-separated list of expanded pane indexes in Order sequence. For
            // example, if the first and third panes are open, it yields "0,2". It is empty when
            // none are open.
            get
            {
                IList<int> expandedRows = new List<int>();
                var index = 0;
                // This throws when Panes is null, that is, when the wrapped object is not a docked
                // panel.
                foreach (var item in Panes)
                {
                    if (item.IsExpanded)
                    {
                        expandedRows.Add(index);
                    }

                    index++;
                }

                return string.Join(",", expandedRows.ToArray());
            }
        }

        private Threads::Task ExecuteCollapsedCommandAsync(object parameter)
        {
            // Collapsing only needs a change notification, since the pane has already changed its
            // own state.
            RaisePropertyChanged(nameof(ExpandedRows));
            return Threads::Task.CompletedTask;
        }

        private Threads::Task ExecuteExpandedCommandAsync(object parameter)
        {
            // Opening one pane collapses every other pane with a different Id, so at most one
            // stays expanded. When the parameter is not a pane, nothing changes and no
            // notification is raised.
            if (parameter is UI::AccordionPaneViewModel typedParameter)
            {
                foreach (var item in Panes.Where(x => x.Id != typedParameter.Id))
                {
                    item.IsExpanded = false;
                }

                RaisePropertyChanged(nameof(ExpandedRows));
            }

            return Threads::Task.CompletedTask;
        }
    }
}
