// File: Controls/DocumentViewer.cs
using System.Linq;
using SolreTro.Extensions;
using SolreTro.DocumentProcessing;
using SolreTro.Documents.Pdf;

namespace SolreTro.Windows.Documents.Controls;                            

public partial class DocumentViewer : System.Windows.Controls.ContentControl , System.IDisposable ,SolreTro.Windows.Documents.Models.IDocumentViewerDocument {
     #region CTOR and Destructors
          #region Destructor
            /// <summary>
            /// Builds the left status text from the loaded file. It is blank when there is no file
            /// name, a not-viewable message for unsupported formats, and otherwise the file type
            /// plus, for PDFs, the current page size in inches with an optional size warning. It
            /// then sets the text manager's LocalStorage from IsStandalone on every call, whether
            /// or not a file is loaded.
            /// </summary>
            public void UpdateStatus1(){
                if (!string.IsNullOrWhiteSpace(LoadedFullFileName)){
                    if (this.unsupportedFileFormat){
                        UpdateStatus1(string.Format("{0}: {1}", Windows.Documents.Properties.Resources.NotViewableFileTypeText, this.unsupportedFileFormat));
                    }else{
                        string DisplayText = null;

                        // Page size is read only when the viewer reports a PDF and the pdf object
                        // exists. Any other document type clears the header message and adds no
                        // size text.
                        if (this.gdViewer is not null && this.gdViewer.GetDocumentType() == GdPicture14.DocumentType.DocumentTypePDF
                                && this.pdf is not null
                                ) {
                                // Saves the current unit, switches to inches for the size read,
                                // then restores it, so other code reading sizes from this pdf
                                // object keeps the unit it set.
                                GdPicture14.PdfMeasurementUnit measurementUnit = this.pdf.GetMeasurementUnit();
                                this.pdf.SetMeasurementUnit(GdPicture14.PdfMeasurementUnit.PdfMeasurementUnitInch);
                                    var currentPagePdfDocumentPageSize = this.pdf.GetCurrentPagePdfDocumentPageSize();
                                this.pdf.SetMeasurementUnit(measurementUnit);
                                    
                                // Produces text shaped like ` W" x H" ` with a space on each side,
                                // where W and H are the Round2 results, so it can follow the
                                // extension directly.
                                DisplayText = 
                                    " " + 
                                    currentPagePdfDocumentPageSize.Width.Round2() +
                                    "\" x " + 
                                    currentPagePdfDocumentPageSize.Height.Round2() +
                                    "\" ";

                                // NA turns the size check off and clears the header message. With
                                // a threshold set, the warning is added to the status and copied
                                // to DocumentHeaderMessage only when the page is bigger; a page
                                // within the limit leaves DocumentHeaderMessage as it was.
                                if(this.PdfDocumentPageSizeTypeExceedingWarning != SolreTro.Documents.Pdf.PdfDocumentPageSizeType.NA){
                                    if(currentPagePdfDocumentPageSize.IsBiggerThanType(this.PdfDocumentPageSizeTypeExceedingWarning)){
                                        var tempText = Windows.Documents.Properties.Resources.WarningBiggerThanText + " " + 
                                                        this.PdfDocumentPageSizeTypeExceedingWarning.AsDisplayString() ;
                                        DisplayText += tempText + " ";
                                        DocumentHeaderMessage = tempText;
                                    }
                                } else{
                                    DocumentHeaderMessage = string.Empty;
                                }

                        }else{
                            DocumentHeaderMessage=string.Empty;
                        }

                        // GetExtension keeps the leading dot, so a PDF reads as "<FileTypeText>:
                        // .pdf" followed by the size text. DisplayText stays null for non-PDFs,
                        // and string.Format renders null as nothing.
                        UpdateStatus1(string.Format("{0}: {1}{2}", Windows.Documents.Properties.Resources.FileTypeText, System.IO.Path.GetExtension(LoadedFullFileName), DisplayText));
                    }
                }else{
                    UpdateStatus1(string.Empty);
                }
                
                    // LocalStorage is reassigned from the current IsStandalone value on each
                    // status refresh, so a change to IsStandalone reaches the text manager at the
                    // next refresh.
                    if(this.PdfDocumentTextManagerUI is not null) {
                        if(this.IsStandalone){
                            this.PdfDocumentTextManagerUI.LocalStorage=true;
                        } else {
                            this.PdfDocumentTextManagerUI.LocalStorage=false;
                        }
                        
                    }
            }
            /// <summary>
            /// Writes Status1 directly; the separator switch in OnStatusInformationPropertyChanged
            /// has no case for Status1.
            /// </summary>
            public void UpdateStatus1(string text){
                Status1 = text;
            }

            /// <summary>
            /// Only the three zoom modes tested below produce text; any other mode leaves Status2
            /// unchanged. Example: FixedZoom with CurrentZoom 1.25 shows "&lt;FixedZoomText&gt;:
            /// 125%".
            /// </summary>
            public void UpdateStatus2(){
                if (currentZoomMode == GdPicture14.ViewerZoomMode.FixedZoom) {
                    UpdateStatus2(string.Format("{0}: {1}%", Windows.Documents.Properties.Resources.FixedZoomText, CurrentZoom * 100));
                }
                if (currentZoomMode == GdPicture14.ViewerZoomMode.FitPageHeight) {
                    UpdateStatus2(Windows.Documents.Properties.Resources.ZoomText + ": " + Windows.Documents.Properties.Resources.FitPageHeightText);
                }
                if (currentZoomMode == GdPicture14.ViewerZoomMode.FitPageWidth) {
                    UpdateStatus2(Windows.Documents.Properties.Resources.ZoomText + ": " + Windows.Documents.Properties.Resources.FitPageWidthText);
                }
            }
            /// <summary>
            /// OnStatusInformationPropertyChanged handles the name "Status2" by setting
            /// LeftSeparatorShow1 only for non-blank text.
            /// </summary>
            public void UpdateStatus2(string text){
                Status2 = text;
            }

