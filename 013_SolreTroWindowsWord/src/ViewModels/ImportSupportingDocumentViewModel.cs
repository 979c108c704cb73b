/*
 * Describes one file queued for import as a supporting document; the attributes on its properties
 * supply grid column labels and positions. Setting FullFilePath, for example through
 * CreateImportSupportingDocumentViewModel, makes OnPropertyChanged derive FileInfo, FilePath,
 * FileName and the two PDF flags. The paths of a converted PDF and an OCR PDF are held in their
 * own properties. GetPdfFile and GetImportFile choose among those paths and the original, in a
 * fixed priority order.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.IO;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.IO;

namespace SolreTro.Windows.Word.ViewModels
{
    public class ImportSupportingDocumentViewModel : ViewModelBase
    {
        #region Declarations

        /// <summary>
        /// This has no setter. It is replaced only when FullFilePath changes to a non-empty value.
        /// </summary>
        private FileInfo fileInfo;
        private bool convertToPdfFile;
        private bool ocrPdfFile;
        private int order;
        private string name;
        private string convertedPdfFullFilePath;
        private string ocrPdfFullFilePath;
        private string filePath;
        private string fullFilePath;
        private string fileName;
        /// <summary>
        /// Derived from FileInfo each time FullFilePath changes, though its public setter also
        /// allows direct assignment.
        /// </summary>
        private bool pdfFile;
        private bool convertablePdfFile;
        private string ocrResults;
        private string importStatus;
        private int progress;
        #endregion

        #region Properties


        /// <summary>
        /// Setting this path drives the values of FilePath, FileName, PdfFile, ConvertablePdfFile
        /// and FileInfo.
        /// </summary>
        [Display( Name = "FullFilePathText", Description = "FullFilePathText_Description", ResourceType = typeof( Properties.Resources ) ), In8UIColumnLabel( ResourceName = "FullFilePathText", ResourceType = typeof( Properties.Resources ) ), In8UIColumnPosition( 10, HiddenByDefault = true )]
        public string FullFilePath
        {
            get
            {
                return fullFilePath;
            }
            set
            {
                ChangeProperty( ref fullFilePath, value );
            }
        }


        /// <summary>
        /// Once set, GetPdfFile returns this path instead of the original, and GetImportFile
        /// returns it for a PDF when no OCR path exists.
        /// </summary>
        [Browsable( false )]
        public string ConvertedPdfFullFilePath
        {
            get
            {
                return convertedPdfFullFilePath;
            }
            set
            {
                ChangeProperty( ref convertedPdfFullFilePath, value );
            }
        }

        /// <summary>
        /// For a PDF this path has the highest priority in GetImportFile.
        /// </summary>
        [Browsable( false )]
        public string OcrPdfFullFilePath
        {
            get
            {
                return ocrPdfFullFilePath;
            }
            set
            {
                ChangeProperty( ref ocrPdfFullFilePath, value );
            }
        }

        [Browsable( false )]
        public string FilePath
        {
            get
            {
                return filePath;
            }
            set
            {
                ChangeProperty( ref filePath, value );
            }
        }


        [Display( Name = "FileNameText", Description = "FileNameText_Description", ResourceType = typeof( Properties.Resources ) ), In8UIColumnLabel( ResourceName = "FileNameText", ResourceType = typeof( Properties.Resources ) ), In8UIColumnPosition( 9 )]
        public string FileName
        {
            get
            {
                return fileName;
            }
            set
            {
                ChangeProperty( ref fileName, value );
            }
        }

        [Browsable( false )]
        public int Order
        {
            get
            {
                return order;
            }
            set
            {
                ChangeProperty( ref order, value );
            }
        }


        [Browsable( false )]
        public bool PdfFile
        {
            get
            {
                return pdfFile;
            }
            set
            {
                ChangeProperty( ref pdfFile, value );
            }
        }

        [Browsable( false )]
        public bool ConvertablePdfFile
        {
            get
            {
                return convertablePdfFile;
            }
            set
            {
                ChangeProperty( ref convertablePdfFile, value );
            }
        }

        [Display( Name = "ConvertToPdfFile", Description = "ConvertToPdfFile", ResourceType = typeof( Properties.Resources ) ), In8UIColumnLabel( ResourceName = "ConvertToPdfFile", ResourceType = typeof( Properties.Resources ) ), In8UIColumnPosition( 4, HiddenByDefault = true )]
        public bool ConvertToPdfFile
        {
            get
            {
                return convertToPdfFile;
            }
            set
            {
                ChangeProperty( ref convertToPdfFile, value );
            }
        }

        [Display( Name = "OcrResultsText", Description = "OcrResultsText_Description", ResourceType = typeof( Properties.Resources ) ), In8UIColumnLabel( ResourceName = "FileNameText", ResourceType = typeof( Properties.Resources ) ), In8UIColumnPosition( 6, HiddenByDefault = true )]
        public string OcrResults
        {
            get
            {
                return ocrResults;
            }
            set
            {
                ChangeProperty( ref ocrResults, value );
            }
        }

        [Display( Name = "OcrPdfFileText", Description = "OcrPdfFileText_Description", ResourceType = typeof( Properties.Resources ) ), In8UIColumnLabel( ResourceName = "OcrPdfFileText", ResourceType = typeof( Properties.Resources ) ), In8UIColumnPosition( 5, HiddenByDefault = true )]
        public bool OcrPdfFile
        {
            get
            {
                return ocrPdfFile;
            }
            set
            {
                ChangeProperty( ref ocrPdfFile, value );
            }
        }


        [Display( Name = "SourceIDText", GroupName = "SourceText", Description = "SourceIDText_Description", ResourceType = typeof( Properties.Resources ) ), In8UIColumnLabel( ResourceName = "SourceIDText", ResourceType = typeof( Properties.Resources ) ), In8UIColumnPosition( 3, HiddenByDefault = true )]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                ChangeProperty( ref name, value );
            }
        }

        [Browsable( false )]
        public int Progress
        {
            get
            {
                return progress;
            }
            set
            {
                ChangeProperty( ref progress, value );
            }
        }

        [Display( Name = "SourceIDText", GroupName = "SourceText", Description = "SourceIDText_Description", ResourceType = typeof( Properties.Resources ) ), In8UIColumnLabel( ResourceName = "SourceIDText", ResourceType = typeof( Properties.Resources ) ), In8UIColumnPosition( 2, HiddenByDefault = true )]
        public string ImportStatus
        {
            get
            {
                return importStatus;
            }
            set
            {
                ChangeProperty( ref importStatus, value );
            }
        }

        /// <summary>
        /// Null until FullFilePath has been set to a non-empty value.
        /// </summary>
        [Browsable( false )]
        public FileInfo FileInfo
        {
            get
            {
                return fileInfo;
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// The object initializer goes through the FullFilePath setter after construction, so the
        /// derived properties are filled by OnPropertyChanged.
        /// </summary>
        public static ImportSupportingDocumentViewModel CreateImportSupportingDocumentViewModel( string fileName )
        {
            return new ImportSupportingDocumentViewModel() { FullFilePath = fileName };
        }

        #endregion

        #region Events

        protected override void OnPropertyChanged( string propertyName )
        {
            base.OnPropertyChanged( propertyName );

            switch ( propertyName )
            {
                case nameof( FullFilePath ):
                    // A null or empty path leaves the previously derived values as they were.
                    if ( string.IsNullOrEmpty( FullFilePath ) )
                    {
                        break;
                    }
                    // The field is assigned first because the following lines read the FileInfo
                    // property.
                    fileInfo = new FileInfo( FullFilePath );
                    FilePath = FileInfo.DirectoryName;
                    FileName = FileInfo.Name;
                    PdfFile = FileInfo.IsPDFFile();
                    ConvertablePdfFile = FileInfo.IsPDFConvertableFile();

                    break;
            }
        }

        #endregion

        #region Public

        /// <summary>
        /// Returns an empty string when PdfFile is false; otherwise the converted path if present,
        /// else the original. For example, a PDF with no converted path returns FullFilePath. A
        /// non-PDF returns empty even if ConvertedPdfFullFilePath is set.
        /// </summary>
        public string GetPdfFile()
        {
            if ( PdfFile == false )
            {
                return string.Empty;
            }
            if ( string.IsNullOrEmpty( ConvertedPdfFullFilePath ) )
            {
                return FullFilePath;
            }
            return ConvertedPdfFullFilePath;
        }

        /// <summary>
        /// For a PDF the priority is OCR path, then converted path, then FullFilePath. For example,
        /// a PDF with only a converted path returns that path. A non-PDF always returns
        /// FullFilePath.
        /// </summary>
        public string GetImportFile()
        {
            if ( PdfFile )
            {
                if ( !string.IsNullOrEmpty( OcrPdfFullFilePath ) )
                {
                    return OcrPdfFullFilePath;
                }
                if ( !string.IsNullOrEmpty( ConvertedPdfFullFilePath ) )
                {
                    return ConvertedPdfFullFilePath;
                }
            }
            return FullFilePath;
        }
        #endregion
    }
}
