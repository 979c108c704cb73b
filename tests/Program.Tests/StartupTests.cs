/*
 * Covers the start page's recent-file list and the crash logger's output. The start page view
 * model raises OpenRecentFileRequested when a file that exists on disk is selected, except while
 * IsLoadingRecentFiles is set. Its open command acts on whatever is selected at the time it runs.
 * The crash test points ProgramData at a temporary folder so that the log path from App.config
 * expands there. It then restores the variable and deletes both folders.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.IO;
using CitationEditor.ViewModels;
using SolreTro.Windows.Word.ViewModels;
using Xunit;

namespace Program.Tests;

/// <summary>The start: the start page's recent files and the crash handler's log (the licence prompt: LicensingTests).</summary>
public class StartupTests
{
    private static string NewTempFolder()
    {
        // A Guid in "N" form gives each test its own folder, so tests running side by side never
        // share files.
        var folder = Path.Combine(Path.GetTempPath(), "startup-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }

    [Fact]
    public void RecentFiles_OnlyAnExistingFileOpensFromTheStartPage()
    {
        var folder = NewTempFolder();
        var present = new OpenedFileViewModel { FileLocation = Path.Combine(folder, "present.cit") };
        File.WriteAllText(present.FileLocation, "x");
        var missing = new OpenedFileViewModel { FileLocation = Path.Combine(folder, "missing.cit") };
        var viewModel = new StartupWindowViewModel { RecentFiles = new ObservableCollection<OpenedFileViewModel> { missing, present } };
        var opened = new List<OpenedFileViewModel>();
        viewModel.OpenRecentFileRequested += (_, file) => opened.Add(file);

        viewModel.SelectedRecentFile = missing;
        // The selected file does not exist on disk, so the open command is disabled.
        Assert.False(viewModel.OpenSelectedRecentFileCommand.CanExecute(null));

        // While the list loads, a selection opens nothing.
        viewModel.IsLoadingRecentFiles = true;
        viewModel.SelectedRecentFile = present;
        viewModel.IsLoadingRecentFiles = false;
        Assert.Empty(opened);

        // Selecting the missing file and then the existing one raises the event once, and only for
        // the file on disk.
        viewModel.SelectedRecentFile = missing;
        viewModel.SelectedRecentFile = present;
        Assert.Equal(new[] { present }, opened);

        // A new list drops the selection without opening anything.
        viewModel.RecentFiles = new ObservableCollection<OpenedFileViewModel> { present };
        // Replacing the list clears the selection, so the Execute below has nothing to open and
        // the count stays at one.
        Assert.Null(viewModel.SelectedRecentFile);
        viewModel.OpenSelectedRecentFileCommand.Execute(null);
        Assert.Single(opened);
        Directory.Delete(folder, true);
    }

    [Fact]
    public void RecentFiles_OpenCommandOpensTheFileSelectedWhileTheListLoaded()
    {
        var folder = NewTempFolder();
        var present = new OpenedFileViewModel { FileLocation = Path.Combine(folder, "present.cit") };
        File.WriteAllText(present.FileLocation, "x");
        var viewModel = new StartupWindowViewModel { RecentFiles = new ObservableCollection<OpenedFileViewModel> { present } };
        var opened = new List<OpenedFileViewModel>();
        viewModel.OpenRecentFileRequested += (_, file) => opened.Add(file);

        // A selection made while the list loads raises nothing but is kept, and the command opens
        // it once loading ends.
        viewModel.IsLoadingRecentFiles = true;
        viewModel.SelectedRecentFile = present;
        viewModel.IsLoadingRecentFiles = false;
        viewModel.OpenSelectedRecentFileCommand.Execute(null);

        Assert.Equal(new[] { present }, opened);
        Directory.Delete(folder, true);
    }

    [Fact]
    public void CrashHandler_AppendsEachExceptionOfTheChainToTheConfiguredLog()
    {
        // The program's App.config names the log under %ProgramData%.
        string programData = Environment.GetEnvironmentVariable("ProgramData");
        string root = NewTempFolder();
        // Set before the log path is expanded below, because ExpandEnvironmentVariables reads the
        // variable's current value.
        Environment.SetEnvironmentVariable("ProgramData", root);
        string logFolder = Environment.ExpandEnvironmentVariables(ConfigurationManager.AppSettings["LogPath"]);
        try
        {
            SolreTro.ExceptionLogger.Log(new InvalidOperationException("outer", new IOException("inner")));
            SolreTro.ExceptionLogger.Log(new InvalidOperationException("again"));

            string text = File.ReadAllText(Path.Join(logFolder, ConfigurationManager.AppSettings["LogFileName"]));
            // The chain is written outer exception first, then inner. A second Log call adds to
            // the file, so "again" sits alongside the earlier entries.
            Assert.True(text.IndexOf("Exception Message: outer") < text.IndexOf("Exception Message: inner"));
            Assert.Contains("Exception Message: again", text);
        }
        finally
        {
            // Restored before the folders are deleted, so later tests in the same process see the
            // real value.
            Environment.SetEnvironmentVariable("ProgramData", programData);
            Directory.Delete(logFolder, true);
            Directory.Delete(root, true);
        }
    }
}