            /// <summary>
            /// Takes the text status from the first source present: the text manager, else the
            /// per-page local texts, else nothing. An annotation manager status is then appended
            /// after " | ".
            /// </summary>
            public void UpdateStatus3(){
                string textStatus = string.Empty;

                if(this.PdfDocumentTextManagerUI is not null){
                    // A document that is not OCRed gets no prefix. An OCRed one with no text
                    // location rects gets the not-processed prefix plus " - ". PdfStatus is
                    // appended in every case, so an OCRed document that has rects shows PdfStatus
                    // alone.
                    if(!this.PdfDocumentTextManagerUI.IsOCRed()){
                        textStatus = string.Empty;   
                    } else if(!this.PdfDocumentTextManagerUI.TextLocationDetailRects.Any()){
                        textStatus = Windows.Documents.Properties.Resources.OCRedNotProcessed + " - ";
                    }
                    textStatus = textStatus + this.PdfDocumentTextManagerUI.PdfStatus ;

                } else if(this.localPdfPageTexts is not null){
                    // Finds the entry for the page on screen by page number; a missing entry and
                    // an entry without text both show the not-OCRed message.
                    var pdfPageText = this.localPdfPageTexts.FirstOrDefault(o => o.PageNumber == this.CurrentPageNumber);
                    if(pdfPageText is not null && pdfPageText.HasText){
                        // The resource is a format string whose {0} receives the page's word
                        // count.
                        textStatus = string.Format(Windows.Documents.Properties.Resources.OCRedPageWithText, pdfPageText.WordCount);

                    }else{
                        textStatus = Windows.Documents.Properties.Resources.PageNotOCRedText;
                    }
                }else{
                    textStatus = string.Empty;
                }

                // The separator is added without checking textStatus, so an empty text status with
                // annotation status "X" gives " | X".
                if(this.PdfAnnotationManager is not null 
                    && !string.IsNullOrEmpty(this.PdfAnnotationManager.Status)){
                        textStatus = textStatus + " | " + this.PdfAnnotationManager.Status;
                    }

                UpdateStatus3(textStatus);

                
            }
            
            /// <summary>
            /// pdfPageText must not be null, because its Summary is read directly.
            /// </summary>
            private void UpdateStatus3(SolreTro.Documents.Pdf.PdfPageText pdfPageText){
                    UpdateStatus3(pdfPageText.Summary);
            }
            public void UpdateStatus3(string text){
                Status3 = text;
            }
            #region Dispose

                /// <summary>
                /// Public dispose entry. It releases the viewer, thumbnail control and pdf through
                /// Dispose(bool), and SuppressFinalize stops a finalizer from running a second
                /// release.
                /// </summary>
                public void Dispose()
                {
                    // Do not change this code. Put clean-up code in 'Dispose(bool disposing)' method
                    Dispose(disposing: true);
                    System.GC.SuppressFinalize(this);
                }
                
                
                /// <summary>
                /// Reads the current page's text from the locally held page texts when they exist;
                /// otherwise it asks the viewer to extract it.
                /// </summary>
                public string GetPageText(){
                        if(this.localPdfPageTexts is not null){
                            return this.CurrentPageLocalPdfPageText().Text;
                        }else{
                            return this.gdViewer.GetPageText();
                        }
                    
                }
                /// <summary>
                /// Without local page texts this returns a new empty PdfPageText rather than null,
                /// so callers can read it without a null check.
                /// </summary>
                public SolreTro.Documents.Pdf.PdfPageText GetPdfPageText(){
                    if(this.localPdfPageTexts is not null){
                        return this.CurrentPageLocalPdfPageText();
                    }else{
                        return new SolreTro.Documents.Pdf.PdfPageText();
                    }
                    
                }
                /// <summary>
                /// Builds a whole-document index by merging each page's PageIndex dictionary with
                /// PdfUtility.MergeDictionaries. The result is cached in localDocumentIndex and
                /// returned again on later calls while that field is non-null.
                /// </summary>
                public System.Collections.Generic.Dictionary<string, int> DocumentIndex()
                {
                    if(this.localPdfPageTexts is not null){
                        if(this.localDocumentIndex is null){
                            var mergedDictionaries = new System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, int>>();
                            // Pages are added in list order; how equal keys from different pages
                            // are combined is decided by MergeDictionaries.
                            localPdfPageTexts.ForEach(o => {
                                mergedDictionaries.Add(o.PageIndex);
                            });
                            this.localDocumentIndex = SolreTro.DocumentProcessing.PdfUtility.MergeDictionaries(mergedDictionaries);
                        }
                        return this.localDocumentIndex;
                    }else{
                        // Without local page texts a new empty dictionary is returned on each
                        // call, and nothing is cached.
                        return new System.Collections.Generic.Dictionary<string,int>();
                    }
                }
                
                /// <summary>
                /// Plain navigation; a page that is already shown is not redrawn.
                /// </summary>
                public void SetCurrentPage(int pageNumber){
                    SetCurrentPage(pageNumber,false);
                }
                
                /// <summary>
                /// forceRefresh matters only when the requested page is already current:
                /// RefreshCurrentPage then redraws it before DisplayPage, which runs whenever the
                /// viewer exists. Example: on page 3, SetCurrentPage(3, true) refreshes and
                /// displays 3, while SetCurrentPage(4, true) only displays 4.
                /// </summary>
                public void SetCurrentPage(int pageNumber, bool forceRefresh){
                    if (pageNumber == CurrentPageNumber 
                            && forceRefresh){
                        this.RefreshCurrentPage();
                    }
                    this.gdViewer?.DisplayPage(pageNumber);
                }
                
