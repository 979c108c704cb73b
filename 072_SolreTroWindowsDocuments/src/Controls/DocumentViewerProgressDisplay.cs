/*
 * Runs a document-splitting command on a BackgroundWorker and mirrors its progress in an optional
 * modeless progress window. ExecuteCommand opens the window first and then starts the worker.
 * DoWork records the chosen option and hands the worker to the viewer's annotation manager, which
 * reports ReportProgress objects back. ProgressChanged turns those reports into view-model fields
 * and appends lines to a shared detail log. RunWorkerCompleted either shows the error or closes or
 * marks the window complete. The window, view model, detail log and current option are fields
 * shared by these handlers, so one instance runs one command at a time.
 */
using SolreTro.Documents.Pdf;
using SolreTro.Windows.Documents.Dialogs;
using SolreTro.Windows.Documents.Properties;
using System;
using System.ComponentModel;
using System.Windows;

namespace SolreTro.Windows.Documents.Controls;

public class DocumentViewerProgressDisplay
{
    /// <summary>
    /// Newline-joined log shown as the window's detail text; it is reset at the start of each run
    /// and appended to by AddWorkerProgressDetail.
    /// </summary>
    private string workerProgressDetail;
    private BackgroundWorker backgroundWorker;
    /// <summary>
    /// Set in DoWork so ProgressChanged knows which command is reporting; only SplitCommand gets
    /// extra status and detail text.
    /// </summary>
    private DocumentViewerExecuteOption currentExecuteOption;
    private ProgressWindow progressWindow;
    private ProgressViewModel progressViewModel;

    /// <summary>
    /// When true, each progress report's CurrentStatus is also appended to the detail log.
    /// </summary>
    public bool VerboseDetail { get; set; } = true;

    /// <summary>
    /// Controls both whether a progress window is created and whether the worker reports progress.
    /// </summary>
    public bool ShowWorkerProgress { get; set; } = true;

    /// <summary>
    /// Wires the worker's three handlers once; the same worker is reused for every ExecuteCommand
    /// call.
    /// </summary>
    public DocumentViewerProgressDisplay(DocumentViewer documentViewer)
    {
        DocumentViewer = documentViewer;
        backgroundWorker = new BackgroundWorker();
        backgroundWorker.DoWork += BackgroundWorker_DoWork;
        backgroundWorker.ProgressChanged += BackgroundWorker_ProgressChanged;
        backgroundWorker.RunWorkerCompleted += BackgroundWorker_RunWorkerCompleted;
    }

    public DocumentViewer DocumentViewer { get; }

    /// <summary>
    /// gets sets a value indicating whether the progress window is closed once the operation is complete
    /// </summary>
    public bool ShowWorkerProgressCloseOnFinish { get; set; }

    public void ExecuteCommand(DocumentViewerExecuteOption documentViewerExecuteOption)
    {
        // The window is created before the worker starts so the view model exists when the first
        // progress report arrives. BackgroundWorker.RunWorkerAsync throws if a previous run is
        // still busy.
        ShowProgressOption();
        //kick off the command
        backgroundWorker.RunWorkerAsync(documentViewerExecuteOption);
    }

    /// <summary>
    /// Creates a fresh view model and window for each run, centred on the application's main window
    /// when there is one; does nothing when ShowWorkerProgress is false.
    /// </summary>
    private void ShowProgressOption()
    {
        if (ShowWorkerProgress)
        {
            progressViewModel = new ProgressViewModel();
            progressWindow = new ProgressWindow()
            {
                Owner = Application.Current?.MainWindow,
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
                DataContext = progressViewModel
            };
            progressWindow.Show();
        }
    }

    private void ShowProgressOptionClose()
    {
        if (ShowWorkerProgress)
        {
            // Closing drops both references, so later progress updates are skipped; otherwise the
            // window stays open showing the completed text.
            if (ShowWorkerProgressCloseOnFinish)
            {
                progressWindow.Close();
                progressWindow = null;
                progressViewModel = null;
            }
            else
            {
                progressViewModel.StepStatus = Resources.CompletedText;
                progressViewModel.Status = Resources.CompletedText;
            }
        }
    }

