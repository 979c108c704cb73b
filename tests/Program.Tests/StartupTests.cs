using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using CitationEditor.ViewModels;
using SolreTro.Licensing;
using SolreTro.Windows.Word.ViewModels;
using Xunit;

namespace Program.Tests;

/// <summary>The start: the start page's recent files, the crash handler's log and the licence prompt.</summary>
public class StartupTests
{
    private static string NewTempFolder()
    {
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
        Assert.False(viewModel.OpenSelectedRecentFileCommand.CanExecute(null));

        // While the list loads, a selection opens nothing.
        viewModel.IsLoadingRecentFiles = true;
        viewModel.SelectedRecentFile = present;
        viewModel.IsLoadingRecentFiles = false;
        Assert.Empty(opened);

        viewModel.SelectedRecentFile = missing;
        viewModel.SelectedRecentFile = present;
        Assert.Equal(new[] { present }, opened);

        // A new list drops the selection without opening anything.
        viewModel.RecentFiles = new ObservableCollection<OpenedFileViewModel> { present };
        Assert.Null(viewModel.SelectedRecentFile);
        viewModel.OpenSelectedRecentFileCommand.Execute(null);
        Assert.Single(opened);
        Directory.Delete(folder, true);
    }

    [Fact]
    public void CrashHandler_AppendsEachExceptionOfTheChainToTheConfiguredLog()
    {
        // The program's App.config names the log under %ProgramData%.
        string programData = Environment.GetEnvironmentVariable("ProgramData");
        string root = NewTempFolder();
        Environment.SetEnvironmentVariable("ProgramData", root);
        string logFolder = Environment.ExpandEnvironmentVariables(ConfigurationManager.AppSettings["LogPath"]);
        try
        {
            SolreTro.ExceptionLogger.Log(new InvalidOperationException("outer", new IOException("inner")));
            SolreTro.ExceptionLogger.Log(new InvalidOperationException("again"));

            string text = File.ReadAllText(Path.Join(logFolder, ConfigurationManager.AppSettings["LogFileName"]));
            Assert.True(text.IndexOf("Exception Message: outer") < text.IndexOf("Exception Message: inner"));
            Assert.Contains("Exception Message: again", text);
        }
        finally
        {
            Environment.SetEnvironmentVariable("ProgramData", programData);
            Directory.Delete(logFolder, true);
            Directory.Delete(root, true);
        }
    }

    [Fact]
    public async Task Licence_TrialRequestIsRefused_AndTheProgramStaysReadOnly()
    {
        string licensePath = Path.Combine(Path.GetTempPath(), "startup-tests-" + Guid.NewGuid().ToString("N"), "license.skm");
        var licensing = new Licensing("<RSAKeyValue><Modulus>YOUR_RSA_PUBLIC_KEY_MODULUS</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>", licensePath, "YOUR_ACCESS_TOKEN_1", "YOUR_ACCESS_TOKEN_2", 0);
        var refusals = new List<string>();
        // What the registration dialog does for a trial: an existing licence of the customer, else a new trial key,
        // activated with the name and e-mail typed; the refusal is shown and the dialog given up.
        var trialPrompt = new RegistrationPrompt(context =>
        {
            try
            {
                string serial = licensing.FindExistingLicenseForCustomer("a@b.c") ?? licensing.CreateTrialLicense();
                licensing.Activate(serial, "a@b.c", "First", "Last");
                return new LicenseInteractionResult { Success = true, ShouldRetry = true };
            }
            catch (InvalidOperationException refusal)
            {
                refusals.Add(refusal.Message);
                return new LicenseInteractionResult { Success = false, FailureMessage = "Not licensed" };
            }
        });
        var manager = new LicenseManagerUtility(licensing, trialPrompt, new NullDiagnostics(), new LicenseManagerStrings
        {
            ValidatingStatus = "validating",
            ValidStatus = "valid",
            OfflineStatus = "offline",
            InvalidStatus = "invalid",
            UnableToValidate = "unable"
        });

        await manager.ValidateAsync(CancellationToken.None);

        Assert.Single(refusals);
        Assert.Equal(new[] { "Not licensed" }, trialPrompt.Alerts);
        // MainWindowViewModel opens reports read-only in this state.
        Assert.Equal(LicenseValidationState.Invalid, manager.CurrentState);
        Assert.False(File.Exists(licensePath));
    }

    private sealed class RegistrationPrompt(Func<LicenseInteractionContext, LicenseInteractionResult> handle) : ILicenseInteractionProvider
    {
        public List<string> Alerts { get; } = new List<string>();

        public Task<LicenseInteractionResult> HandleAsync(LicenseInteractionContext context, CancellationToken cancellationToken) => Task.FromResult(handle(context));

        public Task ShowAlertAsync(string message, CancellationToken cancellationToken)
        {
            Alerts.Add(message);
            return Task.CompletedTask;
        }
    }

    private sealed class NullDiagnostics : ILicenseDiagnosticsSink
    {
        public void LogInfo(string message) { }
        public void LogWarning(string message) { }
        public void LogError(string message, Exception exception = null) { }
        public void LogVerbose(string message) { }
    }
}