                /// <summary>
                /// Assigns the dependency property; OnDocumentViewerModePropertyChanged then
                /// applies that mode's flags through SetDocumentViewerModeSettings.
                /// </summary>
                public void SetDocumentViewerMode(DocumentViewerMode documentViewerMode)
                {
                    this.DocumentViewerMode = documentViewerMode;
                }
                /// <summary>
                /// Applies one mode's set of Allow and Show flags. settingDocumentViewerControls
                /// stays true during the bulk assignment, so SetControlsVisibility, which returns
                /// at once while the flag is set, does its work once at the end with the final
                /// values.
                /// </summary>
                private void SetDocumentViewerModeSettings(DocumentViewerMode documentViewerMode)
                {
                    settingDocumentViewerControls = true;
                    
                    // Flags the context menu helper to reset its menu, because the permissions
                    // behind it are about to change.
                    if (this.DocumentViewerContextMenuHelper is not null)
                    {
                        this.DocumentViewerContextMenuHelper.ResetContextMenu = true;
                    }
                    
                    // These two are set for every mode before the switch. Only CitationEditor
                    // turns global search back on, and no case touches the thumbnails tab, so it
                    // is shown in every mode.
                    AllowGlobalSearch = false;
                    
                    ShowThumbnailsTab=true;

                    // Each case assigns its own subset of flags, and a flag a case leaves out
                    // keeps its earlier value. For example, FinancialConversion leaves
                    // AllowSelectedAreaExtractions, ShowOCRTab and AllowSaveFile as the previous
                    // mode set them, and a mode without a case changes only the flags set above
                    // the switch.
                    switch (documentViewerMode)
                    {
                        // Slate allows area selection, search, the document index, printing and
                        // settings, but no file opening, annotations, redactions, OCR or
                        // extraction.
                        case DocumentViewerMode.Slate:
                            this.AllowOpenFile = false;
                            this.AllowHyperlinkNavigation = false;
                            this.AllowAnnotations = false;
                            this.AllowSelectedAreaExtractions= true;
                            this.AllowRedactions = false;
                            this.AllowTablesToBeDefined = false;
                            this.AllowPageSplits = false;
                            this.AllowExtractions = false;
                            this.AllowOCR = false;
                            this.AllowOCRReview = false;
                            this.AllowDefineDocument = false;
                            this.AllowBurnAndSave = false;
                        

                            this.AllowSearch = true;
                            this.AllowSearchHistory = false;
                            this.AllowViewDocumentIndex = true;

                            ShowOCRTab=false;

                            this.AllowPrintFile = true;
                            ShowSettingsTab=true;
                        break;
                        
                        // CitationEditor matches Slate and adds OCR, the OCR tab, global search
                        // and saving.
                        case DocumentViewerMode.CitationEditor:
                            this.AllowOpenFile = false;
                            this.AllowHyperlinkNavigation = false;
                            this.AllowAnnotations = false;
                            this.AllowSelectedAreaExtractions= true;
                            this.AllowRedactions = false;
                            this.AllowTablesToBeDefined = false;
                            this.AllowPageSplits = false;
                            this.AllowExtractions = false;
                            this.AllowOCR = true;
                            this.AllowOCRReview = false;
                            this.AllowDefineDocument = false;
                            this.AllowBurnAndSave = false;
                           
                            this.AllowSearch = true;
                            this.AllowGlobalSearch = true;
                            this.AllowSearchHistory = false;
                            this.AllowViewDocumentIndex = true;

                            ShowOCRTab=true;

                            this.AllowPrintFile = true;
                            this.AllowSaveFile=true;
                            ShowSettingsTab=true;


                        break;

                        // FinancialConversion turns on every editing tool, including redactions,
                        // table definition, page splits, extractions, OCR review and
                        // burn-and-save, but leaves hyperlink navigation and search history off.
                        case DocumentViewerMode.FinancialConversion:
                            this.AllowOpenFile = true;
                            this.AllowHyperlinkNavigation = false;
                            this.AllowAnnotations = true;
                            this.AllowRedactions = true;
                            this.AllowTablesToBeDefined = true;
                            this.AllowPageSplits = true;
                            this.AllowExtractions = true;
                            this.AllowOCR = true;
                            this.AllowOCRReview = true;
                            this.AllowDefineDocument = true;
                            this.AllowBurnAndSave = true;
                        

                            this.AllowSearch = true ; 
                            this.AllowSearchHistory = false;
                            this.AllowViewDocumentIndex = true;


                            this.AllowPrintFile = true;
                            ShowSettingsTab=true;

                        break;

                        // Full sets every flag assigned here to true, search history and hyperlink
                        // navigation included.
                        case DocumentViewerMode.Full:
                            this.AllowOpenFile = true;
                            this.AllowHyperlinkNavigation = true;
                            this.AllowAnnotations = true;
                            this.AllowSelectedAreaExtractions= true;
                            this.AllowRedactions = true;
                            this.AllowTablesToBeDefined = true;
                            this.AllowPageSplits = true;
                            this.AllowExtractions = true;
                            this.AllowOCR = true;
                            this.AllowOCRReview = true;
                            this.AllowDefineDocument = true;
                            this.AllowBurnAndSave = true;
                        

                            this.AllowSearch = true ; 
                            this.AllowSearchHistory = true;
                            this.AllowViewDocumentIndex = true;

                            this.AllowPrintFile = true;
                            this.AllowSaveFile=true;
                            ShowSettingsTab=true;

                        break;

                        // ViewerOnly sets every flag assigned here to false, including search,
                        // printing and the settings tab; the thumbnails tab stays on from before
                        // the switch.
                        case DocumentViewerMode.ViewerOnly:
                            this.AllowOpenFile = false;
                            this.AllowHyperlinkNavigation = false;
                            this.AllowAnnotations = false;
                            this.AllowSelectedAreaExtractions= false;
                            this.AllowRedactions = false;
                            this.AllowTablesToBeDefined = false;
                            this.AllowPageSplits = false;
                            this.AllowExtractions = false;
                            this.AllowOCR = false;
                            this.AllowOCRReview = false;
                            this.AllowDefineDocument = false;
                            this.AllowBurnAndSave = false;
                        

                            this.AllowSearch = false ; 
                            this.AllowSearchHistory = false;
                            this.AllowViewDocumentIndex = false;

                            ShowOCRTab=false;

                            this.AllowPrintFile = false;
                            ShowSettingsTab=false;

                        break;
                        
                        
                    } 
                    // The flag is cleared before the call, because SetControlsVisibility does
                    // nothing while it is set.
                    settingDocumentViewerControls = false;
                    SetControlsVisibility();
                }
            #endregion Dispose
        #endregion Destructor
     #endregion CTO and Destructors
     #region Dependency Properties
        #region DependencyProperty ControlVisibility
            #region OnPropertyChanged
                /// <summary>
                /// Recomputes panel and button-group visibility for any property registered with
                /// this callback. During a bulk update the guard inside SetControlsVisibility makes
                /// the call do nothing.
                /// </summary>
                private static void OnControlVisibilityPropertyChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
                {
                    var documentViewer = d as DocumentViewer;

                    if (documentViewer is not null){
                        
                        documentViewer.SetControlsVisibility();

                    }
                }
                #endregion OnPropertyChanged
        #endregion DependencyProperty ControlVisibility
        #region DependencyProperty LoadedFileChanged
            #region OnPropertyChanged
                /// <summary>
                /// RightStatus1 shows the unsaved-changes text while LoadedFileChanged is true and
                /// is blank otherwise.
                /// </summary>
                private static void OnLoadedFileChangedPropertyChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
                {
                    var documentViewer = d as DocumentViewer;
                    if (documentViewer is not null)
                    {
                        if(documentViewer.LoadedFileChanged){
                            documentViewer.RightStatus1=Properties.Resources.UnsavedPendingChangesText;
                        }else{
                            documentViewer.RightStatus1 = string.Empty;
                        }
                        
                    }
                }
            #endregion
        #endregion DependencyProperty LoadedFileChanged
        #region DependencyProperty IsDetailsExpanderExpanded
            #region OnPropertyChanged
                /// <summary>
                /// Copies the expander state into
                /// DocumentViewerUserOptionsViewModel.IsDetailsBarExpanded; nothing is copied when
                /// no options model is attached.
                /// </summary>
                private static void OnIsDetailsExpanderExpandedPropertyChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
                {
                    if (d as DocumentViewer is DocumentViewer documentViewer )
                    { 
                        if(documentViewer.DocumentViewerUserOptionsViewModel is not null){
                            documentViewer.DocumentViewerUserOptionsViewModel.IsDetailsBarExpanded = documentViewer.IsDetailsExpanderExpanded;
                        }
                    }
                }


