/*
 * Turns a package inspection snapshot into an InspectionReport, writes it to a time-stamped file
 * in an inspection folder and adds it to the inspector history. SaveToDocuments rejects empty
 * snapshots, resolves the folder (Documents first, then a local application data root), saves the
 * file and returns its path. SaveToDocumentsWithConfirmation wraps it and turns every outcome into
 * a dialog. No state is kept between calls, so the folder is resolved again on each save.
 */
using SolreTro.Windows.Reporting.CitationReport;
using System;
using System.IO;
using Telerik.Windows.Controls;

namespace CitationEditor.Helpers;

/// <summary>
/// Persists Citation Report package inspection snapshots as Inspection Reports under the user's Documents folder,
/// falling back to the local application data folder.
/// </summary>
internal static class ReportPackageInspectionPersistence
{
    /// <summary>
    /// Saves the snapshot to the inspection folder and records it in the inspector history.
    /// </summary>
    public static string SaveToDocuments(ReportPackageInspectionSnapshot snapshot, bool verbose)
    {
        // A null snapshot and one without data both fail here, before any folder is created or any
        // history entry is written.
        if (snapshot is null || !snapshot.HasData)
        {
            throw new InvalidOperationException("Cannot save an empty package inspection snapshot.");
        }

        // A resolution failure becomes an IOException whose message names both attempted paths.
        if (!TryResolveInspectionDirectory(out string inspectionDir, out string resolutionError))
        {
            throw new IOException(resolutionError);
        }

        string stamp = DateTime.Now.ToString("yyyyMMddhhmm");
        // The stamp is the only format argument given to the file name template.
        string fileName = string.Format(Properties.Resources.CitationReportInspectionFileNameTemplate, stamp);
        string fullPath = Path.Combine(inspectionDir, fileName);

        InspectionReport report = ToInspectionReport(snapshot, verbose);
        // The file is saved before the history entry, so if saving throws, the history is left
        // unchanged.
        report.Save(fullPath);
        new CitationReportInspectorHistoryStore().Store(report);
        return fullPath;
    }

    /// <summary>
    /// Saves and shows a modal confirmation; on failure shows an error dialog.
    /// </summary>
    public static void SaveToDocumentsWithConfirmation(ReportPackageInspectionSnapshot snapshot, bool verbose)
    {
        try
        {
            string path = SaveToDocuments(snapshot, verbose);
            RadWindow.Alert(new DialogParameters
            {
                Header = Properties.Resources.CitationReportInspectionSavedCaption,
                Content = string.Format(Properties.Resources.CitationReportInspectionSavedMessageTemplate, path)
            });
        }
        catch (Exception ex)
        {
            // Any exception ends up here, including the InvalidOperationException for an empty
            // snapshot, and only its Message is shown.
            RadWindow.Alert(new DialogParameters
            {
                Header = Properties.Resources.CitationReportInspectionSaveFailedCaption,
                Content = string.Format(Properties.Resources.CitationReportInspectionSaveFailedMessageTemplate, ex.Message)
            });
        }
    }

    /// <summary>
    /// On success, directoryPath holds the first folder that could be ensured and errorMessage is
    /// empty. On failure, directoryPath is empty.
    /// </summary>
    internal static bool TryResolveInspectionDirectory(out string directoryPath, out string errorMessage)
    {
        string folderName = Properties.Resources.CitationReportInspectionFolderName;
        string documents = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        string localApp = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
        // Fallback root is LocalApplicationData\solretro\CitationEditor, used only when the
        // Documents folder cannot hold the inspection folder.
        string localFallbackRoot = Path.Combine(localApp, "solretro", nameof(CitationEditor));

        string primaryPath = Path.Combine(documents, folderName);
        // The Documents location wins whenever it works, and the fallback is tried only after it
        // fails.
        if (TryEnsureDirectoryExists(primaryPath))
        {
            directoryPath = primaryPath;
            errorMessage = string.Empty;
            return true;
        }

        string fallbackPath = Path.Combine(localFallbackRoot, folderName);
        if (TryEnsureDirectoryExists(fallbackPath))
        {
            directoryPath = fallbackPath;
            errorMessage = string.Empty;
            return true;
        }

        directoryPath = string.Empty;
        errorMessage = string.Format(
            Properties.Resources.CitationReportInspectionDirectoryUnavailableMessageTemplate,
            primaryPath,
            fallbackPath);
        return false;
    }

    /// <summary>
    /// Only the last path segment is created. For D:\Docs\Inspections, a missing D:\Docs returns
    /// false rather than letting CreateDirectory build the whole chain.
    /// </summary>
    internal static bool TryEnsureDirectoryExists(string? directoryPath)
    {
        if (string.IsNullOrWhiteSpace(directoryPath))
        {
            return false;
        }

        try
        {
            string? parent = Path.GetDirectoryName(directoryPath);
            if (!string.IsNullOrWhiteSpace(parent) && !Directory.Exists(parent))
            {
                return false;
            }

            Directory.CreateDirectory(directoryPath);
            // Existence is checked again after creation, so the result reflects what is actually
            // on disk.
            return Directory.Exists(directoryPath);
        }
        catch (IOException)
        {
            return false;
        }
        catch (UnauthorizedAccessException)
        {
            return false;
        }
        catch (NotSupportedException)
        {
            return false;
        }
    }

    private static InspectionReport ToInspectionReport(ReportPackageInspectionSnapshot snapshot, bool verbose)
    {
        // The verbose flag is stored on the report and also chooses which detail text is copied.
        return new InspectionReport
        {
            Verbose = verbose,
            IssuesFound = snapshot.IssuesFound,
            Detail = verbose ? snapshot.InspectionReportDetailVerbose : snapshot.InspectionReportDetail
        };
    }
}
