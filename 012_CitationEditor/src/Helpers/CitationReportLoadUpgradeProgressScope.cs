/*
 * Shows a non-modal progress window over the main window while a citation report is migrated
 * during load, and updates it from whichever thread runs the migration. TryStart creates the scope
 * on the UI dispatcher only when the assessment calls for upgrade progress. ReportStep adds named
 * steps and advances the bar, Complete fills the bar and queues the window to close, and Dispose
 * closes it at once if it is still showing. The isComplete and isDisposed flags turn later calls
 * into no-ops, and changes after construction go through Application.Current's dispatcher.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Threading;

using SolreTro.Windows.Documents.Dialogs;

namespace CitationEditor.Helpers
{
    /// <summary>
    /// Ensures the upgrade progress window is closed even when upward migration throws.
    /// </summary>
    public sealed class CitationReportLoadUpgradeProgressScope : ICitationReportLoadUpgradeProgressReporter, IDisposable
    {
        private readonly ProgressWindow progressWindow;
        private readonly ProgressViewModel progressViewModel;
        /// <summary>
        /// Distinct step titles in the order they were first reported; the count drives the
        /// progress value and the contents become the bullet list.
        /// </summary>
        private readonly List<string> completedSteps = new List<string>();
        /// <summary>
        /// Built once in the constructor and repeated at the top of every detail text.
        /// </summary>
        private readonly string introText;
        /// <summary>
        /// Set by Complete; after that, ReportStep and Complete return without doing anything.
        /// </summary>
        private bool isComplete;
        /// <summary>
        /// Set by Dispose; it blocks further updates and stops the close that Complete queued from
        /// running.
        /// </summary>
        private bool isDisposed;

        private CitationReportLoadUpgradeProgressScope(CitationReportOpenUpgradeAssessment assessment, string fileName)
        {
            introText = BuildIntroText(assessment, fileName);

            progressViewModel = new ProgressViewModel
            {
                StepStatus = Properties.Resources.CitationReportUpgradeProgressTitleText,
                Status = Properties.Resources.CitationReportUpgradeProgressTitleText,
                ProgressDetail = introText,
                StepTotal = 1,
                Step = 1,
                ProgressValue = 0
            };

            progressWindow = new ProgressWindow
            {
                DataContext = progressViewModel,
                Owner = Application.Current?.MainWindow,
                Title = Properties.Resources.CitationReportUpgradeProgressTitleText,
                WindowStartupLocation = WindowStartupLocation.CenterOwner
            };

            progressWindow.Show();
            // Pumps an empty callback at Render priority so the window is drawn before the caller
            // goes on to the migration work.
            Application.Current?.Dispatcher.Invoke(static () => { }, DispatcherPriority.Render);
        }

        /// <summary>
        /// Opens the progress window when an upward migration is required.
        /// </summary>
        public static CitationReportLoadUpgradeProgressScope TryStart(
            CitationReportOpenUpgradeAssessment assessment,
            string fileName)
        {
            // Returns null when there is nothing to upgrade, so callers must handle a null scope.
            if (assessment == null || !assessment.RequiresUpgradeProgress)
            {
                return null;
            }

            var dispatcher = Application.Current?.Dispatcher;
            if (dispatcher == null)
            {
                // Without an application dispatcher no window can be created, so no scope is
                // returned.
                return null;
            }

            CitationReportLoadUpgradeProgressScope scope = null;
            // The window must be created on the UI thread; Invoke blocks until the constructor has
            // run, so scope is set before the return.
            dispatcher.Invoke(() => { scope = new CitationReportLoadUpgradeProgressScope(assessment, fileName); });
            return scope;
        }

        /// <inheritdoc />
        public void ReportStep(string stepTitle, string detail = null)
        {
            // Blank titles are ignored, which keeps empty bullets out of the list.
            if (isDisposed || isComplete || string.IsNullOrWhiteSpace(stepTitle))
            {
                return;
            }

            Application.Current?.Dispatcher.Invoke(() =>
            {
                // Repeating a title updates the text but does not advance the bar.
                if (!completedSteps.Contains(stepTitle))
                {
                    completedSteps.Add(stepTitle);
                }

                progressViewModel.StepStatus = stepTitle;
                progressViewModel.Status = stepTitle;
                progressViewModel.ProgressDetail = BuildDetailText(stepTitle, detail);
                // Each distinct step adds 12 percent, capped at 95 so that only Complete shows
                // 100: three steps give 36, and eight steps would give 96 but show 95.
                progressViewModel.ProgressValue = Math.Min(95, completedSteps.Count * 12);
            }, DispatcherPriority.Background);
        }

        /// <inheritdoc />
        public void Complete(string completionMessage = null)
        {
            if (isDisposed || isComplete)
            {
                return;
            }

            // Set before dispatching, so ReportStep calls made after this point return without
            // updating.
            isComplete = true;
            Application.Current?.Dispatcher.Invoke(() =>
            {
                progressViewModel.ProgressValue = 100;
                // With no message, the final-step resource text is shown; if it is not in the step
                // list, BuildDetailText appends it as a last bullet.
                progressViewModel.Status = completionMessage ?? Properties.Resources.CitationReportUpgradeStepFinalizeText;
                progressViewModel.ProgressDetail = BuildDetailText(
                    progressViewModel.Status,
                    Properties.Resources.CitationReportUpgradeCompleteDetailText);
            }, DispatcherPriority.Background);
            // The close is queued rather than done inline so the 100 percent state can render
            // first; the check below skips it if Dispose has already closed the window.
            Application.Current?.Dispatcher.InvokeAsync(() =>
            {
                if (isDisposed)
                {
                    return;
                }

                progressWindow.Close();
            }, DispatcherPriority.Background);
        }

        /// <inheritdoc />
        public void Dispose()
        {
            if (isDisposed)
            {
                return;
            }

            // Set before closing, so a close still queued by Complete does nothing.
            isDisposed = true;
            Application.Current?.Dispatcher.Invoke(() =>
            {
                // The close is skipped when the queued close from Complete has already run.
                if (progressWindow.IsVisible)
                {
                    progressWindow.Close();
                }
            });
        }

        private static string BuildIntroText(CitationReportOpenUpgradeAssessment assessment, string fileName)
        {
            var sb = new StringBuilder();
            // Resulting layout: a file line and a blank line, then the legacy and/or data version
            // lines, a blank line and the footer.
            if (!string.IsNullOrWhiteSpace(fileName))
            {
                sb.AppendLine(
                    string.Format(
                        Properties.Resources.CitationReportUpgradeIntroFileFormat,
                        fileName));
                sb.AppendLine();
            }

            if (assessment.IsLegacyPackageLayout)
            {
                sb.AppendLine(Properties.Resources.CitationReportUpgradeIntroLegacyPackageText);
            }

            if (assessment.RequiresDataVersionMigration)
            {
                sb.AppendLine(Properties.Resources.CitationReportUpgradeIntroDataVersionText);
            }

            sb.AppendLine();
            sb.AppendLine(Properties.Resources.CitationReportUpgradeIntroFooterText);

            // TrimEnd drops the trailing newline left by the last AppendLine.
            return sb.ToString().TrimEnd();
        }

        /// <summary>
        /// The detail text is rebuilt from scratch on every update: the intro, a steps header, one
        /// bullet per completed step, then the optional detail after a blank line.
        /// </summary>
        private string BuildDetailText(string currentStep, string detail)
        {
            var sb = new StringBuilder();
            if (!string.IsNullOrWhiteSpace(introText))
            {
                sb.AppendLine(introText);
                sb.AppendLine();
            }

            sb.AppendLine(Properties.Resources.CitationReportUpgradeStepsHeaderText);
            foreach (var step in completedSteps)
            {
                sb.Append("  • ");
                sb.AppendLine(step);
            }

            // ReportStep always adds its title to the list first, so this only adds a bullet for a
            // status that is not listed, such as the completion message.
            if (!string.IsNullOrWhiteSpace(currentStep) && !completedSteps.Contains(currentStep))
            {
                sb.Append("  • ");
                sb.AppendLine(currentStep);
            }

            if (!string.IsNullOrWhiteSpace(detail))
            {
                sb.AppendLine();
                sb.AppendLine(detail);
            }

            return sb.ToString().TrimEnd();
        }
    }
}