            #endregion OnPropertyChanged
        #endregion DependencyProperty IsDetailsExpanderExpanded
        #region DependencyProperty IsToolsExpanderExpanded
            #region OnPropertyChanged
                /// <summary>
                /// Copies the tools expander state into IsToolBarExpanded on the options model,
                /// skipping the copy when there is no model.
                /// </summary>
                private static void OnIsToolsExpanderExpandedPropertyChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
                {
                    if (d as DocumentViewer is DocumentViewer documentViewer )
                    { 
                        if(documentViewer.DocumentViewerUserOptionsViewModel is not null){
                            documentViewer.DocumentViewerUserOptionsViewModel.IsToolBarExpanded = documentViewer.IsToolsExpanderExpanded;
                        }
                    }
                }


            #endregion OnPropertyChanged
        #endregion DependencyProperty IsDetailsExpanderExpanded
        #region DependencyProperty ThumbnailSize
           #region On Property Changed
                /// <summary>
                /// Stores only the size's ProgrammaticId in the options model and passes the full
                /// size to the thumbnail helper. The helper is updated only when the options model
                /// also exists.
                /// </summary>
                private static void OnThumbnailSizePropertyChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
                {
                    if (d as DocumentViewer is DocumentViewer documentViewer )
                    { 
                        if(documentViewer.DocumentViewerUserOptionsViewModel is not null){
                            documentViewer.DocumentViewerUserOptionsViewModel.ThumbnailSizeProgrammaticId = documentViewer.ThumbnailSize.ProgrammaticId;
                            if(documentViewer.ThumbnailExHelper is not null ){
                                documentViewer.ThumbnailExHelper.ThumbnailSize= documentViewer.ThumbnailSize;
                            }
                        }
                    }
                }
           #endregion On Property Changed
        #endregion
        #region DependencyProperty StatusInformationProperty
           #region On Property Changed
                /// <summary>
                /// Shared callback for several status properties, told apart by e.Property.Name.
                /// Each separator shows only when the status next to it has non-blank text, and
                /// other names such as Status1 and RightStatus1 fall to default and drive no
                /// separator.
                /// </summary>
                private static void OnStatusInformationPropertyChanged(System.Windows.DependencyObject d,
                                System.Windows.DependencyPropertyChangedEventArgs e)
                {
                    if (d as DocumentViewer is DocumentViewer documentViewer )
                    { 
                        switch (e.Property.Name)
                        {
                            case "Status2" :
                                documentViewer.LeftSeparatorShow1= !string.IsNullOrWhiteSpace(documentViewer.Status2);
                                break;
                            case "Status3" :
                                documentViewer.LeftSeparatorShow2 = !string.IsNullOrWhiteSpace(documentViewer.Status3);
                                break;
                            case "RightStatus2" :
                                documentViewer.RightSeparatorShow1= !string.IsNullOrWhiteSpace(documentViewer.RightStatus2);
                                break;
                            case "RightStatus3" :
                                documentViewer.RightSeparatorShow2 = !string.IsNullOrWhiteSpace(documentViewer.RightStatus3);
                                break;
                            default:
                                break;
                        }
                    }
                }
           #endregion On Property Changed
        #endregion
        #region DependencyProperty MouseModeProperty
            #region OnPropertyChanged
                
