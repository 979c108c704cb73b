/*
 * One help topic with a name, order, description and the collection of its items. HelpManager
 * replaces that collection with a version-filtered one and binds the pane's item list to it.
 */
using SolreTro.DataTypes.ViewModel;
using System.Collections.ObjectModel;

namespace SolreTro.Windows.Help.ViewModels
{
    public class HelpTopicViewModel : ViewModelBase
    {
        private string name;
        private int order;
        private string description;
        private ObservableCollection<HelpTopicItemViewModel> helpTopicItemViewModels;

        /// <summary>
        /// Deserialization calls this constructor first, so a topic whose JSON has no item list
        /// still has an empty collection that HelpManager can filter.
        /// </summary>
        public HelpTopicViewModel()
        {
            HelpTopicItemViewModels = new ObservableCollection<HelpTopicItemViewModel>();
        }

        public string Name 
        { 
            get { return name; }
            set { ChangeProperty(ref name, value); }
        }

        public string Description
        {
            get { return description; }
            set { ChangeProperty(ref description, value); }
        }

        public int Order
        {
            get { return order; }
            set { ChangeProperty(ref order, value); }
        }

        public ObservableCollection<HelpTopicItemViewModel> HelpTopicItemViewModels
        {
            get { return helpTopicItemViewModels; }
            set { ChangeProperty(ref helpTopicItemViewModels, value); }
        }

        /// <summary>
        /// A topic without a name is shown as an empty string.
        /// </summary>
        public override string DisplayDescription => Name ?? "";

    }
}
