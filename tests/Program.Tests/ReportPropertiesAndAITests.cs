using System;
using System.IO;
using System.Net.Http;
using System.Resources;
using System.Threading.Tasks;
using CitationEditor.Helpers;
using SolreTro.AI.Framework;
using SolreTro.AI.Framework.Resources;
using SolreTro.DataTypes.ViewModel;
using Xunit;

namespace Program.Tests;

// The report properties window (LinkedReportOptionsViewModel, CitationReportFileData), the save worker that
// judges an export's message, the DOCX writing of text (the Telerik stand-in's run fonts and colours), the AI
// dialog's view model and the settings' FilteredApiKeys load WPF types (WindowsBase, PresentationCore,
// PresentationFramework), so they are not reached here; the plain steps of the AI and API-key jobs are.
public class ReportPropertiesAndAITests
{
    // The program's own resource values, read from CitationEditor's manifest (reading them through its Resources class loads WPF).
    private static string CitationEditorResource(string name)
    {
        using var reader = new ResourceReader(typeof(ApiKeyFilterHelper).Assembly.GetManifestResourceStream("CitationEditor.Properties.Resources.resources"));
        reader.GetResourceData(name, out _, out var data);
        return new BinaryReader(new MemoryStream(data)).ReadString();
    }

    [Fact]
    public async Task AIRequest_CarriesTheOperationsPromptToTheUsersModel_AndItsFailureSurfaces()
    {
        // The dialog's prompts are the instructions of 033 for the same operation, not their key names.
        Assert.Equal(AITextProcessorResources.RewritePrompt, CitationEditorResource("RewritePromptText"));
        Assert.Equal(AITextProcessorResources.SummarizePrompt, CitationEditorResource("SummarizePromptText"));
        Assert.Equal(AITextProcessorResources.ElaboratePrompt, CitationEditorResource("ExpandPromptText"));
        Assert.Equal(AITextProcessorResources.TranslatePrompt(AITextProcessorResources.DefaultLanguage), CitationEditorResource("TranslatePromptText"));

        var auditTrail = new AIAuditTrail();
        var factory = AIFrameworkTests.CreateFactory(auditTrail);

        // As AITextProcessingDialogViewModel.ProcessTextAsync: the user's key and model, then "{Prompt} {OriginalText}".
        Assert.Throws<ArgumentException>(() => factory.CreateService("Gemini", string.Empty, "gemini-1.5-pro"));
        var service = factory.CreateService("Gemini", "user-key", "gemini-1.5-pro");
        var request = $"{CitationEditorResource("RewritePromptText")} The witness saw the invoice.";

        await Assert.ThrowsAsync<HttpRequestException>(() => service.SendMessageAsync(request));

        var record = Assert.Single(auditTrail.AuditLogRecords);
        Assert.Equal((request, "gemini-1.5-pro"), (record.AIRequest, record.Model));
        Assert.StartsWith("Error: ", record.AIResponse);
    }

    [Fact]
    public void ApiKeyNames_LeaveOutTheAIKeysWhenTheLicenceHidesThem_ButARowKeepsItsOwnKey()
    {
        var names = new[] { SolreTro.Windows.EtherScan.Api.EtherScanApiKeyName, OpenAIApiKeyNameViewModel.OpenAIApiKeyName, GeminiApiKeyNameViewModel.GeminiApiKeyName };
        var openAIKey = new ApiKeyViewModel { ProgrammaticId = "OpenAI", Key = "user-key" };
        var entered = new[] { openAIKey.ProgrammaticId };

        // FilteredApiKeys leaves out the keys of this category when the licence hides AI.
        Assert.Equal("AI", openAIKey.Category);
        Assert.Equal("Other", new ApiKeyViewModel { ProgrammaticId = names[0].ProgrammaticId }.Category);

        Assert.Equal(new[] { names[0] }, ApiKeyFilterHelper.GetFilteredApiKeyNames(names, entered, isAIRequestVisible: false));
        Assert.Equal(new[] { names[0], names[2] }, ApiKeyFilterHelper.GetFilteredApiKeyNames(names, entered, isAIRequestVisible: true));
        Assert.Equal(new[] { names[1], names[0] }, ApiKeyFilterHelper.GetFilteredApiKeyNamesForRow(names, entered, "OpenAI", isAIRequestVisible: false));
    }

    [Fact]
    public void ApiKeyFailure_ShowsTheFriendlyTextAndTheProviderResponseOnce()
    {
        // As ApiKeyValidationMessageHelper.CombineFriendlyAndApiMessage: the provider's text goes into its own format first.
        var apiResponse = string.Format(CitationEditorResource("AIServiceProviderApiResponseFormat"), "Quota exceeded");
        var message = string.Format(CitationEditorResource("AIServiceFriendlyAndApiMessageFormat"), "The API key is not valid.", apiResponse);

        Assert.StartsWith("The API key is not valid.", message);
        Assert.Single(System.Text.RegularExpressions.Regex.Matches(message, "Provider response:"));
        Assert.EndsWith("Quota exceeded", message);
    }
}
