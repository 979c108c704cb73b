using System;
using System.Globalization;
using System.Linq;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Formatters;
using Telerik.Windows.Data;

namespace SolreTro.Windows.GridView
{
    /// <summary>
    /// Provides pure filter metadata helpers for Telerik-backed filter summaries so they can be reused and unit tested without view-layer dependencies.
    /// </summary>
    public static class GridViewFilterSummaryUtility
    {
        /// <summary>
        /// Determines whether a Telerik descriptor member matches an expected member path, accepting common multipart
        /// binding path representations such as intermediate property names and bracketed segments.
        /// </summary>
        /// <param name="descriptorMember">The member currently reported on the Telerik filter descriptor.</param>
        /// <param name="expectedMemberPath">The member path that should match, or <see langword="null"/> when no member filter is applied.</param>
        /// <returns><see langword="true"/> when the expected member path is empty or matches the descriptor member; otherwise, <see langword="false"/>.</returns>
        public static bool IsMemberMatch(string descriptorMember, string expectedMemberPath)
        {
            // An empty expected path means no member filter is applied, so every descriptor counts
            // as a match.
            if (string.IsNullOrWhiteSpace(expectedMemberPath))
            {
                return true;
            }

            if (string.IsNullOrWhiteSpace(descriptorMember))
            {
                return false;
            }

            // Trimming one bracket at each end lets "[Name]" match "Name". Only the outer brackets
            // go, so an inner indexer segment such as "Items[0]" is compared as written.
            var trimmedDescriptorMember = descriptorMember.Trim().TrimStart('[').TrimEnd(']');
            var trimmedExpectedMemberPath = expectedMemberPath.Trim().TrimStart('[').TrimEnd(']');

            // The match is ordinal and works in both directions on whole segments. For example,
            // "Order.Customer.Name" matches "Customer.Name" and "Name", but "Order.CustomerName"
            // does not match "Name", because a dot must come right before the suffix.
            return string.Equals(trimmedDescriptorMember, trimmedExpectedMemberPath, StringComparison.Ordinal)
                || trimmedDescriptorMember.EndsWith("." + trimmedExpectedMemberPath, StringComparison.Ordinal)
                || trimmedExpectedMemberPath.EndsWith("." + trimmedDescriptorMember, StringComparison.Ordinal);
        }

        /// <summary>
        /// Formats a filter value for display, using the supplied empty-value text for null or whitespace values.
        /// </summary>
        /// <param name="value">The filter value being summarized.</param>
        /// <param name="emptyDisplayText">The text to use when the value is empty.</param>
        /// <returns>The display-ready filter value.</returns>
        public static string FormatFilterValue(object? value, string emptyDisplayText)
        {
            if (value == null)
            {
                return emptyDisplayText;
            }

            if (value is string stringValue && string.IsNullOrWhiteSpace(stringValue))
            {
                return emptyDisplayText;
            }

            // DateTimeOffset values are first turned into the filter display object. The short
            // date pattern "d" is used only if converting that object gives null.
            if (value is DateTimeOffset dateTimeOffsetValue)
            {
                var displayObject = FuzzyDateTimeOffsetFilterDisplayUtility.ToFilterDisplayObject(dateTimeOffsetValue);

                return Convert.ToString(displayObject, CultureInfo.CurrentCulture)
                       ?? dateTimeOffsetValue.ToString("d", CultureInfo.CurrentCulture);
            }

            // A null from Convert.ToString becomes an empty string, so callers never receive null.
            return Convert.ToString(value, CultureInfo.CurrentCulture) ?? string.Empty;
        }

