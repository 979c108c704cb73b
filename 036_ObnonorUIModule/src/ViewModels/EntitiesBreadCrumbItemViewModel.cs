using SolreTro.Windows.Controls.ViewModels;

namespace Obnonor.UIModule.ViewModels;

/// <summary>
/// A breadcrumb item view model that represents entities.
/// </summary>
public class EntitiesBreadCrumbItemViewModel : BreadcrumbItemViewModel
{
    /// <summary>
    /// Creates a new instance of <see cref="EntitiesBreadCrumbItemViewModel"/>.
    /// </summary>
    public EntitiesBreadCrumbItemViewModel()
    {
    }
}
