/*
 * Plain data types for report settings: the editor's default font and view options, the recently
 * opened files and the file GUID matches, plus a recursive folder tree of report templates.
 */
using System.Collections.Generic;
using System.Windows;
using SolreTro.DataTypes.Dto;
using SolreTro.Windows.Word.Dto;

namespace SolreTro.Windows.Reporting.Dto
{
    public class ReportEnvironmentSettings
    {
        public double FontSizeDefault { get; set; }
        public string FontDefault { get; set; }
        public FontWeight FontWeightDefault { get; set; }
        public List<OpenedFile> RecentFiles { get; set; }
        public bool ShowFormattingSymbols { get; set; }
        public bool ShowDocumentRuler { get; set; }
        public string LogoFilePath { get; set; }
        public List<FileGuidMatch> FileGuidMatchViewModels { get; set; }
    }
    /// <summary>
    /// Nests itself through ReportTemplateFolders to form a tree. SubFolders and TemplateCount are
    /// stored values, not computed from the lists here.
    /// </summary>
    public class ReportTemplateFolder
    {
        public string FileFilterExtension { get; set; }
        public string FolderName { get; set; }
        public string FolderPath { get; set; }
        public int SubFolders { get; set; }
        public int TemplateCount { get; set; }
        public List<FileTemplate> FileTemplates { get; set; }
        public List<ReportTemplateFolder> ReportTemplateFolders { get; set; }
    }
    public class ReportTemplateManagement
    {
        public string FileFilterExtension { get; set; }
        public List<ReportTemplateFolder> ReportTemplateFolders { get; set; }
        /// <summary>
        /// False unless a caller sets it.
        /// </summary>
        public bool RequestTemplateManagement { get; set; } = false;
    }
}