                /// <summary>
                /// Raises MouseModeChanged with the current MouseMode and DocumentViewerMouseMode,
                /// read from the viewer rather than from e.
                /// </summary>
                private static void OnMouseModePropertyChanged(
                                                                System.Windows.DependencyObject d, 
                                                                System.Windows.DependencyPropertyChangedEventArgs e)
                {
                    if (d as DocumentViewer is DocumentViewer documentViewer )
                    { 
                        documentViewer.OnMouseModeChanged(new Windows.Documents.EventArguments.MouseModeEventArgs(
                            true,
                            documentViewer.MouseMode,
                            documentViewer.DocumentViewerMouseMode
                            ));
                    }
                }
            #endregion OnPropertyChanged
        #endregion DependencyProperty MouseModeProperty
        #region DependencyProperty DocumentViewerModeProperty
            #region OnPropertyChanged
                /// <summary>
                /// Reads the property instead of e.NewValue, so the settings follow the current
                /// effective value.
                /// </summary>
                private static void OnDocumentViewerModePropertyChanged(
                                                                System.Windows.DependencyObject d, 
                                                                System.Windows.DependencyPropertyChangedEventArgs e)
                {
                    if (d as DocumentViewer is DocumentViewer documentViewer )
                    { 
                        documentViewer.SetDocumentViewerModeSettings(documentViewer.DocumentViewerMode);
                    }
                }
            #endregion OnPropertyChanged
        #endregion DependencyProperty DocumentViewerModeProperty
     #endregion Dependency Properties
     #region Internal Methods
            #region Update Methods
            /// <summary>
            /// Derives the visibility of panels and button groups from the Allow and Show flags.
            /// The settingDocumentViewerControls guard makes the method do nothing while the flag
            /// is already true, so property changes it causes itself, and those during
            /// SetDocumentViewerModeSettings, do not re-enter it.
            /// </summary>
            internal void SetControlsVisibility()
            {
                if (!settingDocumentViewerControls)
                {

                    settingDocumentViewerControls = true;

                    // The search tabs follow their permissions directly; the other tabs keep
                    // whatever was set on them.
                    this.ShowSearchTab = this.AllowSearch;
                    this.ShowSearchHistoryTab = this.AllowSearchHistory;

                    // The details panel is shown when at least one tab is visible and hidden when
                    // none is.
                    if (
                        (this.ShowThumbnailsTab)
                        || (this.ShowBookmarksTab)
                        || (this.ShowSearchTab)
                        || (this.ShowSearchHistoryTab)
                        || (this.ShowOCRTab)
                        || (this.ShowSettingsTab)
                        )
                    {
                        this.ShowDetailsPanel = true;
                    }else
                    {
                        this.ShowDetailsPanel = false;
                    }
                    
                    // The tools panel needs a PDF and at least one of page splits, redactions,
                    // annotations or OCR; for non-PDF files it is always hidden.
                    if (this.IsPdf)
                    {
                        if (
                            this.AllowPageSplits
                            || this.AllowRedactions
                            || this.AllowAnnotations
                            || this.AllowOCR
                            )
                        {
                            this.ShowToolsPanel = true;
                        }
                        else
                        {
                            this.ShowToolsPanel = false;
                        }
                    }
                    else
                    {
                        this.ShowToolsPanel = false;
                    }


                    // The left group appears when opening, saving or printing is allowed. The
                    // right group below appears when hyperlink navigation or the code test button
                    // is allowed.
                    if(
                        this.AllowOpenFile
                        || this.AllowSaveFile
                        || this.AllowPrintFile
                    ){
                        this.ShowLeftDocumentViewerButtonGroup = true;
                    }else
                    {
                        this.ShowLeftDocumentViewerButtonGroup= false;
                    }

                    if(
                        this.AllowHyperlinkNavigation
                        || this.AllowCodeTestButton
                    )
                    {
                        this.ShowRightDocumentViewerButtonGroup = true;
                    }else
                    {
                        this.ShowRightDocumentViewerButtonGroup = false;
                    }
                    



                    settingDocumentViewerControls = false;
                }
            }
            /// <summary>
            /// Redraws the given thumbnails without progress reporting, because no worker is
            /// passed.
            /// </summary>
            internal void UpdateThumbnails(System.Collections.Generic.IList<int> pageUpdates)
            {
                UpdateThumbnails(pageUpdates, null, new SolreTro.Documents.Pdf.ReportProgress() );
            }
            
            /// <summary>
            /// Redraws thumbnails for the 1-based page numbers in pageUpdates. Progress is reported
            /// only through a BackgroundWorker that has WorkerReportsProgress on, and each report
            /// copies StepNumber and TotalSteps from reportProgress.
            /// </summary>
            internal void UpdateThumbnails(System.Collections.Generic.IList<int> pageUpdates , System.ComponentModel.BackgroundWorker backgroundWorker ,
            SolreTro.Documents.Pdf.ReportProgress reportProgress )
            {
                int index = 1;
                bool showProgress = backgroundWorker is not null &&  backgroundWorker.WorkerReportsProgress;

                // An empty list runs no loop body, so the division by totalUpdates below never
                // happens with zero.
                int totalUpdates = pageUpdates.Count;
                foreach (int i in pageUpdates)
                {
                    if(showProgress){
                        // The inner expression is integer arithmetic done before the conversion to
                        // double, and i is the page number rather than its position in the list.
                        // Example: page 3 with 4 updates gives 30 / 4 = 7, then 7 * 10 = 70.
                        index = System.Convert.ToInt32(System.Math.Round(System.Convert.ToDouble(i* 10 / totalUpdates * 10)));
                        backgroundWorker.ReportProgress(index, new SolreTro.Documents.Pdf.ReportProgress{
                                StepNumber= reportProgress.StepNumber,
                                TotalSteps = reportProgress.TotalSteps,
                                StepProgress= index,
                                StepText= string.Format(Windows.Documents.Properties.Resources.RefreshThumbnailPageNumText, i),
                        });

                    }
                    // Page numbers are 1-based while thumbnail items are 0-based, so one is
                    // subtracted.
                    UpdateThumbnail(i - 1);
                }
            }
            /// <summary>
            /// Redraws a single thumbnail by its 0-based item index.
            /// </summary>
            internal void UpdateThumbnail(int pageIndex)
            {
                    thumbnailEx.RedrawItem(pageIndex);
                }
            #endregion Update Methods
      #endregion Internal Methods
    /// <summary>
    /// Same as GetSelectedText(false), so no line breaks are added.
    /// </summary>
    public string GetSelectedText(){
        return this.GetSelectedText(false);

    }
    /// <summary>
    /// Prefers the text manager's text for the selected regions on the viewer's current page. When
    /// there is no manager, or it returns null or empty text, the viewer's own selection text is
    /// returned instead.
    /// </summary>
    public string GetSelectedText(bool addLineBreaks){
        if(this.PdfDocumentTextManagerUI is not null) {
            var selectedTextRegions = this.GetSelectedTextRegions();
            var selectedText = this.PdfDocumentTextManagerUI?.GetText(
            this.gdViewer.CurrentPage, addLineBreaks,
            selectedTextRegions.ToRectangleFs().ToList());

            if(!string.IsNullOrEmpty(selectedText)){
                return selectedText;
            }
        }

        return this.gdViewer.GetSelectedText();

    }
    /// <summary>
    /// ToList copies the viewer's selected rectangles into a new list owned by the caller.
    /// </summary>
    public System.Collections.Generic.List<System.Windows.Rect> GetSelectedTextRegions(){
        
        return this.gdViewer.GetSelectedTextRegions().ToList();
    }
    /// <summary>
    /// Converts the stored mouse-down point from viewer pixels to document inches; both outputs
    /// start at zero and are filled through the ref arguments.
    /// </summary>
    public System.Windows.Point GetDocumentMouseDownPoint(){
        double xIn= 0;
        double yIn =0;

        this.gdViewer.CoordViewerPixelToDocumentInch(this.mouseDownPoint.X,this.mouseDownPoint.Y, ref xIn , ref yIn);

        return new System.Windows.Point(xIn, yIn);
    }
    public SolreTro.Documents.Pdf.SelectedDetails GetSelectedDetails(){
        return this.GetSelectedDetails(false);
    }
    public SolreTro.Documents.Pdf.SelectedDetails GetSelectedDetails(bool addLineBreaks){
        // Return the Status of the current Document and Selected Text, String line positions

        var returnValue = new SolreTro.Documents.Pdf.SelectedDetails();
        // With a blank SourcePath only ErrorMessage is set, and regions, page numbers and text
        // stay at their defaults. Otherwise the regions and current area are stored as RectStore
        // values, the area in inches.
        if (string.IsNullOrWhiteSpace(this.SourcePath)){
            returnValue.ErrorMessage="Document Not Loaded";
            return returnValue;
        }
        returnValue.SelectedTextRegions= this.GetSelectedTextRegions().ToRectStore();
        returnValue.CurrentAreaRect= this.gdViewer.GetCurrentAreaRectInInches().ToRectStore();
        returnValue.CurrentPage= this.CurrentPageNumber;
        returnValue.TotalPages = this.LastPageNumber;
        returnValue.SelectedText= this.GetSelectedText(addLineBreaks);

        return returnValue;
    }

