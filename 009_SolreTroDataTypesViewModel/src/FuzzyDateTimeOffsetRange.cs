/*
 * A view model for a span between two fuzzy dates. Each end is kept in a private field and set
 * through ChangeProperty with its own property name. CreateWithDefaults builds an instance and
 * fills both ends through SetDefaults while IsLoading is true.
 */
using SolreTro.Annotations.Attributes;

namespace SolreTro.DataTypes.ViewModel
{
    /// <summary>
    /// A span between two fuzzy dates.
    /// </summary>
    public class FuzzyDateTimeOffsetRange : ViewModelBase, IFuzzyDateTimeOffsetRange
    {
        private IFuzzyDateTimeOffset startDate;
        private IFuzzyDateTimeOffset endDate;

        [EagerLoad]
        [In8UINestedValidation]
        public IFuzzyDateTimeOffset StartDate
        {
            get => startDate;
            set => ChangeProperty(ref startDate, value, nameof(StartDate));
        }

        [EagerLoad]
        [In8UINestedValidation]
        public IFuzzyDateTimeOffset EndDate
        {
            get => endDate;
            set => ChangeProperty(ref endDate, value, nameof(EndDate));
        }

        public static FuzzyDateTimeOffsetRange CreateWithDefaults()
        {
            var fuzzyDateTimeOffsetRange = new FuzzyDateTimeOffsetRange();
            try
            {
                // IsLoading is true only while SetDefaults runs. The finally block clears it
                // whether SetDefaults returns or throws, so a failed build never leaves the flag
                // set.
                fuzzyDateTimeOffsetRange.IsLoading = true;
                fuzzyDateTimeOffsetRange.SetDefaults();
                return fuzzyDateTimeOffsetRange;
            }
            finally
            {
                fuzzyDateTimeOffsetRange.IsLoading = false;
            }
        }

        /// <summary>
        /// Both ends start as blank fuzzy dates rather than null.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            // Both ends are assigned through their properties rather than their fields, so
            // ChangeProperty handles each assignment.
            StartDate = FuzzyDateTimeOffset.CreateWithDefaults();
            EndDate = FuzzyDateTimeOffset.CreateWithDefaults();
        }
    }
}
