namespace SolreTro.Windows.ViewModels
{
    /// <summary>
    /// One cell of the day grid of <see cref="Controls.FuzzyDate"/>: the day number as text, or an
    /// empty string for a padding cell before the first day of the month.
    /// </summary>
    public class CalendarDayItemViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CalendarDayItemViewModel"/> class.
        /// </summary>
        /// <param name="dayValue">The day number as text, or an empty string.</param>
        public CalendarDayItemViewModel(string dayValue)
        {
            DayValue = dayValue;
        }

        /// <summary>
        /// Gets the day number as text, or an empty string for a padding cell.
        /// </summary>
        public string DayValue { get; }
    }
}