    /// <summary>
    /// Loads a stream as a PDF with no document details.
    /// </summary>
    public void LoadDocument(System.IO.Stream stream){
        this.LoadPdfDocument(stream, null);
    }
    /// <summary>
    /// pdfDocumentDetail and loadMethod are stored before the reset. The file name is cleared
    /// because a stream has no file, and the table grid windows are hidden before loading. A status
    /// other than OK is thrown as an Exception carrying the status name, so only a successful load
    /// reaches LoadGdPictureViewer.
    /// </summary>
    public void LoadPdfDocument(System.IO.Stream stream, SolreTro.Documents.Pdf.PdfDocumentDetail? pdfDocumentDetail){
        this.pdfDocumentDetail= pdfDocumentDetail;
        this.loadMethod = LoadMethod.Stream;
        this.ResetDocumentViewer();
        this.LoadedFullFileName=string.Empty;
        
        this.DocumentViewerTableGrid?.HideWindows();

        GdPicture14.GdPictureStatus status = this.pdf.LoadFromStream(stream, false);

        if(status != GdPicture14.GdPictureStatus.OK){
            throw new System.Exception(status.ToString());
        }

        this.LoadGdPictureViewer();
        
    }

    #region Event Handling
        #region Key Handler
            /// <summary>
            /// Sends key-up shortcuts to handlers whose bool result marks the event handled, and
            /// runs base processing only for keys left unhandled. The Control tests compare
            /// Modifiers for equality, so Control with Shift or Alt also held matches none of them,
            /// while Delete and Space match whatever modifiers are down.
            /// </summary>
            protected override void OnPreviewKeyUp(System.Windows.Input.KeyEventArgs e)
            {
                if (e is null) {
                    throw new System.ArgumentNullException(nameof(e));
                }

                if (e.Key == System.Windows.Input.Key.Delete){
                    e.Handled = this.DeleteKeyHandler();
                }
                else if (System.Windows.Input.Keyboard.Modifiers == System.Windows.Input.ModifierKeys.Control && e.Key == System.Windows.Input.Key.R)
                {
                    e.Handled = this.ControlRKeyHandler();
                }
                else if (System.Windows.Input.Keyboard.Modifiers == System.Windows.Input.ModifierKeys.Control && e.Key == System.Windows.Input.Key.T)
                {
                    e.Handled = this.ControlTKeyHandler();
                }
                else if (System.Windows.Input.Keyboard.Modifiers == System.Windows.Input.ModifierKeys.Control && e.Key == System.Windows.Input.Key.C)
                {
                    e.Handled = this.ControlCKeyHandler();
                }
                else if (System.Windows.Input.Keyboard.Modifiers == System.Windows.Input.ModifierKeys.Control && e.Key == System.Windows.Input.Key.B)
                {
                    e.Handled = this.ControlBKeyHandler();
                }
                else if (System.Windows.Input.Keyboard.Modifiers == System.Windows.Input.ModifierKeys.Control && e.Key == System.Windows.Input.Key.Q)
                {
                    e.Handled = this.ControlQKeyHandler();
                }
                else if(e.Key == System.Windows.Input.Key.Space &&
                            this.DocumentDetailsViewModel?.IsSummaryTextBoxFocused != true){
                    // Space is skipped while the summary text box has focus, so spaces can be
                    // typed there; a null view model counts as not focused through the != true
                    // test.
                    e.Handled = this.SpaceKeyHandler();
                }
                else if (System.Windows.Input.Keyboard.Modifiers == System.Windows.Input.ModifierKeys.Control && e.Key == System.Windows.Input.Key.Right)
                {
                    e.Handled = this.ControlRightKeyHandler();
                }
                else if (System.Windows.Input.Keyboard.Modifiers == System.Windows.Input.ModifierKeys.Control && e.Key == System.Windows.Input.Key.Left)
                {
                    e.Handled = this.ControlLeftKeyHandler();
                }
                if (!e.Handled)
                {
                    base.OnPreviewKeyUp(e);
                }
            }

        #endregion Key Handler
        #region MouseHandler
            /// <summary>
            /// Control plus wheel zooms instead of scrolling and marks the event handled. A
            /// negative delta zooms out, and any other delta, zero included, zooms in. Without
            /// Control the base handler runs; a null argument is ignored and base is not called.
            /// </summary>
            protected override void OnPreviewMouseWheel(System.Windows.Input.MouseWheelEventArgs e){
                if (e is not null)
                {
                    if (System.Windows.Input.Keyboard.Modifiers == System.Windows.Input.ModifierKeys.Control)
                    {
                        e.Handled = true;
                        
                        if (System.Math.Sign(e.Delta) == -1)      //Down Scroll
                        {
                            ZoomOutCommand.Execute(null);
                        }
                        else //Up Scroll
                        {
                            ZoomInCommand.Execute(null);
                        }
                    }
                    else
                    {
                        base.OnPreviewMouseWheel(e);
                    }
                }
            }
        #endregion MouseHandler
    #endregion Event Handling

    #region Disposing Logic
        #region Dispose
            /// <summary>
            /// disposedValue makes every later call do nothing. With disposing true the viewer,
            /// thumbnail control and pdf are disposed, and any of them may be null; with false only
            /// the flag is set.
            /// </summary>
            protected virtual void Dispose(bool disposing)
            {
                if (!disposedValue)
                {
                    if (disposing)
                    {
                        this.gdViewer?.Dispose();
                        this.thumbnailEx?.Dispose();
                        
                        this.pdf?.Dispose();
                    }

                    disposedValue = true;
                }
            }

