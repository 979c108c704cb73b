/*
 * Backs a workflow picker: the entries, label text, watermark text and the chosen entry. Every
 * settable property goes through ChangeProperty. SelectedItem carries In8UIRequired.
 */
using SolreTro.Annotations.Attributes;
using System;
using System.Collections.ObjectModel;

namespace Obnonor.UIModule.ViewModels
{
    [Serializable]
    public class WorkflowSelectorViewModel : SolreTro.DataTypes.ViewModel.ViewModelBase
    {
        private string label;
        private string watermark;
        private WorkflowSelectorItemViewModel selectedItem;

        /// <summary>
        /// Items is get-only and created once, so bindings keep the same instance and callers fill
        /// it in place.
        /// </summary>
        public ObservableCollection<WorkflowSelectorItemViewModel> Items { get; } =
            new ObservableCollection<WorkflowSelectorItemViewModel>();

        public string Label
        {
            get => label;
            set => ChangeProperty(ref label,
                                  value);
        }

        public string Watermark
        {
            get => watermark;
            set => ChangeProperty(ref watermark,
                                  value);
        }

        [In8UIRequired]
        public WorkflowSelectorItemViewModel SelectedItem
        {
            get => selectedItem;
            set => ChangeProperty(ref selectedItem,
                                  value);
        }
    }
}
