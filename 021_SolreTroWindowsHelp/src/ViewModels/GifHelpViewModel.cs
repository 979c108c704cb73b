/*
 * Bindable pair of an image source URI and its help text, each raising change notifications
 * through ChangeProperty.
 */
using SolreTro.DataTypes.ViewModel;

namespace SolreTro.Windows.Help.ViewModels
{
    public class GifHelpViewModel : ViewModelBase
    {

        private string sourceUri;
        private string helpText;

        public string SourceUri
        {
            get { return sourceUri; }
            set { ChangeProperty(ref sourceUri, value); }
        }

        public string HelpText
        {
            get { return helpText; }
            set { ChangeProperty(ref helpText, value); }
        }
    }
}