        #endregion Dispose
    #endregion Disposing Logic

    #region Events
        #region OCRCompleted
            /// <summary>
            /// Raises OCRCompleted with this viewer as sender; it does nothing when no handler is
            /// attached.
            /// </summary>
            protected virtual void OnOCRCompleted(SolreTro.Windows.Documents.EventArguments.OCRDocumentEventArgs oCRDocumentEventArgs)
            {
                OCRCompleted?.Invoke(this, oCRDocumentEventArgs);
            }
        #endregion OCRCompleted
        #region Document LOADED
            /// <summary>
            /// Raises DocumentLoaded with this viewer as sender, skipping the call when no handler
            /// is attached.
            /// </summary>
            protected virtual void OnDocumentLoaded(SolreTro.Windows.Documents.EventArguments.DocumentLoadedEventArgs documentLoadedEventArgs)
            {
                DocumentLoaded?.Invoke(this, documentLoadedEventArgs);
            }
        #endregion
        #region Mouse Mode CHANGED
            /// <summary>
            /// Raises MouseModeChanged; called from OnMouseModePropertyChanged.
            /// </summary>
            protected virtual void OnMouseModeChanged(SolreTro.Windows.Documents.EventArguments.MouseModeEventArgs mouseModeEventArgs)
            {
                MouseModeChanged?.Invoke(this, mouseModeEventArgs);
            }
        #endregion Mouse Mode CHANGED
        #region Save
            /// <summary>
            /// Raises SaveLoadedFile with this viewer as sender, or does nothing without handlers.
            /// </summary>
            protected virtual void OnSaveLoadedFile(SolreTro.Windows.Documents.EventArguments.SaveLoadedFileEventArgs saveLoadedFileEventArgs)
            {
                SaveLoadedFile?.Invoke(this, saveLoadedFileEventArgs);
            }
        #endregion
         
    #endregion Events


    

    #region FileObject Logic
        #region SourcePath CHANGED

        
            /// <summary>
            /// Runs only after SourcePath actually changes; a vetoed change is coerced back to the
            /// old value, and this callback does not fire for an unchanged value. It clears the
            /// pending-change flag and starts a new DocumentChanges before loading, then raises
            /// SourcePathChangeEvent with the old and new values once loading is done.
            /// </summary>
            private static void OnSourcePathChangedHandler(System.Windows.DependencyObject dependencyObject , System.Windows.DependencyPropertyChangedEventArgs e)
            {

                // Reset Local DocumentChanges
                
                    
                    if (dependencyObject as DocumentViewer is DocumentViewer thisInstance)
                    {
                        thisInstance.LoadedFileChanged = false;
                        thisInstance.DocumentChanges= new SolreTro.DocumentProcessing.DocumentChanges();
                        
                        // A string value loads by path and a FileObject loads through its
                        // FullFileName. Any other value, null included, loads and resets nothing
                        // here.
                        if (e.NewValue as string is string newValue){
                            SetFilePathDocumentViewer(thisInstance , newValue);
                        }
                        else if (e.NewValue as SolreTro.Documents.Pdf.FileObject is SolreTro.Documents.Pdf.FileObject fileObject ){
                            SetFileObjectDocumentViewer(thisInstance, fileObject);
                        }
                        var args = new System.Windows.RoutedPropertyChangedEventArgs<string>(
                                        (string)e.OldValue, (string)e.NewValue, SourcePathChangeEvent);
                        thisInstance.RaiseEvent(args);
                    }
            }
            private void SetFileInfo(SolreTro.Documents.Pdf.FileObject fileObject){
                SetFileObjectDocumentViewer(this, fileObject);
            }
            
        
            /// <summary>
            /// A missing file resets the viewer. For an existing file, its write time may be
            /// touched first, then IsPdf is set before the PDF loader (given the whole FileObject)
            /// or the general file loader runs.
            /// </summary>
            private static void SetFileObjectDocumentViewer(DocumentViewer thisInstance, SolreTro.Documents.Pdf.FileObject fileObject)
            {


                var fileInfo = new System.IO.FileInfo(fileObject.FullFileName);

                if (fileInfo.Exists)
                {
                    thisInstance.ShouldTouchFileOption(fileInfo.FullName);

                    if (SolreTro.IO.FileInfoExtensions.IsPDFFile(fileInfo))
                    {
                        thisInstance.IsPdf = true;
                        thisInstance.LoadPdf(fileObject);
                    }
                    else
                    {
                        thisInstance.IsPdf = false;
                        thisInstance.LoadFilePath(fileObject.FullFileName);
                    }
                }
                else
                {
                    thisInstance.ResetDocumentViewer();
                }
            }
        #endregion
        #region File Path

            /// <summary>
            /// Instance wrapper around the static path loader.
            /// </summary>
            private void SetFilePath(string sourcePath){
                SetFilePathDocumentViewer(this, sourcePath);

            }




        /// <summary>
        /// A null or empty path resets the viewer, and so does a path whose file does not exist.
        /// Afterwards, a path set directly rather than through ViewerDocument detaches any attached
        /// ViewerDocument. LoadingViewerDocument is true when OnViewerDocumentChangedHandler set
        /// the path, which keeps the document being loaded.
        /// </summary>
        private static void SetFilePathDocumentViewer(DocumentViewer thisInstance, string filePath)
        {
                    if (string.IsNullOrEmpty(filePath))
                    {
                        thisInstance.ResetDocumentViewer();
                    }
                    else
                    {
                        var fileInfo = new System.IO.FileInfo(filePath);

                        if (fileInfo.Exists)
                        {   
                            thisInstance.ShouldTouchFileOption(fileInfo.FullName);
                            if(SolreTro.IO.FileInfoExtensions.IsPDFFile(fileInfo)){
                                thisInstance.IsPdf=true;
                                thisInstance.LoadPdf(filePath);
                            }else{
                                thisInstance.IsPdf=false;
                                thisInstance.LoadFilePath(filePath);
                            }

                        }
                        else
                        {
                            thisInstance.ResetDocumentViewer();
                        }
                    }
            if(!thisInstance.LoadingViewerDocument
                    && thisInstance.ViewerDocument is not null){
                thisInstance.ClearViewerDocument();
            }

            // The details tab is shown only while a ViewerDocument is attached.
            thisInstance.ShowDocumentDetailsTab = thisInstance.ViewerDocument is not null;
        }
        private void ClearViewerDocument(){
                this.ViewerDocument = null;
        }
        #endregion
        #region ViewerDocument Changed

