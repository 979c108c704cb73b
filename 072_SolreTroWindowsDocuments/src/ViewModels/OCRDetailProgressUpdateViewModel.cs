/*
 * Shows OCR and report progress as lines in a progress panel inherited from
 * DetailProgressUpdateViewModel. Each method remembers the previous progress object it received.
 * An update from the same worker or report step rewrites the line it last wrote. A new worker or
 * step moves to the next empty line, shifting older lines up when none is left, and restarts the
 * start time.
 */
using SolreTro.ComponentModel;
using SolreTro.Windows.Controls.ViewModels;
using SolreTro.Documents.Pdf;
using System;

namespace SolreTro.Windows.Documents.ViewModels
{
    public class OCRDetailProgressUpdateViewModel : DetailProgressUpdateViewModel
    {
        private IWorkerProgress workerProgressPrevious;
        private ReportProgress reportProgressPrevious;
        private int currentPageNumber;

        public int CurrentPageNumber
        {
            get => currentPageNumber;
            set => ChangeProperty(ref currentPageNumber, value);
        }

        public void DisplayOCRProgress(IWorkerProgress workerProgress)
        {
            DisplayOCRProgress(workerProgress, workerProgress.Progress);
        }

        public void DisplayOCRProgress(IWorkerProgress workerProgress, int progress)
        {
            int progressLine = GetNextEmptyLine();
            bool workerProgressPreviousWasNull = false;

            if (workerProgressPrevious is null)
            {
                workerProgressPrevious = workerProgress;
                workerProgressPreviousWasNull = true;
            }

            if (workerProgress.Id == workerProgressPrevious.Id)
            {
                if (progressLine == -1)
                {
                    progressLine = 9;
                }
                else if (!workerProgressPreviousWasNull)
                {
                    progressLine -= 1;
                }
            }
            else
            {
                if (DisplayTimeLapse)
                {
                    UpdateCurrentLineTime();
                    SetStartDateTime(DateTimeOffset.Now);
                }

                if (progressLine == -1)
                {
                    // A new worker with no empty line left shifts the lines up, and
                    // MoveInformationUp returns the line to write.
                    progressLine = MoveInformationUp();
                }
            }

            // An OCR page whose PdfPageText reports MultiPageProcessed as false shows its page
            // summary; with no page text, or for any other progress, the progress's own Text is
            // shown.
            string progressMessage = workerProgress is OcrProgress ocrProgress && ocrProgress.PdfPageText?.MultiPageProcessed == false ? ocrProgress.PdfPageText.Summary : workerProgress.Text;

            UpdateProgressLine(progressLine, progressMessage, progress);
            workerProgressPrevious = workerProgress;
        }

        public void DisplayReportProgress(ReportProgress reportProgress, int progress)
        {
            int progressLine = GetNextEmptyLine();

            // The first report only sets the start time, and only when DisplayTimeLapse is on,
            // before writing on the next empty line.
            if (reportProgressPrevious is null)
            {
                if (DisplayTimeLapse)
                {
                    //Set the start to now.
                    SetStartDateTime(DateTimeOffset.Now);
                }
            }
            else if (reportProgress.StepNumber == reportProgressPrevious.StepNumber)
            {
                if (progressLine == -1)
                {
                    progressLine = 9;
                }
                else
                {
                    progressLine -= 1;
                }
            }
            else
            {
                // Unlike the OCR path, a new step resets the start time even when DisplayTimeLapse
                // is false; only the elapsed-time update for the finished line depends on it.
                if (DisplayTimeLapse)
                {
                    UpdateCurrentLineTime();
                }

                if (progressLine == -1)
                {
                    progressLine = MoveInformationUp();
                }

                //Set the start to now.
                SetStartDateTime(DateTimeOffset.Now);
            }

            UpdateProgressLine(progressLine, reportProgress.StepText, reportProgress.StepProgress);
            reportProgressPrevious = reportProgress;
        }
    }
}
