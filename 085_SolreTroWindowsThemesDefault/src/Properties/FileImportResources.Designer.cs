namespace SolreTro.Windows.Themes.Default.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class FileImportResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal FileImportResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SolreTro.Windows.Themes.Default.Properties.FileImportResources", typeof(FileImportResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attachment {0} of {1}.
        /// </summary>
        public static string AttachmentOfText {
            get {
                return ResourceManager.GetString("AttachmentOfText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scroll to view text.
        /// </summary>
        public static string AutoScroll {
            get {
                return ResourceManager.GetString("AutoScroll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Import.
        /// </summary>
        public static string BeginImport {
            get {
                return ResourceManager.GetString("BeginImport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close when import is complete.
        /// </summary>
        public static string CloseWhenImportComplete {
            get {
                return ResourceManager.GetString("CloseWhenImportComplete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Convert all to PDF.
        /// </summary>
        public static string ConvertAllToPdf {
            get {
                return ResourceManager.GetString("ConvertAllToPdf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check to convert all files to pdf.
        /// </summary>
        public static string ConvertAllToPdfToolTip {
            get {
                return ResourceManager.GetString("ConvertAllToPdfToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Convert the file to a pdf.
        /// </summary>
        public static string ConvertToPdf {
            get {
                return ResourceManager.GetString("ConvertToPdf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Viewer.
        /// </summary>
        public static string DocumentViewer {
            get {
                return ResourceManager.GetString("DocumentViewer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Drag files or click the &apos;Select files&apos; buttn..
        /// </summary>
        public static string DragAndDropMessage {
            get {
                return ResourceManager.GetString("DragAndDropMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preview File.
        /// </summary>
        public static string Expander {
            get {
                return ResourceManager.GetString("Expander", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File.
        /// </summary>
        public static string File {
            get {
                return ResourceManager.GetString("File", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File Grid.
        /// </summary>
        public static string FileGrid {
            get {
                return ResourceManager.GetString("FileGrid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File Name.
        /// </summary>
        public static string FileName {
            get {
                return ResourceManager.GetString("FileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Folder.
        /// </summary>
        public static string Folder {
            get {
                return ResourceManager.GetString("Folder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Folder Path.
        /// </summary>
        public static string FolderPath {
            get {
                return ResourceManager.GetString("FolderPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Grid Splitter.
        /// </summary>
        public static string GridSplitter {
            get {
                return ResourceManager.GetString("GridSplitter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click &apos;Select files&apos; button to browse to the file you with to import.
        /// </summary>
        public static string ImportByFile {
            get {
                return ResourceManager.GetString("ImportByFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click &apos;Select Folder&apos; button to browse to the folder you with to import.
        /// </summary>
        public static string ImportByFolder {
            get {
                return ResourceManager.GetString("ImportByFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import {0} files.
        /// </summary>
        public static string ImportFiles {
            get {
                return ResourceManager.GetString("ImportFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import {0} files?.
        /// </summary>
        public static string ImportFilesTemplate {
            get {
                return ResourceManager.GetString("ImportFilesTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import Status.
        /// </summary>
        public static string ImportStatus {
            get {
                return ResourceManager.GetString("ImportStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move file down.
        /// </summary>
        public static string MoveFileDown {
            get {
                return ResourceManager.GetString("MoveFileDown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move file up.
        /// </summary>
        public static string MoveFileUp {
            get {
                return ResourceManager.GetString("MoveFileUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ocr all files.
        /// </summary>
        public static string OcrAllFiles {
            get {
                return ResourceManager.GetString("OcrAllFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check to use OCR on documents.
        /// </summary>
        public static string OcrAllFilesToolTip {
            get {
                return ResourceManager.GetString("OcrAllFilesToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ocr file to text.
        /// </summary>
        public static string OcrFile {
            get {
                return ResourceManager.GetString("OcrFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ocr Summary.
        /// </summary>
        public static string OcrSummary {
            get {
                return ResourceManager.GetString("OcrSummary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Options.
        /// </summary>
        public static string OPTIONS {
            get {
                return ResourceManager.GetString("OPTIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Order Rows.
        /// </summary>
        public static string OrderRows {
            get {
                return ResourceManager.GetString("OrderRows", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Progress.
        /// </summary>
        public static string Progress {
            get {
                return ResourceManager.GetString("Progress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove File.
        /// </summary>
        public static string RemoveFile {
            get {
                return ResourceManager.GetString("RemoveFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select file.
        /// </summary>
        public static string SelectFile {
            get {
                return ResourceManager.GetString("SelectFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Files to import.
        /// </summary>
        public static string SelectFilesToImport {
            get {
                return ResourceManager.GetString("SelectFilesToImport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Files to perform OCR.
        /// </summary>
        public static string SelectFilesToOcr {
            get {
                return ResourceManager.GetString("SelectFilesToOcr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select files to convert to pdf and perform OCR.
        /// </summary>
        public static string SelectFileToConvertToPdfAndOcr {
            get {
                return ResourceManager.GetString("SelectFileToConvertToPdfAndOcr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Folder.
        /// </summary>
        public static string SelectFolder {
            get {
                return ResourceManager.GetString("SelectFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Convert file to pdf?.
        /// </summary>
        public static string ShouldConvertFileToPdf {
            get {
                return ResourceManager.GetString("ShouldConvertFileToPdf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ocr file?.
        /// </summary>
        public static string ShouldOcrFile {
            get {
                return ResourceManager.GetString("ShouldOcrFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Advanced Options.
        /// </summary>
        public static string ShowAdvancedOptions {
            get {
                return ResourceManager.GetString("ShowAdvancedOptions", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to All files.
        /// </summary>
        public static string AllFiles {
            get {
                return ResourceManager.GetString("AllFiles", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Excluded Files.
        /// </summary>
        public static string ExcludedFilesTab {
            get {
                return ResourceManager.GetString("ExcludedFilesTab", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} ({1}).
        /// </summary>
        public static string TabHeaderWithCount {
            get {
                return ResourceManager.GetString("TabHeaderWithCount", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import files?.
        /// </summary>
        public static string ImportQuestion {
            get {
                return ResourceManager.GetString("ImportQuestion", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Excluded Reason.
        /// </summary>
        public static string ExcludedReason {
            get {
                return ResourceManager.GetString("ExcludedReason", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to N/A.
        /// </summary>
        public static string NotApplicable {
            get {
                return ResourceManager.GetString("NotApplicable", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Stop Import.
        /// </summary>
        public static string StopImport {
            get {
                return ResourceManager.GetString("StopImport", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import Tool Bar.
        /// </summary>
        public static string ToolBar {
            get {
                return ResourceManager.GetString("ToolBar", resourceCulture);
            }
        }
    }
}
