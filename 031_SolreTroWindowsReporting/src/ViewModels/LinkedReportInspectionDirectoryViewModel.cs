/*
 * Holds the per-folder state that inspection fills and that analysis and generation later read.
 * This covers the report file's path, lower-cased extension and bare name, the attachment folder,
 * the export file name and save folder, the report's extracted text and the files to link.
 * Inspection sets only the fields whose checks passed, so a folder with issues leaves the others
 * null.
 */
using System.Collections.Generic;
using System.IO;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Documents.Pdf;

namespace SolreTro.Windows.Reporting.ViewModels
{
    public class LinkedReportInspectionDirectoryViewModel : ViewModelBase
    {
        private string reportFilePath;
        private string reportFilePathExt;
        private string reportFileName;
        /// <summary>
        /// Counts child folders of the attachment folder, not files; a valid folder has zero.
        /// </summary>
        private int attachmentCount;
        private string reportExportFileName;
        private string saveFolderPath;
        private string reportText;

        public DirectoryInfo ReportDirectory { get; set; }
       
        public string ReportFilePath
        {
            get { return reportFilePath; }
            set { ChangeProperty(ref reportFilePath, value); }
        }
        public string ReportFilePathExt
        {
            get { return reportFilePathExt; }
            set { ChangeProperty(ref reportFilePathExt, value); }
        }
        public string ReportFileName
        {
            get { return reportFileName; }
            set { ChangeProperty(ref reportFileName, value); }
        }
        public DirectoryInfo AttachmentFolder { get; set; }
        public int AttachmentCount
        {
            get { return attachmentCount; }
            set { ChangeProperty(ref attachmentCount, value); }
        }
       
        public string ReportExportFileName
        {
            get { return reportExportFileName; }
            set { ChangeProperty(ref reportExportFileName, value); }
        }
        public string SaveFolderPath
        {
            get { return saveFolderPath; }
            set { ChangeProperty(ref saveFolderPath, value); }
        }
        public string ReportText
        {
            get { return reportText; }
            set { ChangeProperty(ref reportText, value); }
        }
       

        /// <summary>
        /// A public field that starts as an empty list; Analize replaces it with a new list of the
        /// attachment files.
        /// </summary>
        public ICollection<LinkedReportFile> FilesForReport = new List<LinkedReportFile>();

        public LinkedReportInspectionDirectoryViewModel()
        {

        }
    }
}
