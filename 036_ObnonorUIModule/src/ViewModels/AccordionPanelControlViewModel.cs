/*
 * Exposes the panes of a wrapped docked panel, sorted by Order, to an accordion view, along with
 * the positions of the expanded panes as text. Expanding a pane through ExpandedCommand collapses
 * every pane with a different Id. Both commands raise a change notification for ExpandedRows so
 * bound views re-read it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using SolreTro.Project.UI;
using SolreTro.Project.UI.ViewModel;
using SolreTro.Windows.Controls.ViewModels;
using SolreTro.Windows.Input;

namespace Obnonor.UIModule.ViewModels
{
    /// <summary>
    /// Модель-представление панели с элементом управления аккордеоном.
    /// </summary>
    public class AccordionPanelControlViewModel : WrappedUIViewModel
    {
        private readonly ICommand collapsedCommand;
        private readonly ICommand expandedCommand;

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="AccordionPanelControlViewModel"/>.
        /// </summary>
        public AccordionPanelControlViewModel()
        {
            // Both commands can always execute, and their handlers finish synchronously and return
            // a completed task.
            collapsedCommand = new AsyncRelayCommand(ExecuteCollapsedCommandAsync, o => true);
            expandedCommand = new AsyncRelayCommand(ExecuteExpandedCommandAsync, o => true);
        }

        /// <summary>
        /// Получает команду сворачивания панели аккордеона.
        /// </summary>
        public ICommand CollapsedCommand => collapsedCommand;

        /// <summary>
        /// Получает команду раскрытия панели аккордеона.
        /// </summary>
        public ICommand ExpandedCommand => expandedCommand;

        /// <summary>
        /// Получает перечень панелей-аккордеонов.
        /// </summary>
        public IEnumerable<AccordionPaneViewModel> Panes => (WrappedObject as IDockedPanel<AccordionPaneViewModel>)?.Panes.OrderBy(item => item.Order);

        /// <summary>
        /// Получает перечень раскрытых строк.
        /// </summary>
        public string ExpandedRows
        {
            get
            {
                // Positions are counted in the Order-sorted sequence, not in the source
                // collection: if the panes at positions 0 and 2 are expanded, the result is "0,2",
                // and if none are expanded it is an empty string.
                IList<int> expandedRows = new List<int>();
                var index = 0;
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

        private Task ExecuteCollapsedCommandAsync(object parameter)
        {
            // Only notifies and changes no pane, so ExpandedRows is rebuilt from the IsExpanded
            // values the panes already hold.
            RaisePropertyChanged(nameof(ExpandedRows));
            return Task.CompletedTask;
        }

        private Task ExecuteExpandedCommandAsync(object parameter)
        {
            // A parameter that is not a pane is ignored, and no notification is raised.
            if (parameter is AccordionPaneViewModel typedParameter)
            {
                // Panes sharing the parameter's Id keep their current state, so the pane being
                // expanded is left as it is.
                foreach (var item in Panes.Where(x => x.Id != typedParameter.Id))
                {
                    item.IsExpanded = false;
                }

                RaisePropertyChanged(nameof(ExpandedRows));
            }

            return Task.CompletedTask;
        }
    }
}
