/*
 * Unwraps the assigned ItemSource into the ItemKeySettings of an item key container, whether the
 * container is assigned directly or sits inside a reflected property's value.
 */
using SolreTro.DataTypes.ViewModel;
using SolreTro.Documents;

namespace SolreTro.Windows.Controls.ViewModels
{
    public class ItemKeyContainerDialogViewModel : ItemKeySettingsDialogViewModel
    {
        protected override void OnPropertyChanged(string propertyName)
        {
            // A reflected property holding a container takes priority and returns early. Other
            // sources are unwrapped only if they are containers themselves; anything else stays as
            // assigned.
            if (propertyName == nameof(ItemSource) && ItemSource != null)
            {
                if (ItemSource is ReflectedPropertyViewModel refl)
                {
                    if (refl.Value is IItemKeyContainer x)
                    {
                        ItemSource = x.ItemKeySettings;
                        return;
                    }
                }

                if (ItemSource is IItemKeyContainer y)
                {
                    ItemSource = y.ItemKeySettings;
                }
            }
        }
    }
}
