/*
 * Exposes a medium card template for the wrapped object, looked up by name in the wrapped view
 * model's type metadata and then resolved to a resource.
 */
using SolreTro.Annotations.Attributes;
using SolreTro.Windows.ViewModels;

namespace SolreTro.Windows.Controls.ViewModels
{
    public class ChooserCardControlViewModel : WrappedViewModel
    {
        public ChooserCardControlViewModel()
        {

        }

        public object MediumCardTemplate
        {
            get
            {
                // A wrapped object that is not a ViewModelBase yields null, and so does a view
                // model with no metadata or no template of that name.
                if (WrappedObject is DataTypes.ViewModel.ViewModelBase viewModel)
                {
                    var template = viewModel.ModelTypeMetadata?.UITemplates
                        .Where(item => item.Name == "MediumCardTemplate")
                        .FirstOrDefault();

                    return template?.ResolveResource();
                }

                return default;
            }
        }
    }
}
