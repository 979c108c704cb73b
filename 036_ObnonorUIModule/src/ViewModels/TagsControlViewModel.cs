using SolreTro.Windows.Controls.ViewModels;

namespace Obnonor.UIModule.ViewModels
{
    /// <summary>
    /// Represents a tags control view model.
    /// </summary>
    public class TagsControlViewModel : WrappedUIViewModel
    {
    }
}