    private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
    {
        // Applied here, before the annotation manager starts reporting, so progress reporting
        // follows ShowWorkerProgress for this run.
        backgroundWorker.WorkerReportsProgress = ShowWorkerProgress;
        workerProgressDetail = string.Empty;
        // Arguments other than a DocumentViewerExecuteOption, and options other than the two split
        // cases, run nothing and complete at once.
        if (e.Argument is DocumentViewerExecuteOption documentViewerExecuteOption)
        {
            currentExecuteOption = documentViewerExecuteOption;
            switch (documentViewerExecuteOption)
            {
                case DocumentViewerExecuteOption.SplitCommand:
                    AddWorkerProgressDetail(Resources.SplitDocumentText);
                    DocumentViewer?.PdfAnnotationManager?.ExecuteSplitDocument(backgroundWorker);
                    break;

                case DocumentViewerExecuteOption.SplitEveryPage:
                    AddWorkerProgressDetail(Resources.SplitDocumentText);
                    DocumentViewer?.PdfAnnotationManager?.SplitEveryPageDocument(backgroundWorker);

                    break;
            }
        }
    }

    private void BackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
        // These defaults only matter inside the ReportProgress branch below; a report with any
        // other UserState changes nothing.
        int stepNumber = 1;
        int totalSteps = 1;
        int stepProgress = 0;
        string stepText = string.Empty;
        string stepStatus = string.Empty;
        string stepDetail = string.Empty;
        if (e.UserState is ReportProgress reportProgress)
        {
            stepNumber = reportProgress.StepNumber;
            totalSteps = reportProgress.TotalSteps;
            stepProgress = reportProgress.StepProgress;
            stepText = reportProgress.StepText;
            if (currentExecuteOption == DocumentViewerExecuteOption.SplitCommand)
            {
                stepStatus = SolreTro.DocumentProcessing.Properties.Resources.SplitPdf;
                // The detail is either a message or a finished PdfDocument; for a document of,
                // say, 12 pages, the step text gains a TotalPages suffix and a created-file line
                // is logged.
                if (reportProgress.ReportProgressDetail is string reportProgressDetailString)
                {
                    stepDetail = " - " + reportProgressDetailString;
                }
                else if (reportProgress.ReportProgressDetail is PdfDocument pdfDocument)
                {
                    stepDetail = " - " + string.Format(Resources.TotalPages, pdfDocument.PageCount);
                    AddWorkerProgressDetail($"{string.Format(Resources.CreatedFileText, pdfDocument.FileItemName)} - {string.Format(Resources.PagesCountText, pdfDocument.PageCount)}");
                }
                if (!string.IsNullOrEmpty(stepDetail))
                {
                    stepText += stepDetail;
                }
            }

            // Skipped once the window has been closed on finish or was never shown.
            if (progressWindow is not null && progressViewModel is not null)
            {
                progressViewModel.Step = stepNumber;
                progressViewModel.StepTotal = totalSteps;
                progressViewModel.StepStatus = stepStatus;
                progressViewModel.ProgressValue = stepProgress;
                progressViewModel.Status = stepText;
                if (VerboseDetail)
                {
                    AddWorkerProgressDetail(progressViewModel.CurrentStatus);
                }
            }
        }
    }

    private void AddWorkerProgressDetail(string detail)
    {
        // The separator goes only between entries: adding "A" to an empty log gives "A", then
        // adding "B" gives "A", a newline, "B".
        if (!string.IsNullOrEmpty(workerProgressDetail))
        {
            workerProgressDetail += Environment.NewLine;
        }
        workerProgressDetail += detail;
        if (progressViewModel is not null)
        {
            progressViewModel.ProgressDetail = workerProgressDetail;
        }
    }

    private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        // On failure the window is left open with the error as its status, or a message box is
        // shown when there is no view model; the return skips the close or complete step.
        if (e.Error is not null)
        {
            AddWorkerProgressDetail(e.Error.Message);
            if (progressViewModel is not null)
            {
                progressViewModel.StepStatus = e.Error.Message;
                progressViewModel.Status = e.Error.Message;
            }
            else
            {
                MessageBox.Show(e.Error.Message);
            }
            return;
        }
        ShowProgressOptionClose();
    }
}
