/*
 * View-model contract combining key, description and error notification with defaults,
 * asynchronous initialize and refresh, and a validation check.
 */
using System.ComponentModel;
using System.Threading.Tasks;

namespace SolreTro.DataTypes
{
    public interface IViewModelBase: IKeyedObjectBase, IObjectDescription, INotifyDataErrorInfo
    {
        bool IsInitialized { get; }

        string AutomationId { get; set; }

        void SetDefaults();

        Task InitializeAsync();

        Task RefreshAsync();

        bool TestValidation();
    }
}
