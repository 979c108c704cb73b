/*
 * Drives the financial view models as the screens bind them. It checks the project's seeded pick
 * lists, an EFT summary that tracks its bank account's number, the release of that link once the
 * account is replaced, and date-order validation on a bank statement. One helper records raised
 * property names from the moment it subscribes, and the other builds an exact fuzzy date for the
 * validation rows.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using SolreTro.DataTypes;
using SolreTro.Financials.ViewModel;
using Xunit;
using FuzzyDate = SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset;

namespace Program.Tests
{
    /// <summary>
    /// 093 Financials.ViewModel: bank accounts, statements and transfers as the screens bind and
    /// check them.
    /// </summary>
    public class FinancialsViewModelTests
    {
        /// <summary>
        /// The handler is attached before returning, so only changes made after this call are
        /// recorded; the list keeps filling as events arrive and is read by the test later.
        /// </summary>
        private static List<string> Raised(INotifyPropertyChanged source)
        {
            var names = new List<string>();
            source.PropertyChanged += (_, e) => names.Add(e.PropertyName);
            return names;
        }

        /// <summary>
        /// Starts from CreateWithDefaults and sets year, month and day as text with the On
        /// qualifier, making an exact date; On(2021, 6, 1) sets "2021", "6" and "1".
        /// </summary>
        private static FuzzyDate On(int year, int month, int day)
        {
            var date = FuzzyDate.CreateWithDefaults();
            date.Year = year.ToString();
            date.Month = month.ToString();
            date.Day = day.ToString();
            date.DateQualifier = FuzzyDateTimeOffsetQualifier.On;
            return date;
        }

        // ---- Jobs ----

        [Fact]
        public void FinancialProject_GenerateMetadataSeedsTheBankPickLists()
        {
            var project = FinancialProjectViewModel.CreateWithDefaults();

            project.GenerateMetadata();

            var lists = project.Metadata.Lists.ToDictionary(list => list.Name);
            // Order matters here: the ProgrammaticIds must appear in exactly this sequence, not
            // merely all be present.
            Assert.Equal(new[] { "Checking", "Savings", "Loan", "CreditCard", "Cash", "LineofCredit" }, lists["BankAccountType"].Items.Select(item => item.ProgrammaticId));
            Assert.IsType<BankAccountTypeViewModel>(lists["BankAccountType"].Items.First());
            Assert.Equal("ATMWithdrawalTransaction", lists["BankTransactionType"].Items.First().ProgrammaticId);
            Assert.Contains(lists["ActionItemPriority"].Items, item => item.ProgrammaticId == "Low");
        }

        [Fact]
        public void Eft_SummaryFollowsTheNumberOfItsAccount()
        {
            var eft = EftViewModel.CreateWithDefaults();
            var account = BankAccountViewModel.CreateWithDefaults();
            eft.BankAccount = account;
            // Recording starts after the account is attached, so the list holds only what the
            // number change causes.
            var raised = Raised(eft);

            account.Number = "0042";

            // The summary must end with " - " and the account number; the text before it is not
            // checked.
            Assert.EndsWith(" - 0042", eft.SummaryDescription);
            Assert.Contains(nameof(EftViewModel.SummaryDescription), raised);
        }

        // ---- Change notifications ----

        [Fact]
        public void Eft_ReplacedAccountNoLongerRefreshesTheSummary()
        {
            var eft = EftViewModel.CreateWithDefaults();
            var first = BankAccountViewModel.CreateWithDefaults();
            eft.BankAccount = first;
            // Replacing the account must unhook the EFT from the first account's change events.
            eft.BankAccount = BankAccountViewModel.CreateWithDefaults();
            var raised = Raised(eft);

            // Editing the old account after the swap must raise nothing on the EFT, so an empty
            // list proves the unhooking.
            first.Number = "0001";

            Assert.Empty(raised);
        }

        // ---- Validation ----

        [Theory]
        [InlineData(2020, true)]
        [InlineData(2021, true)]
        [InlineData(2022, false)]
        public void BankStatement_BeginDateMayNotFollowTheCiteDate(int beginYear, bool valid)
        {
            var statement = BankStatementViewModel.CreateWithDefaults();
            // The cite date is 1 June 2021, and each row uses the same day and month, so 2020 is
            // earlier, 2021 is equal and 2022 is later; the pass for 2021 shows equal dates are
            // allowed.
            statement.CiteDate = On(2021, 6, 1);

            statement.BeginDate = On(beginYear, 6, 1);

            var errors = statement.GetErrors(nameof(BankStatementViewModel.BeginDate)).Cast<string>().ToList();
            Assert.Equal(valid, errors.Count == 0);
            // Every error entry must be an actual message, never null.
            Assert.All(errors, error => Assert.NotNull(error));
        }
    }
}
