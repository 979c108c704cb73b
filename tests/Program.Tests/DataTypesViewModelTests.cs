/*
 * Tests the view-model layer. It covers property-change and error notifications through the
 * reflected property the property grid edits, and the rules for vetoed, loading and dirty changes.
 * It also covers date-range validation, money and fuzzy-date values, and the canvas linker that
 * relates two cards through an event-sourcing request manager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using AutoMapper;
using SolreTro.Api.Sdk;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DependencyInjection;
using SolreTro.Windows.Controls;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// 009 DataTypes.ViewModel: change tracking, validation and the property grid's reflected
    /// properties.
    /// </summary>
    public class DataTypesViewModelTests
    {
        // ---- Jobs ----

        [Fact]
        public void PropertyGrid_EditThroughReflectedPropertyReachesTheModelAndItsErrors()
        {
            var qualifier = QualifierViewModel.CreateWithDefaults();
            // The wrapper exposes one named property of the qualifier as Value.
            var reflected = new ReflectedPropertyViewModel(qualifier, nameof(QualifierViewModel.ShortDescription));
            var changed = new List<string>();
            var errorsChanged = 0;
            reflected.PropertyChanged += (_, e) => changed.Add(e.PropertyName);
            ((INotifyDataErrorInfo)reflected).ErrorsChanged += (_, _) => errorsChanged++;

            reflected.Value = "Witness";
            // A direct edit to a different property must not raise Value, so only the two edits
            // through the wrapper count.
            qualifier.Description = "Other property";
            // An empty short description is invalid, which gives the model an error on that
            // property and raises ErrorsChanged.
            reflected.Value = "";

            Assert.Equal(2, changed.Count(name => name == "Value"));
            Assert.True(qualifier.IsDirty);
            Assert.True(qualifier.HasErrors);
            Assert.NotEmpty(qualifier.GetErrors(nameof(QualifierViewModel.ShortDescription)).Cast<string>());
            Assert.True(errorsChanged > 0);
        }

        [Fact]
        public void CanvasLink_BetweenTwoCardsOfOneTypeKeepsTheSourceAsObject1()
        {
            var source = new LinkedCard { Id = Guid.NewGuid() };
            var target = new LinkedCard { Id = Guid.NewGuid() };
            // The manager's provider only returns null mappers, and linking is still expected to
            // succeed with it.
            var manager = new EventSourcingRequestManager(new GenericProvider<IMapper>(() => null!, _ => null!));

            // Both ends are of one type, and the expected order follows the call: source as
            // Object1, target as Object2.
            var link = CanvasRelationshipLinker.TryCreateLink(source, target, manager);

            Assert.Same(source, link.Object1);
            Assert.Same(target, link.Object2);
        }

        // ---- Rules ----

        [Theory]
        [InlineData(true, false, "Old", false)]
        [InlineData(false, true, "New", false)]
        [InlineData(false, false, "New", true)]
        public void ChangeProperty_VetoLoadingAndDirtyRules(bool veto, bool loading, string expectedValue, bool expectedDirty)
        {
            // Rows: a veto keeps the old value, leaves the model clean and sends no change notice;
            // while loading, the new value is taken but the model stays clean; otherwise the
            // change is kept and marks the model dirty.
            var qualifier = QualifierViewModel.CreateWithDefaults();
            // The starting value is set while loading, then the row's loading state is applied and
            // IsDirty is cleared, so only the next edit decides the outcome.
            qualifier.IsLoading = true;
            qualifier.ShortDescription = "Old";
            qualifier.IsLoading = loading;
            qualifier.IsDirty = false;
            var notified = false;
            // The changing event carries CancelablePropertyChangingEventArgs, and setting Handled
            // vetoes the change.
            qualifier.PropertyChanging += (_, e) => ((CancelablePropertyChangingEventArgs)e).Handled = veto;
            qualifier.PropertyChanged += (_, e) => notified |= e.PropertyName == nameof(QualifierViewModel.ShortDescription);

            qualifier.ShortDescription = "New";

            // The notice is expected whenever there is no veto, including while loading.
            Assert.Equal((expectedValue, expectedDirty, !veto), (qualifier.ShortDescription, qualifier.IsDirty, notified));
        }

        /// <summary>
        /// Rows: a start on the day before the end, and a start equal to the end, are valid; a
        /// start one day after the end is not.
        /// </summary>
        [Theory]
        [InlineData("1999", "12", "31", "2000", "01", "01", true)]
        [InlineData("2000", "01", "01", "2000", "01", "01", true)]
        [InlineData("2000", "01", "02", "2000", "01", "01", false)]
        public void DatedQualifier_StartMayNotBeAfterEnd(string startYear, string startMonth, string startDay, string endYear, string endMonth, string endDay, bool valid)
        {
            var dated = DatedQualifierViewModel.CreateWithDefaults();
            // An empty short description is an error of its own, so one is set and only the date
            // order decides validity.
            dated.ShortDescription = "Employed";
            SetDate(dated.StartDate, startYear, startMonth, startDay);
            SetDate(dated.EndDate, endYear, endMonth, endDay);

            Assert.Equal(valid, dated.TestValidation());
        }

        [Fact]
        public void CreateWithDefaults_LeavesModelClean()
        {
            Assert.False(QualifierViewModel.CreateWithDefaults().IsDirty);
        }

        [Fact]
        public void Money_KeepsIsoCodeDigitsAndSymbol()
        {
            var pound = Currency.CreateCurrency(new CultureInfo("en-GB"));
            var money = Money.CreateWithDefaults();
            money.Currency = pound;
            money.ConvertedCurrencies.CurrencyVisible = pound;
            money.DecimalDigits = 0;
            money.InternalAmount = 10m;

            money.ToString(true);

            // GBP is the ISO code for en-GB. With zero decimal digits, 10 + 0.4 gives 10. The
            // default string still shows two decimals with the pound sign.
            Assert.Equal(("GBP", 10m, "£10.00"), (pound.Code, (money + 0.4m).Amount, money.ToString()));
        }

        [Fact]
        public void FuzzyDate_DefaultIsBlankAndStillToBeDone()
        {
            var date = FuzzyDateTimeOffset.CreateWithDefaults();

            Assert.Equal(FuzzyDateTimeOffsetQualifier.ToBeDone, date.DateQualifier);
            Assert.Equal("??/??/????", date.DateString);

            // Month-first text fills each part as a string: year of four digits, the others of
            // two.
            date.DateTimeString = "12/25/1999 13:05:00";

            Assert.Equal(("1999", "12", "25", "13", "05"), (date.Year, date.Month, date.Day, date.Hour, date.Minute));
        }

        private sealed class LinkedCard : ViewModelBase
        {
            public List<LinkedCard> Associates { get; set; } = new();
        }

        private static void SetDate(IFuzzyDateTimeOffset date, string year, string month, string day)
        {
            // Marks the date as exact and sets year, month, day and a UTC zone in one tuple
            // assignment.
            date.DateQualifier = FuzzyDateTimeOffsetQualifier.On;
            (date.Year, date.Month, date.Day, date.TimeZoneId) = (year, month, day, "UTC");
        }
    }
}