            /// <summary>
            /// Loads a file-backed viewer document by setting SourcePath, then hands it to the
            /// details view model, creating that model on first use. Documents that are not
            /// IViewerDocumentFile, and null, change nothing here.
            /// </summary>
            private static void OnViewerDocumentChangedHandler(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
            {
                var documentViewer = (d as DocumentViewer);
                if (documentViewer is null){
                    return;
                }
                // The change state is reset by the new SourcePath, after the host's preview
                // handler has seen it and could keep the document with its edits.
                if (e.NewValue as SolreTro.Documents.IViewerDocument is SolreTro.Documents.IViewerDocument viewerDocument)
                {
                    if (viewerDocument as SolreTro.Documents.IViewerDocumentFile is SolreTro.Documents.IViewerDocumentFile viewerDocumentFile)
                    {
                        // LoadingViewerDocument stops SetFilePathDocumentViewer from clearing the
                        // ViewerDocument being loaded; it is reset to false on both exits.
                        documentViewer.LoadingViewerDocument=true;
                            documentViewer.SourcePath = viewerDocumentFile.FileLocation;
                            // A path change that the host vetoed keeps the former document.
                            if (documentViewer.SourcePath != viewerDocumentFile.FileLocation){
                                documentViewer.LoadingViewerDocument=false;
                                // Restoring the old document runs this handler once more for it,
                                // which sets SourcePath back to the path that is still shown.
                                documentViewer.ViewerDocument = e.OldValue as SolreTro.Documents.IViewerDocument;
                                return;
                            }
                            if(documentViewer.DocumentDetailsViewModel is null){
                                documentViewer.DocumentDetailsViewModel = new Windows.Documents.ViewModels.DocumentDetailsViewModel();
                            }
                            
                            

                                documentViewer.DocumentDetailsViewModel.ViewerDocument= viewerDocumentFile;
                        documentViewer.LoadingViewerDocument=false;
                    }
                }
            }
        #endregion
        #region ViewerDocument property

            /// <summary>
            /// When ShouldTouchFile is on, sets the file's last write time to the current local
            /// time before it loads. Any exception, such as one for a read-only or locked file, is
            /// swallowed so loading goes on.
            /// </summary>
            private void ShouldTouchFileOption(string typedNewValue){
                if(this.ShouldTouchFile){
                    try {
                        System.IO.File.SetLastWriteTime(typedNewValue,System.DateTime.Now);
                    }catch { }
                }
            }
            /// <summary>
            /// Makes SourcePath changes cancelable: PreviewSourcePathChangeEvent is raised with the
            /// old and new paths. If a handler sets Handled, the coerce returns the old path, the
            /// value does not change, and OnSourcePathChangedHandler does not run.
            /// </summary>
            private static object OnSourcePathCoerceHandler(System.Windows.DependencyObject d,object baseValue){
                var documentViewer = d as DocumentViewer;
                if (documentViewer is not null){
                    var oldValue = (string)documentViewer.GetValue(SourcePathProperty);
                    string newValue = (string)baseValue;
                    // The path the viewer already shows (a vetoed switch handing back the former
                    // document, say) is no change, so the host is not asked a second time.
                    if (newValue == oldValue)
                        return baseValue;

                    // The previous path is recorded before the host is asked, so it is set even
                    // when the change is then vetoed.
                    documentViewer.previousSourcePathProperty = oldValue;
                    
                    var typedEventArgs = new System.Windows.RoutedPropertyChangedEventArgs<string>(oldValue, newValue, PreviewSourcePathChangeEvent);
                    documentViewer.RaiseEvent(typedEventArgs);
                    if (typedEventArgs.Handled)
                        return oldValue;
                    
                }
                return baseValue;
            }

            /// <summary>
            /// Applies the same veto to ViewerDocument through PreviewViewerDocumentChangeEvent,
            /// but with no equal-value check, so the host is asked on every coerce, including the
            /// one that restores a vetoed document's predecessor.
            /// </summary>
            private static object OnViewerDocumentCoerceHandler(System.Windows.DependencyObject d,object baseValue){
                var documentViewer = d as DocumentViewer;
                if (documentViewer is not null){

                    var oldValue = (SolreTro.Documents.IViewerDocument)documentViewer.GetValue(ViewerDocumentProperty);
                    SolreTro.Documents.IViewerDocument newValue = (SolreTro.Documents.IViewerDocument)baseValue;

                    var typedEventArgs = new System.Windows.RoutedPropertyChangedEventArgs<SolreTro.Documents.IViewerDocument>(oldValue, newValue, PreviewViewerDocumentChangeEvent);
                    documentViewer.RaiseEvent(typedEventArgs);
                    if (typedEventArgs.Handled)
                        return oldValue;
                    
                }
                return baseValue;
            }
        #endregion

    #endregion FileObject
   #region Key Handlers
        #region Delete
                /// <summary>
                /// Deletes the selected annotation when an annotation manager exists and always
                /// reports the key as handled, so Delete never reaches the base handler.
                /// </summary>
                private bool DeleteKeyHandler(){
                         PdfAnnotationManager?.DeleteSelectedAnnotation();
                        return true;
                }
        #endregion Control R
        #region Control R
                /// <summary>
                /// Control+R redacts only when AllowRedactions is on; otherwise it returns false
                /// and the key goes on to base processing. It returns true even when no annotation
                /// manager is attached.
                /// </summary>
                private bool ControlRKeyHandler()
                {
                    if (this.AllowRedactions){
                        this.PdfAnnotationManager?.RedactAction();
                        return true;
                    }
                    return false;
                }
        #endregion Control R
        #region Control T
                /// <summary>
                /// Control+T starts drawing a table area only when AllowTablesToBeDefined is on,
                /// returning false otherwise so the key reaches base processing.
                /// </summary>
                private bool ControlTKeyHandler()
                {
                    if (this.AllowTablesToBeDefined){

                        this.PdfAnnotationManager?.DrawTableArea();
                        return true;
                    }
                    return false;
                }
        #endregion Control T
   #endregion Key Handler
}
