using SolreTro.DataTypes.ViewModel;
using System.Threading.Tasks;

namespace Obnonor.UIModule.ViewModels
{
    /// <summary>
    /// Defines the contract for customizing an editor in the UI.
    /// </summary>
    public interface ICustomizeEditorViewModel
    {
        /// <summary>
        /// Gets or sets the property view model.
        /// </summary>
        ReflectedPropertyViewModel PropertyViewModel { get; set; }

        /// <summary>
        /// Initializes an instance of <see cref="ICustomizeEditorViewModel"/>.
        /// </summary>
        Task InitializeAsync();
    }
}
