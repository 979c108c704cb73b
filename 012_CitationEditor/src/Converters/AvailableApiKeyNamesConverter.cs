/*
 * Builds the list of API key names offered to one row, taking that row's ApiKeyViewModel from the
 * first binding value and everything else from the main window's view model. It passes all known
 * names, the ProgrammaticIds already used by existing keys, the row's own id and the AI-request
 * visibility flag to ApiKeyFilterHelper and returns its result.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using CitationEditor.Helpers;
using CitationEditor.ViewModels;
using SolreTro.DataTypes.ViewModel;

namespace CitationEditor.Converters;

public class AvailableApiKeyNamesConverter : IMultiValueConverter
{
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        var apiKeyViewModel = values is { Length: > 0 } ? values[0] as ApiKeyViewModel : null;
        var mainViewModel = System.Windows.Application.Current?.MainWindow?.DataContext as MainWindowViewModel;

        // If the main window, its view model or any link down to ApiKeyNames is null, the binding
        // gets an empty collection instead of null.
        if (mainViewModel?.WordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel?.ApiKeyNames == null)
        {
            return new ObservableCollection<ApiKeyNameViewModel>();
        }

        var apiKeyNames = mainViewModel.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.ApiKeyNames;
        var selectedApiKeys = mainViewModel.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.ApiKeys
            ?.Select(k => k.ProgrammaticId) ?? Enumerable.Empty<string>();

        // A missing first value, or one that is not an ApiKeyViewModel, gives an empty current id.
        var currentProgrammaticId = apiKeyViewModel?.ProgrammaticId ?? string.Empty;

        return ApiKeyFilterHelper
            .GetFilteredApiKeyNamesForRow(
                apiKeyNames,
                selectedApiKeys,
                currentProgrammaticId,
                mainViewModel.IsAIRequestVisible);
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
