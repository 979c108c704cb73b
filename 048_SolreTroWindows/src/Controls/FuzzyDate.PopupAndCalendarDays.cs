/*
 * Prepares the popup editor when it opens and keeps the calendar day grid in step with the edited
 * value. On open, it records whether the value was null and, if so, creates a default shared by
 * both properties. It then snapshots a clone for Cancel and selects the matching day and year
 * items, adding the year to the list when it is missing. Month or Year changes on the watched
 * value rebuild the day grid, and DateQualifier changes re-run the editability check.
 * SetCalendarDayItems lays out leading blank cells plus numbered days, or a flat 1–31 list when
 * the year or month is unknown.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Diagnostics;
using SolreTro.Windows.Input;
using SolreTro.Windows.ViewModels;
using Telerik.Windows.Controls;
using SolreTro.DependencyInjection;
using SolreTro.Threading;
using SolreTro.Windows.Properties;

namespace SolreTro.Windows.Controls
{
    public partial class FuzzyDate
    {
        #region Protected Routed Event Handler Members
        /// <summary>
        /// Handles the Opened routed event of the popupPart control.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void PopupPart_Opened(object sender, EventArgs e)
        {
            // ExecuteCancelCommand reads this flag to decide between clearing the value and
            // restoring the snapshot.
            this.popupOpenedWithNullFuzzyDateTimeOffset = this.FuzzyDateTimeOffset == null;

            if (this.popupOpenedWithNullFuzzyDateTimeOffset)
            {
                // Setting FuzzyDateTimeOffset already points the edit property at the same
                // instance through its change callback. The explicit assignment keeps both in
                // step.
                this.FuzzyDateTimeOffset = this.CreateDefaultFuzzyDateTimeOffsetForEdit();
                this.EditFuzzyDateTimeOffset = this.FuzzyDateTimeOffset;
            }
            else
            {
                this.EditFuzzyDateTimeOffset = this.FuzzyDateTimeOffset;
            }

            // Create orginal snapshot for cancels
            this.originalFuzzyDateTimeValue = this.EditFuzzyDateTimeOffset.Clone();

            // An unparseable day becomes 0, which matches no day item. SelectedDayItem then
            // becomes null, and its getter returns a blank item.
            int dayValue = 0;

            if (!int.TryParse(this.EditFuzzyDateTimeOffset.Day, out dayValue))
            {
                dayValue = 0;
            }

            // Assigning SelectedDayItem runs OnSelectedDayItemChanged, which writes the item's
            // DayValue back into Day unless the item is null.
            this.SelectedDayItem = this.CalendarDayItems
                                        .Where(item => item.DayValue == dayValue.ToString(CultureInfo.InvariantCulture))
                                        .SingleOrDefault();

            string selectedYearValue = this.EditFuzzyDateTimeOffset.Year;
            // A year missing from the list is appended so the selector can display it. Unknown or
            // blank years are not appended, but they are still selected.
            string? cachedYearItem = this.Years.FirstOrDefault(x => x == selectedYearValue);

            if (cachedYearItem != null)
            {
                this.SelectedYearItem = cachedYearItem;
            }
            else
            {
                this.AppendYearToYearsCollection(selectedYearValue);
                this.SelectedYearItem = selectedYearValue;
            }
        }

        /// <summary>
        /// Appends a fuzzy year value to the year selector collection.
        /// </summary>
        private void AppendYearToYearsCollection(string yearValue)
        {
            if (string.IsNullOrWhiteSpace(yearValue) ||
                yearValue == FuzzyDateTimeOffsetCharacters.UnknownYear)
            {
                return;
            }

            // The list is copied and the value added without a duplicate check, because callers
            // look the value up first. The result is then re-sorted in descending string order.
            var years = new List<string>(this.Years);
            years.Add(yearValue);

            this.Years = years.OrderByDescending(i => i);
        }
        #endregion

        #region Private Property Changed Member Methods
        /// <summary>
        /// Fuzzies the date time offset property changed.
        /// </summary>
        private void FuzzyDateTimeOffsetPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            var prop = e.PropertyName;

            // Only Month, Year and DateQualifier changes trigger a reaction; other property names
            // are ignored.
            if (prop == "Month" || prop == "Year")
            {
                this.SetCalendarDayItems();
            }
            else
            {
                if (prop == "DateQualifier")
                {
                    FuzzyDateTimeOffsetDateQualifierChange(this);
                }
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Sets the calendar day items.
        /// </summary>
        private void SetCalendarDayItems()
        {
            CalendarDayItemViewModel[]? dates = null;
            var dateTimeOffset = this.EditFuzzyDateTimeOffset;

            // The grid is built only when neither Year nor Month contains the unknown character.
            // Otherwise the flat list further down is used.
            if (dateTimeOffset != null &&
                !dateTimeOffset.Year.Contains(FuzzyDateTimeOffsetCharacters.UnknownCharacter) &&
                !dateTimeOffset.Month.Contains(FuzzyDateTimeOffsetCharacters.UnknownCharacter))
            {
                var month = Convert.ToInt32(dateTimeOffset.Month, CultureInfo.InvariantCulture);

                // A month outside 1–12, such as 0, falls through to the flat 31-day list.
                if (month > 0 && month <= 12)
                {
                    var year = Convert.ToInt32(dateTimeOffset.Year, CultureInfo.InvariantCulture);

                    var monthfirst = new DateTime(year, month, 1);

                    // DayOfWeek counts from Sunday = 0, so the weekday index is the number of
                    // leading blanks. A 30-day month starting on Wednesday gives 3 blanks plus
                    // "1"…"30", which is 33 cells.
                    var dayOfWeek = (int)monthfirst.DayOfWeek;

                    var calendar = DateTimeFormatInfo.CurrentInfo.Calendar;
                    var daysInMonth = calendar.GetDaysInMonth(year, month);

                    dates = new CalendarDayItemViewModel[dayOfWeek + daysInMonth];

                    for (int i = 0; i < dayOfWeek + daysInMonth; i++)
                    {
                        if (i < dayOfWeek)
                        {
                            dates[i] = new CalendarDayItemViewModel(string.Empty);
                        }
                        else
                        {
                            dates[i] = new CalendarDayItemViewModel(Convert.ToString(i - dayOfWeek + 1));
                        }
                    }
                }
            }

            // The fallback has no leading blanks and always offers days 1 to 31, whatever the
            // month.
            if (dates == null)
            {
                dates = new CalendarDayItemViewModel[31];

                for (int i = 0; i < 31; i++)
                {
                    dates[i] = new CalendarDayItemViewModel(Convert.ToString(i + 1));
                }
            }

            this.CalendarDayItems = dates;
        }
        #endregion
    }
}
