/*
 * Exercises licensing at three levels: the feature template parser, the Licensing class, and
 * LicenseManagerUtility. The parser turns a JSON-style template into nested dot-path nodes. The
 * Licensing class is pointed at a fresh temporary license path, where server calls throw. The
 * manager is driven through fake interaction and licensing objects. The interaction fake records
 * every context and alert it receives, so tests can check the exact sequence of prompts and
 * messages, while the licensing fake returns fixed local and online results.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using SolreTro.Licensing;
using SolreTro.Licensing.Properties;
using SolreTro.Windows.Licensing.ViewModels;
using Xunit;

namespace Program.Tests
{
    public class LicensingTests
    {
        // The public key as the program's bootstrapper passes it.
        private const string ApiPublicKey = "<RSAKeyValue><Modulus>YOUR_RSA_PUBLIC_KEY_MODULUS</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        [Fact]
        public void ParseTemplate_BuildsNestedDotPaths()
        {
            // Traced: "Export" is a leaf; the array starting with "AI" makes a node whose children
            // are the next array's items, "Translate" and the Review array, which gives Review the
            // child "Summary"; the empty array adds nothing, so there are two top-level nodes.
            List<FeatureNode> nodes = new FeatureTemplateParser().ParseTemplate(
                "[\"Export\", [\"AI\", [\"Translate\", [\"Review\", [\"Summary\"]]]], []]");

            Assert.Equal(2, nodes.Count);
            Assert.True(nodes[0].IsLeafNode);
            Assert.Equal("AI", nodes[1].DotPath);
            Assert.Equal(new[] { "AI.Translate", "AI.Review" }, nodes[1].Children.ConvertAll(child => child.DotPath));
            Assert.Equal("AI.Review.Summary", nodes[1].Children[1].Children[0].DotPath);
        }

        [Theory]
        [InlineData("[[42, [\"A\"]]]")]
        [InlineData("[\"A\",")]
        public void ParseTemplate_RejectsBadTemplates(string template)
        {
            // A number where a name belongs, and input that ends mid-array, must both throw
            // InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => new FeatureTemplateParser().ParseTemplate(template));
        }

        [Fact]
        public void InverseFeature_ShowsBlockedByLicense()
        {
            FeatureNode node = new FeatureNode { Name = "Disable All AI", IsInverse = true, Status = FeatureStatus.DisabledByLicense };

            // The expected label starts with "AI", not the node's Name, followed by the features
            // suffix resource, " - " and the blocked-by-license status resource.
            Assert.Equal("AI" + Resources.FeaturesSuffix + " - " + Resources.FeatureStatusBlockedByLicense, node.DisplayNameWithStatus);
        }

        [Fact]
        public void Licensing_WithoutLicenseFile_IsNotValid()
        {
            Licensing licensing = CreateLicensing(out string licensePath);

            // Nothing exists at the fresh path, so online validation fails with the
            // no-license-file reason and the local information reports no license.
            IOnlineValidationResult result = licensing.ValidateOnline();

            Assert.False(result.IsValid);
            Assert.Equal(Resources.NoLicenseFileExists, result.InvalidReason);
            Assert.False(licensing.GetLocalLicenseInformation().HasLicense);
        }

        [Fact]
        public void Licensing_UnsignedLicenseFile_IsRefused()
        {
            Licensing licensing = CreateLicensing(out string licensePath);
            Directory.CreateDirectory(Path.GetDirectoryName(licensePath));
            // The file has the fields the license reader expects, but its signature is refused, so
            // local reading and online validation both throw instead of returning an invalid
            // result.
            File.WriteAllText(licensePath, "{\"Result\":0,\"LicenseKey\":\"e30=\",\"Signature\":\"AAAA\"}");

            Assert.Throws<InvalidOperationException>(() => licensing.GetLocalLicenseInformation());
            Assert.Throws<InvalidOperationException>(() => licensing.ValidateOnline());
        }

        [Fact]
        public void Licensing_ServerCallsAreRefused_AndNothingIsSaved()
        {
            Licensing licensing = CreateLicensing(out string licensePath);

            // Both Activate overloads and CreateTrialLicense must throw, and the file check
            // afterwards shows no license was written along the way.
            Assert.Throws<InvalidOperationException>(() => licensing.Activate("SERIAL-1"));
            Assert.Throws<InvalidOperationException>(() => licensing.Activate("SERIAL-1", "a@b.c", "First", "Last"));
            Assert.Throws<InvalidOperationException>(() => licensing.CreateTrialLicense());
            Assert.False(File.Exists(licensePath));
        }

        [Fact]
        public async Task LicenseManager_WithRefusingServer_EndsInvalid()
        {
            Licensing licensing = CreateLicensing(out string licensePath);
            // Any context other than an exception tries to activate, which throws; the exception
            // context is answered with a failure carrying that exception's message.
            FakeInteraction interaction = new FakeInteraction(context =>
            {
                if (context.IssueType == LicenseIssueType.Exception)
                {
                    return new LicenseInteractionResult { Success = false, FailureMessage = context.Exception.Message };
                }

                // What the registration prompt does: activate the serial the user typed.
                licensing.Activate("SERIAL-1");
                return new LicenseInteractionResult { Success = true };
            });
            LicenseManagerUtility manager = CreateManager(licensing, interaction);

            await manager.ValidateAsync(CancellationToken.None);

            Assert.Equal(LicenseValidationState.Invalid, manager.CurrentState);
            // The manager first reports the missing local license; the activation throws inside
            // that prompt, and the manager then asks about the exception, giving exactly these two
            // contexts in this order. The single alert comes from the exception message relayed as
            // FailureMessage.
            Assert.Equal(new[] { LicenseIssueType.MissingLocalLicense, LicenseIssueType.Exception }, interaction.Contexts.ConvertAll(context => context.IssueType));
            Assert.Contains("Not licensed", Assert.Single(interaction.Alerts));
        }

        [Theory]
        [InlineData(true, false, true, LicenseValidationState.Valid)]
        [InlineData(false, false, true, LicenseValidationState.Offline)]
        [InlineData(false, true, true, LicenseValidationState.Invalid)]
        [InlineData(false, false, false, LicenseValidationState.Invalid)]
        public async Task LicenseManager_StateFollowsOnlineAndLocalResults(bool onlineValid, bool isOnline, bool localValid, LicenseValidationState expected)
        {
            // Rows traced: a valid online check gives Valid; an invalid check made offline with a
            // valid local license gives Offline; an invalid check made online gives Invalid even
            // with a valid local license; an invalid check offline with an invalid local license
            // gives Invalid.
            FakeLicensing licensing = new FakeLicensing
            {
                Local = new LocalLicenseInformation { HasLicense = true, IsValid = localValid },
                Online = new OnlineValidationResult { IsValid = onlineValid, IsOnline = isOnline, InvalidReason = "refused" }
            };
            // Every prompt fails without retrying, so the state rests on the fixed results alone.
            FakeInteraction interaction = new FakeInteraction(context => new LicenseInteractionResult { Success = false });
            LicenseManagerUtility manager = CreateManager(licensing, interaction);

            await manager.ValidateAsync(CancellationToken.None);

            Assert.Equal(expected, manager.CurrentState);
            // A refused online check with no message of the provider's own alerts the online reason.
            Assert.Equal(expected == LicenseValidationState.Invalid ? new[] { "refused" } : new string[0], interaction.Alerts.ToArray());
        }

        [Fact]
        public async Task LicenseManager_MissingLicense_RetriesThenGivesUp()
        {
            // No local license plus a prompt that always succeeds and asks to retry leads to three
            // prompts in all; the manager then gives up and alerts the "unable" text passed in
            // through the strings below.
            FakeLicensing licensing = new FakeLicensing { Local = new LocalLicenseInformation { HasLicense = false } };
            FakeInteraction interaction = new FakeInteraction(context => new LicenseInteractionResult { Success = true, ShouldRetry = true });
            LicenseManagerUtility manager = CreateManager(licensing, interaction);

            await manager.ValidateAsync(CancellationToken.None);

            Assert.Equal(LicenseValidationState.Invalid, manager.CurrentState);
            Assert.Equal(3, interaction.Contexts.Count);
            Assert.All(interaction.Contexts, context => Assert.Equal(LicenseIssueType.MissingLocalLicense, context.IssueType));
            Assert.Equal(new[] { "unable" }, interaction.Alerts.ToArray());
        }

        [Fact]
        public async Task Licence_TrialRequestIsRefused_AndTheProgramStaysReadOnly()
        {
            var licensing = CreateLicensing(out string licensePath);
            var refusals = new List<string>();
            // What the registration dialog does for a trial: an existing licence of the customer, else a new trial key,
            // activated with the name and e-mail typed; the refusal is shown and the dialog given up.
            var trialPrompt = new FakeInteraction(context =>
            {
                try
                {
                    // Both server calls are refused, so the first call that throws ends the
                    // attempt in the catch, which records the refusal and returns a failure.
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
            var manager = CreateManager(licensing, trialPrompt);

            await manager.ValidateAsync(CancellationToken.None);

            // One refusal and one alert show that the manager did not prompt again after the
            // failure result.
            Assert.Single(refusals);
            Assert.Equal(new[] { "Not licensed" }, trialPrompt.Alerts);
            // MainWindowViewModel opens reports read-only in this state.
            Assert.Equal(LicenseValidationState.Invalid, manager.CurrentState);
            // The refused trial must leave no license file behind.
            Assert.False(File.Exists(licensePath));
        }

        private static Licensing CreateLicensing(out string licensePath)
        {
            // Each call gets a new GUID folder under the temp path, so tests never share a license
            // file; the folder itself is not created here.
            licensePath = Path.Combine(Path.GetTempPath(), "LicensingTests-" + Guid.NewGuid().ToString("N"), "license.skm");
            return new Licensing(ApiPublicKey, licensePath, "YOUR_ACCESS_TOKEN_1", "YOUR_ACCESS_TOKEN_2", 0);
        }

        private static LicenseManagerUtility CreateManager(ILicensing licensing, FakeInteraction interaction)
        {
            // Short fixed status texts let tests match alerts such as "unable" exactly.
            return new LicenseManagerUtility(licensing, interaction, new NullDiagnostics(), new LicenseManagerStrings
            {
                ValidatingStatus = "validating",
                ValidStatus = "valid",
                OfflineStatus = "offline",
                InvalidStatus = "invalid",
                UnableToValidate = "unable"
            });
        }

        [Fact]
        public void LicenceDialog_ChoosingSerialNumber_RaisesBothPanelsVisibility()
        {
            var viewModel = new TrialRegistrationOrSerialNumberViewModel();
            var raised = new List<string>();
            viewModel.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

            // Choosing serial entry turns trial registration off and raises both property names,
            // so both panels' visibility updates.
            viewModel.IsEnteringSerialNumber = true;

            Assert.False(viewModel.IsRegisteringTrial);
            Assert.Contains(nameof(viewModel.IsRegisteringTrial), raised);
            Assert.Contains(nameof(viewModel.IsEnteringSerialNumber), raised);
        }

        /// <summary>
        /// Answers synchronously with completed tasks and records contexts and alerts in call
        /// order.
        /// </summary>
        private sealed class FakeInteraction : ILicenseInteractionProvider
        {
            private readonly Func<LicenseInteractionContext, LicenseInteractionResult> handle;

            public FakeInteraction(Func<LicenseInteractionContext, LicenseInteractionResult> handle)
            {
                this.handle = handle;
            }

            public List<LicenseInteractionContext> Contexts { get; } = new List<LicenseInteractionContext>();
            public List<string> Alerts { get; } = new List<string>();

            public Task<LicenseInteractionResult> HandleAsync(LicenseInteractionContext context, CancellationToken cancellationToken)
            {
                // The context is recorded before the handler runs, so it is listed even when the
                // handler throws.
                Contexts.Add(context);
                return Task.FromResult(handle(context));
            }

            public Task ShowAlertAsync(string message, CancellationToken cancellationToken)
            {
                Alerts.Add(message);
                return Task.CompletedTask;
            }
        }

        /// <summary>
        /// Returns the configured local and online results for every call; activation and trial
        /// creation throw NotSupportedException, and the customer lookup and feature template
        /// return null.
        /// </summary>
        private sealed class FakeLicensing : ILicensing
        {
            public ILocalLicenseInformation Local { get; set; }
            public IOnlineValidationResult Online { get; set; }

            public ILocalLicenseInformation GetLocalLicenseInformation() => Local;
            public IOnlineValidationResult ValidateOnline() => Online;
            /// <summary>
            /// The days argument is ignored; the same fixed result comes back.
            /// </summary>
            public IOnlineValidationResult ValidateOnline(int daysSinceLastCheck) => Online;
            public string CreateTrialLicense() => throw new NotSupportedException();
            public ILocalLicenseInformation Activate(string serialNumber, string emailAddress, string firstName, string lastName) => throw new NotSupportedException();
            public ILocalLicenseInformation Activate(string serialNumber) => throw new NotSupportedException();
            public string GetProductFeatureTemplate() => null;
            public string FindExistingLicenseForCustomer(string emailAddress) => null;
        }

        /// <summary>
        /// Discards all log output.
        /// </summary>
        private sealed class NullDiagnostics : ILicenseDiagnosticsSink
        {
            public void LogInfo(string message) { }
            public void LogWarning(string message) { }
            public void LogError(string message, Exception exception = null) { }
            public void LogVerbose(string message) { }
        }
    }
}
