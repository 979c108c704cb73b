using System.IO;
using SolreTro.Windows.Reporting.Dto;
using SolreTro.Windows.Reporting.ViewModels;

namespace SolreTro.Windows.Reporting.Mapping.Extensions;

/// <summary>
/// Extension methods for converting ReportTemplateFolder between ViewModel and Dto
/// </summary>
public static class ReportTemplateFolderMappingExtensions
{
    /// <summary>
    /// Converts a ReportTemplateFolder ViewModel to a Dto
    /// </summary>
    /// <param name="source">The ViewModel to convert</param>
    /// <returns>The converted dto</returns>
    public static ReportTemplateFolder? ToDto(this ReportTemplateFolderViewModel? source)
    {
        // Null input gives null.
        if (source == null)
            return null;

        // A folder with no usable path is dropped; ToDtoList relies on this null to filter it out.
        if (string.IsNullOrWhiteSpace(source.FolderPath))
            return null;

        // The path is trimmed before the folder name is taken, so surrounding spaces reach neither
        // field.
        var folderPath = source.FolderPath.Trim();
        var folderName = source.FolderPath != null
            ? new DirectoryInfo(folderPath).Name
            : null;

        // FolderName is derived, not copied; for "C:\Templates\Legal" it becomes "Legal".
        return new ReportTemplateFolder
        {
            FolderPath = folderPath,
            FileFilterExtension = source.FileFilterExtension,
            FolderName = folderName,
            SubFolders = source.SubFolders,
            TemplateCount = source.TemplateCount
        };
    }

    /// <summary>
    /// Converts a ReportTemplateFolder dto to a ViewModel
    /// </summary>
    /// <param name="source">The dto to convert</param>
    /// <returns>The converted ViewModel</returns>
    public static ReportTemplateFolderViewModel? ToViewModel(this ReportTemplateFolder? source)
    {
        // Dtos without a path yield null, mirroring ToDto; FolderName is not copied back because
        // it is derived.
        if (source == null || string.IsNullOrWhiteSpace(source.FolderPath))
            return null;
            
        return new ReportTemplateFolderViewModel
        {
            FolderPath = source.FolderPath,
            FileFilterExtension = source.FileFilterExtension,
            SubFolders = source.SubFolders,
            TemplateCount = source.TemplateCount
        };
    }

    /// <summary>
    /// Converts a collection of ReportTemplateFolder ViewModels to a list of Dto
    /// </summary>
    /// <param name="source">The ViewModel collection to convert</param>
    /// <returns>The converted dto list</returns>
    public static List<ReportTemplateFolder> ToDtoList(this IEnumerable<ReportTemplateFolderViewModel>? source)
    {
        // Unlike the Report list mapper, a null source gives an empty list, never null.
        if (source == null)
            return new List<ReportTemplateFolder>();

        // Folders that ToDto rejects are removed, so the result can be shorter than the source and
        // holds no nulls.
        return source
            .Select(folder => folder.ToDto())
            .Where(folder => folder != null)
            .Cast<ReportTemplateFolder>()
            .ToList();
    }
}