        /// <summary>
        /// Attempts to format a Telerik hybrid date descriptor that combines a discrete date branch with a date-range branch.
        /// </summary>
        /// <param name="descriptor">The Telerik descriptor to evaluate.</param>
        /// <param name="emptyDisplayText">The text to use when a filter value is empty.</param>
        /// <returns>
        /// The formatted summary when the descriptor matches the hybrid date pattern; otherwise, <see langword="null"/>.
        /// </returns>
        public static string? TryFormatFuzzyDateHybridDateBranch(IFilterDescriptor descriptor, string emptyDisplayText)
        {
            // The root must be an And composite holding at least four descriptors; anything
            // smaller is rejected before any branch is inspected.
            if (descriptor is not CompositeFilterDescriptor rootComposite
                || rootComposite.LogicalOperator != FilterCompositionLogicalOperator.And
                || rootComposite.FilterDescriptors.Count < 4)
            {
                return null;
            }

            // Drop every IsNotEqualTo leaf and anything that is neither a FilterDescriptor nor a
            // CompositeFilterDescriptor; exactly one branch must remain for the hybrid pattern to
            // be recognised.
            var topLevelBranches = rootComposite.FilterDescriptors
                .Where(item => item is FilterDescriptor or CompositeFilterDescriptor)
                .Where(item => item is not FilterDescriptor filterDescriptor || filterDescriptor.Operator != FilterOperator.IsNotEqualTo)
                .ToList();
            if (topLevelBranches.Count != 1)
            {
                return null;
            }

            if (topLevelBranches[0] is CompositeFilterDescriptor dateRangeComposite
                && dateRangeComposite.LogicalOperator == FilterCompositionLogicalOperator.And
                && dateRangeComposite.FilterDescriptors.Count == 2)
            {
                // Both bounds must carry DateTimeOffset values. If either is missing or fails to
                // format, the code falls through to the discrete check below, which a composite
                // cannot pass, so the method returns null.
                var boundingFilters = dateRangeComposite.FilterDescriptors
                    .OfType<FilterDescriptor>()
                    .Where(filter => filter.Value is DateTimeOffset)
                    .ToList();

                if (boundingFilters.Count == 2
                    && TryFormatFuzzyDateComparisonSummary(boundingFilters[0], emptyDisplayText, out var firstBranchSummary)
                    && TryFormatFuzzyDateComparisonSummary(boundingFilters[1], emptyDisplayText, out var secondBranchSummary))
                {
                    // The two bounds are joined in the order they appear in the composite. For
                    // example, "On or after 1/5" and "Before 2/1" become "On or after 1/5
                    // <and-text> Before 2/1".
                    return $"{firstBranchSummary} {Properties.Resources.FuzzyDateFilterRangeSummaryAndText} {secondBranchSummary}";
                }
            }

            // A single FilterDescriptor left after filtering is summarised as a discrete date
            // comparison, such as "On 1/5".
            if (topLevelBranches[0] is FilterDescriptor discreteDateFilter
                && TryFormatFuzzyDateComparisonSummary(discreteDateFilter, emptyDisplayText, out var discreteDateSummary))
            {
                return discreteDateSummary;
            }

            return null;
        }

        /// <summary>
        /// Attempts to format a Telerik descriptor that uses a DateTimeOffset value with a fuzzy-date comparison operator.
        /// </summary>
        /// <param name="descriptor">The descriptor to evaluate.</param>
        /// <param name="emptyDisplayText">The text to use when a filter value is empty.</param>
        /// <param name="summary">The formatted summary when the descriptor is supported.</param>
        /// <returns><see langword="true"/> when the descriptor is formatted; otherwise, <see langword="false"/>.</returns>
        public static bool TryFormatFuzzyDateComparisonSummary(FilterDescriptor descriptor, string emptyDisplayText, out string? summary)
        {
            summary = null;

            // The null-conditional also rejects a null descriptor, so callers may pass null and
            // get false.
            if (descriptor?.Value is not DateTimeOffset)
            {
                return false;
            }

            var qualifierText = ResolveFuzzyDateComparisonQualifierText(descriptor.Operator);
            // Operators with no qualifier, such as IsNotEqualTo or Contains, are reported as
            // unsupported rather than summarised without a qualifier.
            if (string.IsNullOrWhiteSpace(qualifierText))
            {
                return false;
            }

            // The value is always a DateTimeOffset here, so the empty-text fallback cannot be
            // reached from this call.
            var filterValueText = FormatFilterValue(descriptor.Value, emptyDisplayText);
            summary = $"{qualifierText} {filterValueText}";
            return true;
        }

        /// <summary>
        /// Resolves the localized qualifier text for a supported fuzzy-date comparison operator.
        /// </summary>
        /// <param name="filterOperator">The Telerik filter operator.</param>
        /// <returns>The qualifier text when supported; otherwise, <see langword="null"/>.</returns>
        private static string? ResolveFuzzyDateComparisonQualifierText(FilterOperator filterOperator)
        {
            if (filterOperator == FilterOperator.IsGreaterThan)
            {
                return FuzzyDateTimeOffsetQualiferInfo.After.DisplayName;
            }

            if (filterOperator == FilterOperator.IsGreaterThanOrEqualTo)
            {
                return FuzzyDateTimeOffsetQualiferInfo.OnOrAfter.DisplayName;
            }

            if (filterOperator == FilterOperator.IsLessThan)
            {
                return FuzzyDateTimeOffsetQualiferInfo.Before.DisplayName;
            }

            if (filterOperator == FilterOperator.IsLessThanOrEqualTo)
            {
                return FuzzyDateTimeOffsetQualiferInfo.OnOrBefore.DisplayName;
            }

            if (filterOperator == FilterOperator.IsEqualTo)
            {
                return FuzzyDateTimeOffsetQualiferInfo.On.DisplayName;
            }

            // Only the five comparison operators above are supported; every other operator yields
            // null.
            return null;
        }
    }
}
