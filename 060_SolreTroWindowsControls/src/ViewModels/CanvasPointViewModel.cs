/*
 * A view model that adds no state or behavior to its base class.
 */
using SolreTro.DataTypes.ViewModel;

namespace SolreTro.Windows.Controls.ViewModels
{
    public class CanvasPointViewModel : ViewModelBase
    {
        public CanvasPointViewModel()
        {
            
        }
    }
}
