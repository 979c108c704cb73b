/*
 * Drives the investigation project view models as the screens bind and check them. It covers a new
 * project's document manager and empty lists, the pick lists GenerateMetadata registers, and
 * evidence summaries that follow their document's item key. It also covers change notifications on
 * descriptions, a production request's due-date text and the length limit on objection-type
 * descriptions. The helpers build a bank-transaction evidence of type "Bank Statement" tied to a
 * document, and a document whose first page carries a given item key.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.Documents.ViewModel;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// 073 ConfigurationPackage.Investigation.ViewModel: the investigation project that a report
    /// belongs to, its pick lists, and the evidence view models as the screens bind and check them.
    /// </summary>
    public class InvestigationViewModelTests
    {
        /// <summary>
        /// Only changes raised after subscribing are recorded.
        /// </summary>
        private static List<string> Raised(INotifyPropertyChanged source)
        {
            var names = new List<string>();
            source.PropertyChanged += (_, e) => names.Add(e.PropertyName);
            return names;
        }

        private static BankTransactionViewModel EvidenceOf(DocumentViewModel document)
        {
            // The evidence type is built locally with the description "Bank Statement", which
            // becomes the second half of the evidence summary.
            var evidence = BankTransactionViewModel.CreateWithDefaults();
            var evidenceType = EvidenceTypeViewModel.CreateWithDefaults();
            evidenceType.Description = "Bank Statement";
            evidence.EvidenceType = evidenceType;
            evidence.DocumentBase = document;
            return evidence;
        }

        private static DocumentViewModel DocumentKeyed(string itemKey)
        {
            var document = DocumentViewModel.CreateWithDefaults();
            // FirstPageItemKeyValue is the key that the evidence summary shows first.
            document.FirstPageItemKeyValue = itemKey;
            return document;
        }

        // ---- Jobs ----

        [Fact]
        public void NewInvestigation_HasItemKeySettingsForItsDocumentsAndEmptyLists()
        {
            var project = InvestigationProjectViewModel.CreateWithDefaults();

            // Only the exact types of the manager and its settings are checked, along with both
            // lists starting empty.
            Assert.IsType<ItemKeyContainerViewModel<DocumentViewModel>>(project.DocumentManager);
            Assert.IsType<ItemKeySettingsViewModel>(project.DocumentManager.ItemKeySettings);
            Assert.Empty(project.Entities);
            Assert.Empty(project.Reports);
        }

        [Fact]
        public void GenerateMetadata_RegistersEachInvestigationListOnceWithLocalizedEntries()
        {
            var project = InvestigationProjectViewModel.CreateWithDefaults();

            project.GenerateMetadata();

            var names = project.Metadata.Lists.Select(list => list.Name).ToList();
            // The count equals the distinct count only when no list name is registered twice.
            Assert.Equal(names.Count, names.Distinct().Count());
            var lists = project.Metadata.Lists.ToDictionary(list => list.Name);
            // Single throws if the ProgrammaticId is missing or repeated, so each lookup also
            // checks that entry's uniqueness within its list.
            Assert.Equal("Bank Statement", lists["EvidenceType"].Items.Single(item => item.ProgrammaticId == "BankStatement").Description);
            Assert.NotNull(lists["CourtActivityAttachmentType"].Items.Single(item => item.ProgrammaticId == "Affidavit").Description);
            Assert.Contains(lists["ChargedViolationStatusType"].Items, item => item.ProgrammaticId != null);
            Assert.Contains(lists["TrialObjectionType"].Items, item => item.ProgrammaticId == "Leading" && item.Description == "Leading");
        }

        // ---- Item keys and change notifications ----

        [Fact]
        public void Evidence_SummaryShowsTheItemKeyOfItsDocumentAndItsType()
        {
            var document = DocumentKeyed("INV-0007");
            var evidence = EvidenceOf(document);
            // The summary reads "<item key> - <evidence type>".
            Assert.Equal("INV-0007 - Bank Statement", evidence.DisplayDescription);

            // Only the document's key changes here, and the evidence summary must follow it, so
            // the evidence reads the key from the document on each request rather than holding its
            // own copy.
            document.FirstPageItemKeyValue = "INV-0008";

            Assert.Equal("INV-0008 - Bank Statement", evidence.DisplayDescription);
        }

        [Fact]
        public void Evidence_WithoutDocumentOrTypeShowsTheResourceTextForBothParts()
        {
            var evidence = BankTransactionViewModel.CreateWithDefaults();

            // With neither a document nor a type, both halves come from resource strings joined by
            // " - ".
            Assert.Equal(Strings.resourceAAC310D0946F312B7E873F640EDB0F872603424229A2F95D133D51E2EC38D9C7 + " - " + Strings.resource4848C49DEEF95397CBA73DCB21E01C7E53D94512AFAF4CCA0C55FEF163691787, evidence.DisplayDescription);
        }

        [Fact]
        public void Descriptions_RaiseTheirDisplayTextsWhenEdited()
        {
            var decision = CourtDecisionViewModel.CreateWithDefaults();
            var area = SearchWarrantAreaViewModel.CreateWithDefaults();
            var decisionRaised = Raised(decision);
            var areaRaised = Raised(area);

            // The asserts below require only that the named entries appear, in any order and any
            // number of times.
            decision.Description = "Granted";
            area.Description = "Kitchen";
            area.Code = "K";

            Assert.Contains(nameof(CourtDecisionViewModel.Description), decisionRaised);
            Assert.Contains(nameof(CourtDecisionViewModel.DisplayDescription), decisionRaised);
            Assert.Contains(nameof(SearchWarrantAreaViewModel.DisplayDescription), areaRaised);
            Assert.Contains(nameof(SearchWarrantAreaViewModel.DetailDescription), areaRaised);
        }

        [Fact]
        public void DocumentProductionRequest_WithDueDateAndNothingReceivedShowsTheDueDate()
        {
            var request = DocumentProductionRequestViewModel.CreateWithDefaults();

            // The qualifier is set before the date text; the expected display is a resource prefix
            // followed by the due date's own string form.
            request.DueDate.DateQualifier = SolreTro.DataTypes.FuzzyDateTimeOffsetQualifier.On;
            ((SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset)request.DueDate).DateString = "12/25/2026";

            Assert.Equal(Strings.resourceC66908C1431F4AC5AA603E3937B8D29CD395A1E7226DA4B6CE87CFDDFE9070CA + request.DueDate, request.RequestDisplayDate);
        }

        // ---- Validation ----

        [Theory]
        [InlineData(151, true)]
        [InlineData(150, false)]
        public void TrialObjectionType_DescriptionIsLimitedTo150Characters(int length, bool hasErrors)
        {
            // The 151-character row errors and the 150-character row does not, so 150 is the
            // longest description allowed.
            var objectionType = TrialObjectionTypeViewModel.CreateWithDefaults();

            objectionType.Description = new string('x', length);

            Assert.Equal(hasErrors, objectionType.HasErrors);
            // HasErrors and the errors for Description must agree in both rows.
            Assert.Equal(hasErrors, objectionType.GetErrors(nameof(TrialObjectionTypeViewModel.Description)).Cast<string>().Any());
        }
    }
}
