using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Globalization;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes.Extensions;
using SolreTro.DataTypes.Formatters;

namespace SolreTro.DataTypes.ViewModel
{
    /// <summary>
    /// A fuzzy date for the screens: the date and time parts are text, so any part may be unknown,
    /// and the qualifiers say how exact the date and the time are. Reading and display go through
    /// <see cref="FuzzyDateTimeOffsetFormatter"/>.
    /// </summary>
    [Serializable]
    public class FuzzyDateTimeOffset : ViewModelBase, IFuzzyDateTimeOffset, IDateTimeOffset
    {
        private FuzzyDateTimeOffsetQualifier dateQualifier;
        private FuzzyDateTimeOffsetQualifier timeQualifier;
        private string year;
        private string month;
        private string day;
        private string hour;
        private string minute;
        private string second;
        private string meridiem;
        private string timeZoneId;

        public FuzzyDateTimeOffsetQualifier DateQualifier
        {
            get => dateQualifier;
            set => ChangeProperty(ref dateQualifier, value, nameof(DateQualifier));
        }

        [DependentProperty(nameof(DateQualifier))]
        public int DateQualifierInt => (int)DateQualifier;

        public FuzzyDateTimeOffsetQualifier TimeQualifier
        {
            get => timeQualifier;
            set => ChangeProperty(ref timeQualifier, value, nameof(TimeQualifier));
        }

        [DependentProperty(nameof(TimeQualifier))]
        public int TimeQualifierInt => (int)TimeQualifier;

        public string Year
        {
            get => year;
            set => ChangeProperty(ref year, value, nameof(Year));
        }

        public string Month
        {
            get => month;
            set => ChangeProperty(ref month, value, nameof(Month));
        }

        public string Day
        {
            get => day;
            set => ChangeProperty(ref day, value, nameof(Day));
        }

        public string Hour
        {
            get => hour;
            set => ChangeProperty(ref hour, value, nameof(Hour));
        }

        public string Minute
        {
            get => minute;
            set => ChangeProperty(ref minute, value, nameof(Minute));
        }

        public string Second
        {
            get => second;
            set => ChangeProperty(ref second, value, nameof(Second));
        }

        public string Meridiem
        {
            get => meridiem;
            set => ChangeProperty(ref meridiem, value, nameof(Meridiem));
        }

        public string TimeZoneId
        {
            get => timeZoneId;
            set => ChangeProperty(ref timeZoneId, value, nameof(TimeZoneId));
        }

        /// <summary>
        /// The one instant the fuzzy date stands for, used to sort and compare.
        /// </summary>
        [NotMapped]
        public DateTimeOffset DateTimeOffset => new FuzzyDateTimeOffsetFormatter(this).CalculateDateTimeOffset();

        [NotMapped]
        public DateTime DateTime => DateTimeOffset.DateTime;

        /// <summary>
        /// The date parts as "MM/DD/YYYY", unknown digits kept as stored; setting it reads the
        /// digits back in that order.
        /// </summary>
        [NotMapped]
        public string DateString
        {
            get => $"{Month ?? FuzzyDateTimeOffsetCharacters.UnknownMonth}/{Day ?? FuzzyDateTimeOffsetCharacters.UnknownDay}/{Year ?? FuzzyDateTimeOffsetCharacters.UnknownYear}";
            set => FuzzyDateOffestExtension.DateString(this, value);
        }

        /// <summary>
        /// The date and time parts as "MM/DD/YYYY HH:MM:SS"; setting it reads both back.
        /// </summary>
        [NotMapped]
        public string DateTimeString
        {
            get => $"{DateString} {Hour ?? FuzzyDateTimeOffsetCharacters.UnknownHour}:{Minute ?? FuzzyDateTimeOffsetCharacters.UnknownMinute}:{Second ?? FuzzyDateTimeOffsetCharacters.UnknownSecond}";
            set => FuzzyDateOffestExtension.DateTimeString(this, value);
        }

        public override string DisplayDescription => new FuzzyDateTimeOffsetFormatter(this).FormatFuzzyDate();

        public static FuzzyDateTimeOffset CreateWithDefaults()
        {
            var fuzzyDateTimeOffset = new FuzzyDateTimeOffset();
            try
            {
                fuzzyDateTimeOffset.IsLoading = true;
                fuzzyDateTimeOffset.SetDefaults();
                return fuzzyDateTimeOffset;
            }
            finally
            {
                fuzzyDateTimeOffset.IsLoading = false;
            }
        }

        /// <summary>
        /// A new fuzzy date is blank: every part unknown, the date still to be done.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            this.Reset();
        }

        public override string ToString() => DisplayDescription;

        public string ToString(string format) => ToString(format, CultureInfo.CurrentCulture);

        public string ToString(string format, IFormatProvider formatProvider) => new FuzzyDateTimeOffsetFormatter(this).Format(format, formatProvider);
    }
}
