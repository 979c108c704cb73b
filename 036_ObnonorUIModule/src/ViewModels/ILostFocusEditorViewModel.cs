/*
 * Editor contract: string input, read-only object output, async initialization.
 */
using System.Threading.Tasks;

namespace Obnonor.UIModule.ViewModels
{
    public interface ILostFocusEditorViewModel
    {
        string InputValue { get; set; }

        object OutputValue { get; }

        Task InitializeAsync();
    }
}
