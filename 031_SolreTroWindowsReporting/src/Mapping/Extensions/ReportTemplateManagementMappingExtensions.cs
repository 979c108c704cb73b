/*
 * Converts report template management settings between the DTO and its view model. The file filter
 * extension and request template management are copied across unchanged. Template folders are
 * mapped one element at a time by their own extension methods.
 */
using System.Collections.ObjectModel;
using System.Linq;
using SolreTro.Windows.Reporting.Dto;
using SolreTro.Windows.Reporting.ViewModels;

namespace SolreTro.Windows.Reporting.Mapping.Extensions;

public static class ReportTemplateManagementMappingExtensions
{
    public static ReportTemplateManagement? ToDto(this ReportTemplateManagementViewModel? source)
    {
        if (source is null) return null;

        var result = new ReportTemplateManagement
        {
            FileFilterExtension = source.FileFilterExtension,
            ReportTemplateFolders = source.ReportTemplateFolderViewModels?.ToDtoList(),
            RequestTemplateManagement = source.RequestTemplateManagement
        };

        return result;
    }

    public static ReportTemplateManagementViewModel? ToViewModel(this ReportTemplateManagement? source)
    {
        if (source is null) return null;

        var result = new ReportTemplateManagementViewModel
        {
            FileFilterExtension = source.FileFilterExtension,
            RequestTemplateManagement = source.RequestTemplateManagement,
        };
        // Only a non-empty folder list is converted, and any folder that maps to null is dropped.
        // A null or empty list calls Initialize on the new view model instead of assigning a
        // folder collection.
        if (source.ReportTemplateFolders != null && source.ReportTemplateFolders.Count > 0)
        {
            result.ReportTemplateFolderViewModels = new ObservableCollection<ReportTemplateFolderViewModel>(source.ReportTemplateFolders
                .Select(folder => folder.ToViewModel())
                .Where(folder => folder is not null));
        }
        else
        {
            result.Initialize();
        }

        return result;
    }
}
