/*
 * Checks whether a linked PDF output file is held open by another process and, if so, asks the
 * user to close it. The check opens the file for exclusive write and treats sharing or lock
 * violations as locked. The prompt blocks until the alert is closed, and then the file is checked
 * once more.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Threading;

using SolreTro.Windows.Dialogs;

using Telerik.Windows.Controls;

using CitationEditorResources = CitationEditor.Properties.Resources;

namespace CitationEditor.Utilities
{
    public static class LinkedPdfOutputFileValidation
    {
        private const int ErrorSharingViolation = 32;
        private const int ErrorLockViolation = 33;

        /// <summary>
        /// Returns true for a blank path, an unlocked file, or a file released after the first
        /// alert; returns false only when the file is still locked after the second alert.
        /// </summary>
        public static bool TryConfirmOutputFileAvailable(string outputFilePath)
        {
            if (string.IsNullOrWhiteSpace(outputFilePath))
            {
                return true;
            }

            if (!IsFileLockedByAnotherProcess(outputFilePath))
            {
                return true;
            }

            ShowBlockingAlert(CitationEditorResources.LinkedPdfOutputFileCloseBeforeProceedMessage + Environment.NewLine + Environment.NewLine + outputFilePath);

            if (!IsFileLockedByAnotherProcess(outputFilePath))
            {
                return true;
            }

            ShowBlockingAlert(CitationEditorResources.LinkedPdfOutputFileStillInUseMessage + Environment.NewLine + Environment.NewLine + outputFilePath);
            return false;
        }

        public static bool IsFileLockedByAnotherProcess(string filePath)
        {
            // A missing file counts as not locked.
            if (string.IsNullOrWhiteSpace(filePath) || !File.Exists(filePath))
            {
                return false;
            }

            try
            {
                using (new FileStream(filePath, FileMode.Open, FileAccess.Write, FileShare.None))
                {
                }

                return false;
            }
            catch (IOException exception) when (IsSharingOrLockViolation(exception))
            {
                return true;
            }
            catch (UnauthorizedAccessException)
            {
                // Access denial is reported as not locked, so permission problems do not block the
                // caller here.
                return false;
            }
        }

        private static bool IsSharingOrLockViolation(IOException exception)
        {
            // The low 16 bits of HResult hold the Win32 error code, for example 32 for a sharing
            // violation; inner IOExceptions are checked recursively.
            int errorCode = exception.HResult & 0xFFFF;
            if (errorCode == ErrorSharingViolation || errorCode == ErrorLockViolation)
            {
                return true;
            }

            return exception.InnerException is IOException inner && IsSharingOrLockViolation(inner);
        }

        private static void ShowBlockingAlert(string message)
        {
            Action showAlert = () =>
            {
                // A nested dispatcher frame keeps messages pumping while this call waits until the
                // alert's closed handler ends the frame.
                DispatcherFrame frame = new DispatcherFrame();
                WrappedRadWindow.Alert(message, new EventHandler<WindowClosedEventArgs>((sender, args) => frame.Continue = false));
                Dispatcher.PushFrame(frame);
            };

            Dispatcher dispatcher = Application.Current?.Dispatcher;
            if (dispatcher == null || dispatcher.CheckAccess())
            {
                showAlert();
                return;
            }

            dispatcher.Invoke(showAlert);
        }
    }
}
