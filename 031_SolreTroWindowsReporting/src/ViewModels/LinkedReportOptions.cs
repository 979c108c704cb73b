/*
 * Holds the options a user edits before exporting a linked citation report, as bindable properties
 * whose setters each pass their field, the new value and their own name to ChangeProperty.
 * LinkedReportPdfOptionsViewModel carries the PDF metadata and converts it to and from a
 * PdfDocumentInfo. LinkedReportSaveOptionsViewModel extends it with citation and page counts,
 * instruction file choices, stamp font, logo, page size, compression and output settings. The
 * derived class overrides OnPropertyChanged so that some notifications update dependent
 * properties: the custom instruction file name, the combined stamp font and the report generation
 * message. Toggling IncludeAllCitationSources chooses which of two stored page totals is shown as
 * ReportFinalPages.
 */
using SolreTro.DataTypes.ViewModel;
using SolreTro.Documents.Pdf;
using SolreTro.Windows.Input;
using System.Collections.Generic;
using System.IO;
using System.Windows.Input;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Reporting.Properties;
using SolreTro.Windows.Word.Citation;
using SolreTro.Windows.Word.FormatProviders;
using SolreTro.OpenXml.Office.Word;

namespace SolreTro.Windows.Reporting.ViewModels
{
    /// <summary>
    /// Bindable holder for the seven PDF document properties, which are copied in bulk through
    /// GetPdfDocumentInfo and SetPdfDocumentInfo rather than shared with a PdfDocumentInfo
    /// instance.
    /// </summary>
    public class LinkedReportPdfOptionsViewModel : ViewModelBase
    {
        private string title;
        private string author;
        private string subject;
        private string keywords;
        private string creator;
        private string producer;
        private bool includeCreationDate;


        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                ChangeProperty(ref title, value, "Title");
            }
        }

        public string Author
        {
            get
            {
                return author;
            }
            set
            {
                ChangeProperty(ref author, value, "Author");
            }
        }

        public string Subject
        {
            get
            {
                return subject;
            }
            set
            {
                ChangeProperty(ref subject, value, "Subject");
            }
        }

        public string Keywords
        {
            get
            {
                return keywords;
            }
            set
            {
                ChangeProperty(ref keywords, value, "Keywords");
            }
        }

        public string Creator
        {
            get
            {
                return creator;
            }
            set
            {
                ChangeProperty(ref creator, value, "Creator");
            }
        }

        public string Producer
        {
            get
            {
                return producer;
            }
            set
            {
                ChangeProperty(ref producer, value, "Producer");
            }
        }

        public bool IncludeCreationDate
        {
            get
            {
                return includeCreationDate;
            }
            set
            {
                ChangeProperty(ref includeCreationDate, value, "IncludeCreationDate");
            }
        }

        /// <summary>
        /// Builds a new PdfDocumentInfo on every call from the current property values. Because the
        /// object is new and the values are strings and a bool, later edits in this view model do
        /// not reach an info object that was already returned.
        /// </summary>
        public PdfDocumentInfo GetPdfDocumentInfo()
        {            
            PdfDocumentInfo pdfDocumentInfo = new PdfDocumentInfo
            {
                Author = this.Author,
                Title= this.Title,
                Subject = this.Subject,
                Creator= this.Creator,
                Keywords = this.Keywords,
                Producer = this.Producer,
                IncludeCreationDate = this.IncludeCreationDate
            };

      

            return pdfDocumentInfo;
        }

        /// <summary>
        /// Copies all seven values from the given info into the bindable properties through their
        /// setters, so each assignment goes through ChangeProperty rather than writing the fields
        /// directly.
        /// </summary>
        public void SetPdfDocumentInfo(PdfDocumentInfo pdfDocumentInfo)
        {
            // A null argument is replaced by a freshly constructed PdfDocumentInfo, so every
            // property is reset to that type's defaults instead of a NullReferenceException being
            // thrown.
            if (pdfDocumentInfo == null)
            {
                pdfDocumentInfo = new PdfDocumentInfo();
            }

            this.Title = pdfDocumentInfo.Title;
            this.Author = pdfDocumentInfo.Author;
            this.Subject = pdfDocumentInfo.Subject;
            this.Keywords = pdfDocumentInfo.Keywords;
            this.Creator = pdfDocumentInfo.Creator;
            this.Producer = pdfDocumentInfo.Producer;
            this.IncludeCreationDate = pdfDocumentInfo.IncludeCreationDate;
        }
    }

    /// <summary>
    /// Export settings for the linked report, layered on the PDF metadata of the base class. Beyond
    /// plain storage, this class derives CustomInstructionFileName, StampFontType,
    /// ReportGenerationInformation and ReportFinalPages from other properties, and offers a command
    /// for choosing a custom instruction PDF.
    /// </summary>
    public class LinkedReportSaveOptionsViewModel : LinkedReportPdfOptionsViewModel
    {
        /// <summary>
        /// Counts and page totals for display; nothing in this class computes them, so each holds
        /// whatever was last assigned, starting at zero.
        /// </summary>
        private int citationsUsed;
        private int citationsNotUsed;
        private int citationsTotal;
        private int citationsInReport;
        private int citationAttachments;
        private int reportPages;
        private int reportFinalPages;
        private int reportFinalPagesAllCitations;
        private int reportFinalPagesUsedCitations;        
        private int invalidLinks;
        private int missingLinks;

        private string exportType;
        private bool showComments;
        private TOCField tOCFeild;
        bool includeAllCitationSources;
        bool oCRFinalDocument;
        /// <summary>
        /// These flags start as true, as does openAfterExported below, so appending instructions,
        /// bookmarking the report and opening the result after export are on until a caller clears
        /// them.
        /// </summary>
        bool appendInstructions = true;
        bool bookmarkReport = true;
        FileItemNameType fileItemNameType;
        CitationSearchOption citationSearchOption;
        CitationFileType citationFileType;
        CitationReportFile citationReportFile;
        string storageApplicaitonName;
        bool appendCustomInstructions;
        bool exportInstructions;
        string customInstructionFile;
        string customInstructionFileName;
        string defaultInstructionFile;
        string fileOutputPath;
        bool statsVisible;
        /// <summary>
        /// The base font starts as Courier New; stampFontType is the concrete variant that
        /// SetStampFontType derives from this base plus the bold and italic flags.
        /// </summary>
        PdfFont stampFontTypeBase = PdfFont.CourierNew;
        PdfFont stampFontType;
        bool stampFontBold;
        bool stampFontItalic;
        string logoFilePath;
        bool addLogoToReportPages;
        PdfDocumentPageSizeType pdfDocumentPageSizeType;
        bool useCompression;
        bool citationsHidden;
        string reportGenerationInformation;
        /// <summary>
        /// Starts as an empty list, so LogoPages is not null unless a caller assigns null.
        /// </summary>
        List<int> logoPages = new List<int>();
        bool keepProgressDialogOpen;
        bool openAfterExported = true;

        /// <summary>
        /// Creates the select command; its can-execute predicate returns true for every argument,
        /// so the command is always enabled.
        /// </summary>
        public LinkedReportSaveOptionsViewModel()
        {           
                       
            this.SelectDocumentCommand = new RelayCommand(this.SelectDocumentCommandCommandHandler, (o) => true);            
        }

        public ICommand SelectDocumentCommand { get; private set; }

        public bool CitationsHidden
        {
            get
            {
                return citationsHidden;
            }
            set
            {
                ChangeProperty(ref citationsHidden, value, "CitationsHidden");
            }
        }

        public int CitationsUsed
        {
            get
            {
                return citationsUsed;
            }
            set
            {
                ChangeProperty(ref citationsUsed, value, "CitationsUsed");
            }
        }

        public int CitationsTotal
        {
            get
            {
                return citationsTotal;
            }
            set
            {
                ChangeProperty(ref citationsTotal, value, "CitationsTotal");
            }
        }

        public int CitationsNotUsed
        {
            get
            {
                return citationsNotUsed;
            }
            set
            {
                ChangeProperty(ref citationsNotUsed, value, "CitationsNotUsed");
            }
        }

        public int CitationsInReport
        {
            get
            {
                return citationsInReport;
            }
            set
            {
                ChangeProperty(ref citationsInReport, value, "CitationsInReport");
            }
        }

        public int CitationsAttachments
        {
            get
            {
                return citationAttachments;
            }
            set
            {
                ChangeProperty(ref citationAttachments, value, "CitationsAttachments");
            }
        }

        public int InvalidLinks
        {
            get
            {
                return invalidLinks;
            }
            set
            {
                ChangeProperty(ref invalidLinks, value, "InvalidLinks");
            }
        }

        public int MissingLinks
        {
            get
            {
                return missingLinks;
            }
            set
            {
                ChangeProperty(ref missingLinks, value, "MissingLinks");
            }
        }

        public int ReportPages
        {
            get
            {
                return reportPages;
            }
            set
            {
                ChangeProperty(ref reportPages, value, "ReportPages");
            }
        }

        public int ReportFinalPages
        {
            get
            {
                return reportFinalPages;
            }
            set
            {
                ChangeProperty(ref reportFinalPages, value, "ReportFinalPages");
            }
        }

        public int ReportFinalPagesAllCitations
        {
            get
            {
                return reportFinalPagesAllCitations;
            }
            set
            {
                ChangeProperty(ref reportFinalPagesAllCitations, value, "ReportFinalPagesAllCitations");
            }
        }

        public int ReportFinalPagesUsedCitations
        {
            get
            {
                return reportFinalPagesUsedCitations;
            }
            set
            {
                ChangeProperty(ref reportFinalPagesUsedCitations, value, "ReportFinalPagesUsedCitations");
            }
        }

        public string ExportType
        {
            get
            {
                return exportType;
            }
            set
            {
                ChangeProperty(ref exportType, value, "ExportType");
            }
        }

        public bool ShowComments
        {
            get
            {
                return showComments;
            }
            set
            {
                ChangeProperty(ref showComments, value, "ShowComments");
            }
        }

        public bool BookmarkReport
        {
            get
            {
                return bookmarkReport;
            }
            set
            {
                ChangeProperty(ref bookmarkReport, value, "BookmarkReport");
            }
        }

        public bool StatsVisible
        {
            get
            {
                return statsVisible;
            }
            set
            {
                ChangeProperty(ref statsVisible, value, "StatsVisible");
            }
        }

        public bool KeepProgressDialogOpen
        {
            get
            {
                return keepProgressDialogOpen;
            }
            set
            {
                ChangeProperty(ref keepProgressDialogOpen, value, "KeepProgressDialogOpen");
            }
        }

        public bool OpenAfterExported
        {
            get
            {
                return openAfterExported;
            }
            set
            {
                ChangeProperty(ref openAfterExported, value, "OpenAfterExported");
            }
        }

        public TOCField TOCFeild
        {
            get
            {
                return tOCFeild;
            }
            set
            {
                ChangeProperty(ref tOCFeild, value, "TOCFeild");
            }
        }

        public FileItemNameType FileItemNameType
        {
            get
            {
                return fileItemNameType;
            }
            set
            {
                ChangeProperty<FileItemNameType>(ref fileItemNameType, value, "FileItemNameType");
            }
        }

        public PdfFont StampFontTypeBase
        {
            get
            {
                return stampFontTypeBase;
            }
            set
            {
                ChangeProperty<PdfFont>(ref stampFontTypeBase, value, "StampFontTypeBase");
            }
        }

        public PdfFont StampFontType
        {
            get
            {
                return stampFontType;
            }
            set
            {
                ChangeProperty<PdfFont>(ref stampFontType, value, "StampFontType");
            }
        }

        public bool StampFontBold
        {
            get
            {
                return stampFontBold;
            }
            set
            {
                ChangeProperty<bool>(ref stampFontBold, value, "StampFontBold");
            }
        }

        public bool StampFontItalic
        {
            get
            {
                return stampFontItalic;
            }
            set
            {
                ChangeProperty<bool>(ref stampFontItalic, value, "StampFontItalic");
            }
        }

        public CitationSearchOption CitationSearchOption
        {
            get
            {
                return citationSearchOption;
            }
            set
            {
                ChangeProperty<CitationSearchOption>(ref citationSearchOption, value, "CitationSearchOption");
            }
        }

        public Word.Citation.CitationFileType CitationFileType
        {
            get
            {
                return citationFileType;
            }
            set
            {
                ChangeProperty<Word.Citation.CitationFileType>(ref citationFileType, value, "CitationFileType");
            }
        }

        public CitationReportFile CitationReportFile
        {
            get
            {
                return citationReportFile;
            }
            set
            {
                ChangeProperty<CitationReportFile>(ref citationReportFile, value, "CitationReportFile");
            }
        }

        public string StorageApplicaitonName
        {
            get
            {
                return storageApplicaitonName;
            }
            set
            {
                ChangeProperty<string>(ref storageApplicaitonName, value, "StorageApplicaitonName");
            }
        }

        public string ReportGenerationInformation
        {
            get
            {
                return reportGenerationInformation;
            }
            set
            {
                ChangeProperty<string>(ref reportGenerationInformation, value, "ReportGenerationInformation");
            }
        }

        public bool IncludeAllCitationSources
        {
            get
            {
                return includeAllCitationSources;
            }
            set
            {
                // The flag is stored first, so the branch below reads the new value through the
                // getter.
                ChangeProperty(ref includeAllCitationSources, value, "IncludeAllCitationSources");

                // Copies the matching stored total into ReportFinalPages. For example, with
                // ReportFinalPagesAllCitations at 120 and ReportFinalPagesUsedCitations at 85,
                // setting true shows 120 and setting false shows 85. The copy runs on every
                // assignment, and ReportFinalPages does not follow later changes to either total,
                // so both totals must be filled before this flag is set for the shown value to
                // match.
                if (IncludeAllCitationSources)
                {
                    ReportFinalPages = ReportFinalPagesAllCitations;
                }
                else
                {
                    ReportFinalPages = ReportFinalPagesUsedCitations;
                }

            }
        }

        public bool OCRFinalDocument
        {
            get
            {
                return oCRFinalDocument;
            }
            set
            {
                ChangeProperty(ref oCRFinalDocument, value, "OCRFinalDocument");
            }
        }

        public bool AppendInstructions
        {
            get
            {
                return appendInstructions;
            }
            set
            {
                ChangeProperty(ref appendInstructions, value, "AppendInstructions");
            }
        }

        public bool AppendCustomInstructions
        {
            get
            {
                return appendCustomInstructions;
            }
            set
            {
                ChangeProperty(ref appendCustomInstructions, value, "AppendCustomInstructions");
            }
        }

        public string CustomInstructionFile
        {
            get
            {
                return customInstructionFile;
            }
            set
            {
                ChangeProperty(ref customInstructionFile, value, "CustomInstructionFile");
            }
        }

        public string CustomInstructionFileName
        {
            get
            {
                return customInstructionFileName;
            }
            set
            {
                ChangeProperty(ref customInstructionFileName, value, "CustomInstructionFileName");
            }
        }

        public bool ExportInstructions
        {
            get
            {
                return exportInstructions;
            }
            set
            {
                ChangeProperty(ref exportInstructions, value, "ExportInstructions");
            }
        }

        public bool UseCompression
        {
            get
            {
                return useCompression;
            }
            set
            {
                ChangeProperty(ref useCompression, value, "UseCompression");
            }
        }

        public string DefaultInstructionFile
        {
            get
            {
                return defaultInstructionFile;
            }
            set
            {
                ChangeProperty(ref defaultInstructionFile, value, "DefaultInstructionFile");
            }
        }

        public string FileOutputPath
        {
            get
            {
                return fileOutputPath;
            }
            set
            {
                ChangeProperty(ref fileOutputPath, value, "FileOutputPath");
            }
        }

        public string LogoFilePath
        {
            get
            {
                return logoFilePath;
            }
            set
            {
                ChangeProperty(ref logoFilePath, value, "LogoFilePath");
            }
        }

        public bool AddLogoToReportPages
        {
            get
            {
                return addLogoToReportPages;
            }
            set
            {
                ChangeProperty(ref addLogoToReportPages, value, "AddLogoToReportPages");
            }
        }

        public PdfDocumentPageSizeType PdfDocumentPageSizeType
        {
            get
            {
                return pdfDocumentPageSizeType;
            }
            set
            {
                ChangeProperty(ref pdfDocumentPageSizeType, value, "PdfDocumentPageSizeType");
            }
        }

        /// <summary>
        /// The getter hands out the list itself, so adding or removing pages in place changes this
        /// view model without going through the setter and its ChangeProperty call; only assigning
        /// a whole list does.
        /// </summary>
        public List<int> LogoPages
        {
            get
            {
                return logoPages;
            }
            set
            {
                ChangeProperty(ref logoPages, value, "LogoPages");
            }
        }

        /// <summary>
        /// Returns the custom instruction PDF only when AppendCustomInstructions is set,
        /// CustomInstructionFile is non-empty and the file exists on disk at the moment of the
        /// call. In every other case it returns DefaultInstructionFile, which is null if never
        /// assigned.
        /// </summary>
        public string GetInstructionFile()
        {
            if (AppendCustomInstructions)
            {
                if (!string.IsNullOrEmpty(CustomInstructionFile))
                {
                    // The existence check runs at call time, so a custom file that was selected
                    // and later deleted or moved silently yields the default file instead.
                    if (System.IO.File.Exists(CustomInstructionFile))
                    {
                        return CustomInstructionFile;
                    }
                }
            }

            return this.DefaultInstructionFile;
        }

        /// <summary>
        /// Runs the base notification first, so listeners of the named property are told before any
        /// dependent property changes, then updates properties that depend on that name.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == "CustomInstructionFile")
            {
                // Keeps only the file name part of the path, so a path ending in Folder\Guide.pdf
                // gives Guide.pdf; a null path gives a null name.
                this.CustomInstructionFileName = Path.GetFileName(this.CustomInstructionFile);
            }
            else if (propertyName == "StampFontTypeBase" || propertyName == "StampFontType" || propertyName == "StampFontBold" || propertyName == "StampFontItalic")
            {
                // Any change to the base font, either style flag or StampFontType itself
                // recomputes StampFontType from the current base and flags.
                SetStampFontType();
            }
            else if (propertyName == "CitationsHidden")
            {
                // Showing or hiding citations switches the generation message between the resource
                // text and an empty string, so the message always tracks the latest
                // CitationsHidden value.
                if (CitationsHidden)
                {
                    ReportGenerationInformation = Resources.CitationsHiddenInformation;
                }
                else
                {
                    ReportGenerationInformation = string.Empty;
                }
            }
        }

        /// <summary>
        /// Public entry point for recomputing StampFontType from the current base font and style
        /// flags without changing any of them.
        /// </summary>
        public void SynchronizeStampFontFromBase()
        {
            this.SetStampFontType();
        }

        /// <summary>
        /// Raises change notifications for six export options without altering their values, so
        /// bound controls re-read them. Because the override above also sees these names, the
        /// StampFontTypeBase, StampFontBold and StampFontItalic notifications recompute
        /// StampFontType too; the other three only notify.
        /// </summary>
        public void NotifyExportOptionBindingProperties()
        {
            this.OnPropertyChanged("FileItemNameType");          
            this.OnPropertyChanged("StampFontTypeBase");       
            this.OnPropertyChanged("StampFontBold");
            this.OnPropertyChanged("StampFontItalic");
            this.OnPropertyChanged("CitationSearchOption");            
            this.OnPropertyChanged("PdfDocumentPageSizeType");            
        }

        /// <summary>
        /// Maps the base font and the two style flags to one concrete PdfFont. Within each face,
        /// bold together with italic is checked first, then bold alone, then italic alone, and the
        /// plain face is used when neither flag is set.
        /// </summary>
        private void SetStampFontType()
        {
            switch (StampFontTypeBase)
            {
                case PdfFont.TimesRoman:
                    // For example, TimesRoman with both flags set becomes TimesRomanBoldItalic,
                    // and Arial with bold set and italic clear becomes ArialBold.
                    if (StampFontBold && StampFontItalic)
                    {
                        StampFontType = PdfFont.TimesRomanBoldItalic;
                        break;
                    }

                    if (StampFontBold)
                    {
                        StampFontType = PdfFont.TimesRomanBold;
                        break;
                    }

                    if (StampFontItalic)
                    {
                        StampFontType = PdfFont.TimesRomanItalic;
                        break;
                    }

                    StampFontType = PdfFont.TimesRoman;
                    break;               
                case PdfFont.Arial:
                    if (StampFontBold && StampFontItalic)
                    {
                        StampFontType = PdfFont.ArialBoldItalic;
                        break;
                    }

                    if (StampFontBold)
                    {
                        StampFontType = PdfFont.ArialBold;
                        break;
                    }

                    if (StampFontItalic)
                    {
                        StampFontType = PdfFont.ArialItalic;
                        break;
                    }

                    StampFontType = PdfFont.Arial;
                    break;                    
                // A base value other than TimesRoman, Arial or CourierNew matches no case, and
                // StampFontType keeps its previous value.
                case PdfFont.CourierNew:
                    if (StampFontBold && StampFontItalic)
                    {
                        StampFontType = PdfFont.CourierNewBoldItalic;
                        break;
                    }

                    if (StampFontBold)
                    {
                        StampFontType = PdfFont.CourierNewBold;
                        break;
                    }

                    if (StampFontItalic)
                    {
                        StampFontType = PdfFont.CourierNewItalic;
                        break;
                    }

                    StampFontType = PdfFont.CourierNew;
                    break;
            }
        }

        /// <summary>
        /// If the user picks a PDF, its full path is stored as CustomInstructionFile, which the
        /// OnPropertyChanged override turns into a new CustomInstructionFileName when that
        /// notification is raised. Cancelling leaves both unchanged.
        /// </summary>
        private void SelectDocumentCommandCommandHandler(object obj)
        {
            FileInfo file = SelectPdfFile();

            if (file != null)
            {
                this.CustomInstructionFile = file.FullName;
            }
        }

        /// <summary>
        /// Shows a modal open-file dialog owned by the application's main window and limited to
        /// .pdf files.
        /// </summary>
        private FileInfo SelectPdfFile()
        {
            Microsoft.Win32.OpenFileDialog openFileDialog = new Microsoft.Win32.OpenFileDialog()
            {                        
                Filter = "Pdf Document (.pdf)|*.pdf"
            };

            // ShowDialog returns a nullable bool, so only an explicit true yields a FileInfo;
            // cancelling or closing the dialog returns null to the handler.
            if (openFileDialog.ShowDialog(System.Windows.Application.Current.MainWindow) == true)
            {
                return new FileInfo(openFileDialog.FileName);
            }

            return null;
        }
    }
}
