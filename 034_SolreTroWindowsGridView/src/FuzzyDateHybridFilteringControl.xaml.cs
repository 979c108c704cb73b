/*
 * Provides a Telerik grid column filter for fuzzy dates that combines qualifier check boxes (not
 * available, unknown, to be done) with an optional single-date or between-dates condition. Each
 * qualifier is matched by equality against a fixed DateTimeOffset built from a FuzzyDateTimeOffset
 * carrying only that qualifier. Date conditions are wrapped so those values never satisfy them. On
 * Apply, the pieces are joined under one OR composite and added to the grid's FilterDescriptors.
 * That composite is remembered, so a later Apply or Clear removes exactly it. Every check box,
 * mode switch and editor change re-evaluates whether Apply is enabled. Prepare must supply the
 * column first; without it no member path exists and nothing is applied.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using GridViewBoundColumnBase = Telerik.Windows.Controls.GridViewBoundColumnBase;
using GridViewColumn = Telerik.Windows.Controls.GridViewColumn;

namespace SolreTro.Windows.GridView;

public partial class FuzzyDateHybridFilteringControl : UserControl, IFilteringControl
{
    /// <summary>
    /// Computed once per type: the DateTimeOffset that a FuzzyDateTimeOffset yields when only its
    /// qualifier is set. Qualifier filters compare the column value for equality with these, and
    /// date filters exclude them.
    /// </summary>
    private static readonly DateTimeOffset NotAvailableSentinel = new FuzzyDateTimeOffset {DateQualifier = FuzzyDateTimeOffsetQualifier.NotAvailable}.DateTimeOffset;
    private static readonly DateTimeOffset UnknownSentinel = new FuzzyDateTimeOffset {DateQualifier = FuzzyDateTimeOffsetQualifier.Unknown}.DateTimeOffset;
    private static readonly DateTimeOffset ToBeDoneSentinel = new FuzzyDateTimeOffset {DateQualifier = FuzzyDateTimeOffsetQualifier.ToBeDone}.DateTimeOffset;
    /// <summary>
    /// Limits the start editor to lower-bound qualifiers while in between-dates mode;
    /// EnsureDefaultBetweenDateEditor relies on this set when it replaces On and OnOrAbout.
    /// </summary>
    private static readonly IReadOnlyCollection<FuzzyDateTimeOffsetQualiferInfo> RangeStartQualifiers = new ReadOnlyCollection<FuzzyDateTimeOffsetQualiferInfo>(new[]
    {
        FuzzyDateTimeOffsetQualiferInfo.After,
        FuzzyDateTimeOffsetQualiferInfo.OnOrAfter
    });
    /// <summary>
    /// Limits the end editor to upper-bound qualifiers in between-dates mode.
    /// </summary>
    private static readonly IReadOnlyCollection<FuzzyDateTimeOffsetQualiferInfo> RangeEndQualifiers = new ReadOnlyCollection<FuzzyDateTimeOffsetQualiferInfo>(new[]
    {
        FuzzyDateTimeOffsetQualiferInfo.Before,
        FuzzyDateTimeOffsetQualiferInfo.OnOrBefore
    });

    /// <summary>
    /// Day count passed to the window builder when the single-date qualifier is OnOrAbout.
    /// </summary>
    private const int OnOrAboutWindowDays = 30;

    /// <summary>
    /// Identifies the IsActive dependency property.
    /// </summary>
    public static readonly DependencyProperty IsActiveProperty = DependencyProperty.Register(nameof(IsActive),
        typeof(bool), typeof(FuzzyDateHybridFilteringControl), new PropertyMetadata(false));

    /// <summary>
    /// Set by Prepare; null when the given column is not a bound column, which leaves no member
    /// path and makes every build return null.
    /// </summary>
    private GridViewBoundColumnBase column;
    /// <summary>
    /// The one composite this control added to the grid. Holding it lets Apply and Clear remove
    /// only this filter and leave the grid's other descriptors alone.
    /// </summary>
    private CompositeFilterDescriptor? activeDescriptor;

    public FuzzyDateHybridFilteringControl()
    {
        InitializeComponent();

        DateCheckBox.Checked += DateCheckBox_OnCheckedChanged;
        DateCheckBox.Unchecked += DateCheckBox_OnCheckedChanged;
        NotAvailableCheckBox.Checked += QualifierCheckBox_OnCheckedChanged;
        NotAvailableCheckBox.Unchecked += QualifierCheckBox_OnCheckedChanged;
        UnknownCheckBox.Checked += QualifierCheckBox_OnCheckedChanged;
        UnknownCheckBox.Unchecked += QualifierCheckBox_OnCheckedChanged;
        ToBeDoneCheckBox.Checked += QualifierCheckBox_OnCheckedChanged;
        ToBeDoneCheckBox.Unchecked += QualifierCheckBox_OnCheckedChanged;
        SingleDateModeRadioButton.Checked += DateFilterMode_OnCheckedChanged;
        BetweenDatesModeRadioButton.Checked += DateFilterMode_OnCheckedChanged;
        // Only Checked is wired for the radio buttons; the mode handler reads the Between button's
        // state itself rather than relying on which button raised the event.
        ApplyButton.Click += ApplyButton_OnClick;
        ClearButton.Click += ClearButton_OnClick;
        // These calls subscribe the editors at construction. Loaded subscribes them again, and the
        // remove-then-add in WireFuzzyDateEditorChanged keeps each editor to one subscription.
        WireFuzzyDateEditorChanged(FromFuzzyDateEditor);
        WireFuzzyDateEditorChanged(StartFuzzyDateEditor);
        WireFuzzyDateEditorChanged(ToFuzzyDateEditor);
        Loaded += FilteringControl_OnLoaded;
        Unloaded += FilteringControl_OnUnloaded;
        // Sets the initial Apply state from whatever the check boxes hold after
        // InitializeComponent.
        UpdateApplyButtonState();
    }

    /// <summary>
    /// Gets or sets whether a filter from this control is applied to the column.
    /// </summary>
    public bool IsActive
    {
        get => (bool) GetValue(IsActiveProperty);
        set => SetValue(IsActiveProperty, value);
    }

    /// <summary>
    /// Initializes the filtering control.
    /// </summary>
    public void Prepare(GridViewColumn gridViewColumn)
    {
        // A non-bound column gives null here rather than throwing.
        column = gridViewColumn as GridViewBoundColumnBase;
        // Reapplies panel visibility and the Apply state to the UI as it stands, so reopening the
        // filter shows the last selections.
        SyncUiFromCurrentState();
    }

    private void DateCheckBox_OnCheckedChanged(object sender, RoutedEventArgs e)
    {
        var visibility = DateCheckBox.IsChecked == true ? Visibility.Visible : Visibility.Collapsed;
        DateFilterPanel.Visibility = visibility;
        // The inner panels are only reconfigured when the date part is on; when it is off the
        // outer panel is collapsed, so their state does not matter.
        if (DateCheckBox.IsChecked == true) ApplyDateFilterMode();
        UpdateApplyButtonState();
    }

    private void DateFilterMode_OnCheckedChanged(object sender, RoutedEventArgs e)
    {
        ApplyDateFilterMode();
        UpdateApplyButtonState();
    }

    private void QualifierCheckBox_OnCheckedChanged(object sender, RoutedEventArgs e)
    {
        UpdateApplyButtonState();
    }

    private void ApplyButton_OnClick(object sender, RoutedEventArgs e)
    {
        // Guards against a click arriving while the button's enabled state is out of date.
        if (!CanApplyFilter()) return;

        var dataControl = ResolveDataControl();
        // With no grid found nothing is changed, not even IsActive.
        if (dataControl is null) return;

        // The previous filter is removed before building, so a second Apply replaces it instead of
        // stacking a second composite.
        if (activeDescriptor != null)
        {
            dataControl.FilterDescriptors.Remove(activeDescriptor);
            activeDescriptor = null;
        }

        var childDescriptors = new List<IFilterDescriptor>();
        var qualifierDescriptor = BuildQualifierDescriptor();
        // The qualifier group is added only if at least one box produced a child, so no empty
        // composite reaches the grid.
        if (qualifierDescriptor != null && qualifierDescriptor.FilterDescriptors.Any())
            childDescriptors.Add(qualifierDescriptor);

        var dateDescriptor = BuildDateDescriptor();
        if (dateDescriptor != null) childDescriptors.Add(dateDescriptor);

        // Reached when the member path is missing or every part came out empty. The old filter is
        // already gone, so IsActive false matches the grid.
        if (!childDescriptors.Any())
        {
            IsActive = false;
            return;
        }

        // OR at the root means a row passes if it matches any checked qualifier or the date
        // condition. Example: Not available checked plus a single date gives Or(Or(value == NA
        // sentinel), And(value != each sentinel, date test)).
        activeDescriptor = new CompositeFilterDescriptor { LogicalOperator = FilterCompositionLogicalOperator.Or };
        foreach (var descriptor in childDescriptors) activeDescriptor.FilterDescriptors.Add(descriptor);

        dataControl.FilterDescriptors.Add(activeDescriptor);
        IsActive = true;
    }

    private void ClearButton_OnClick(object sender, RoutedEventArgs e)
    {
        // Clear still resets the whole UI even when no grid is found or nothing was applied.
        var dataControl = ResolveDataControl();
        if (dataControl != null && activeDescriptor != null) dataControl.FilterDescriptors.Remove(activeDescriptor);

        activeDescriptor = null;
        NotAvailableCheckBox.IsChecked = false;
        UnknownCheckBox.IsChecked = false;
        ToBeDoneCheckBox.IsChecked = false;
        DateCheckBox.IsChecked = false;
        // Setting the check boxes and radio buttons raises their handlers, each of which refreshes
        // the Apply state. DateCheckBox is already false here, so the mode handler only collapses
        // the panels.
        SingleDateModeRadioButton.IsChecked = true;
        // Set explicitly because only Checked is wired for this button, so unchecking it raises no
        // mode handler.
        BetweenDatesModeRadioButton.IsChecked = false;
        // The editors stay null while the date part is off. The defaults are seeded again by
        // ApplyDateFilterMode once the date box is checked.
        FromFuzzyDateEditor.FuzzyDateTimeOffset = null;
        StartFuzzyDateEditor.FuzzyDateTimeOffset = null;
        ToFuzzyDateEditor.FuzzyDateTimeOffset = null;
        ApplyDateFilterMode();
        IsActive = false;
        UpdateApplyButtonState();
    }

    /// <summary>
    /// Returns an OR of equality tests, one per checked qualifier box. The composite may be empty,
    /// and the caller filters that case out.
    /// </summary>
    private CompositeFilterDescriptor? BuildQualifierDescriptor()
    {
        var memberPath = GetFilterMemberPath();
        if (string.IsNullOrWhiteSpace(memberPath)) return null;

        var qualifierDescriptor = new CompositeFilterDescriptor {LogicalOperator = FilterCompositionLogicalOperator.Or};
        if (NotAvailableCheckBox.IsChecked == true)
            qualifierDescriptor.FilterDescriptors.Add(new FilterDescriptor(memberPath, FilterOperator.IsEqualTo,
                NotAvailableSentinel));

        if (UnknownCheckBox.IsChecked == true)
            qualifierDescriptor.FilterDescriptors.Add(new FilterDescriptor(memberPath, FilterOperator.IsEqualTo,
                UnknownSentinel));

        if (ToBeDoneCheckBox.IsChecked == true)
            qualifierDescriptor.FilterDescriptors.Add(new FilterDescriptor(memberPath, FilterOperator.IsEqualTo,
                ToBeDoneSentinel));

        return qualifierDescriptor;
    }

    /// <summary>
    /// Returns null when the date box is off or there is no member path. Otherwise it chooses the
    /// single or between builder from the radio button.
    /// </summary>
    private IFilterDescriptor? BuildDateDescriptor()
    {
        if (DateCheckBox.IsChecked != true) return null;

        var memberPath = GetFilterMemberPath();
        if (string.IsNullOrWhiteSpace(memberPath)) return null;

        if (IsBetweenDateMode())
            return BuildBetweenDateDescriptor(memberPath);

        return BuildSingleDateDescriptor(memberPath);
    }

    private IFilterDescriptor? BuildSingleDateDescriptor(string memberPath)
    {
        // Returns null when the editor value does not resolve to a comparable date.
        var filterValue = FuzzyDateFilterValueUtility.ToFilterValue(FromFuzzyDateEditor.FuzzyDateTimeOffset);
        if (!filterValue.HasValue) return null;

        // A null editor value is treated as On. ToFilterValue has already returned a value
        // at this point, so this fallback only covers the type's nullability.
        var qualifier = FromFuzzyDateEditor.FuzzyDateTimeOffset?.DateQualifier ?? FuzzyDateTimeOffsetQualifier.On;
        // OnOrAbout becomes an inclusive window: the value must be at or above the lower bound and
        // at or below the upper bound returned for the 30-day span.
        if (qualifier == FuzzyDateTimeOffsetQualifier.OnOrAbout)
        {
            var window = FuzzyDateHybridFilterUtility.BuildOnOrAboutWindow(filterValue.Value, OnOrAboutWindowDays);
            var orAboutWindowDescriptor = new CompositeFilterDescriptor {LogicalOperator = FilterCompositionLogicalOperator.And};
            orAboutWindowDescriptor.FilterDescriptors.Add(new FilterDescriptor(memberPath, FilterOperator.IsGreaterThanOrEqualTo, window.LowerBound));
            orAboutWindowDescriptor.FilterDescriptors.Add(new FilterDescriptor(memberPath, FilterOperator.IsLessThanOrEqualTo, window.UpperBound));
            return WrapDateDescriptorWithSentinelExclusion(memberPath, orAboutWindowDescriptor);
        }

        // For qualifiers the utility rejects, no date part is built, so only the qualifier group
        // (if any) is applied.
        if (!FuzzyDateHybridFilterUtility.ShouldBuildDateDescriptor(qualifier)) return null;

        // All other qualifiers map to a single comparison operator against the resolved value.
        var singleDateOperator = FuzzyDateHybridFilterUtility.ResolveSingleDateOperator(qualifier);
        return WrapDateDescriptorWithSentinelExclusion(memberPath,
            new FilterDescriptor(memberPath, singleDateOperator, filterValue.Value));
    }

    private IFilterDescriptor? BuildBetweenDateDescriptor(string memberPath)
    {
        var startFilterValue = FuzzyDateFilterValueUtility.ToFilterValue(StartFuzzyDateEditor.FuzzyDateTimeOffset);
        var endFilterValue = FuzzyDateFilterValueUtility.ToFilterValue(ToFuzzyDateEditor.FuzzyDateTimeOffset);
        // Both ends must resolve; a half-filled range adds no date part.
        if (!startFilterValue.HasValue || !endFilterValue.HasValue) return null;

        // When an editor value is null, the defaults used here match the ones
        // EnsureDefaultBetweenDateFilterValues seeds.
        var startQualifier = StartFuzzyDateEditor.FuzzyDateTimeOffset?.DateQualifier ?? FuzzyDateTimeOffsetQualifier.OnOrAfter;
        var endQualifier = ToFuzzyDateEditor.FuzzyDateTimeOffset?.DateQualifier ?? FuzzyDateTimeOffsetQualifier.OnOrBefore;

        var startOperator = FuzzyDateHybridFilterUtility.ResolveRangeStartOperator(startQualifier);
        var endOperator = FuzzyDateHybridFilterUtility.ResolveRangeEndOperator(endQualifier);
        // The descriptor uses whatever bounds and operators the normalization returns, joined with
        // AND, so a row must satisfy both ends.
        var normalizedRange = FuzzyDateHybridFilterUtility.NormalizeRangeBounds(
            startFilterValue.Value,
            startOperator,
            endFilterValue.Value,
            endOperator);

        var rangeDescriptor = new CompositeFilterDescriptor {LogicalOperator = FilterCompositionLogicalOperator.And};
        rangeDescriptor.FilterDescriptors.Add(new FilterDescriptor(memberPath, normalizedRange.LowerOperator, normalizedRange.LowerBound));
        rangeDescriptor.FilterDescriptors.Add(new FilterDescriptor(memberPath, normalizedRange.UpperOperator, normalizedRange.UpperBound));
        return WrapDateDescriptorWithSentinelExclusion(memberPath, rangeDescriptor);
    }

    private string? GetFilterMemberPath()
    {
        // FilterMemberPath takes precedence over the binding path when it is not blank. Both give
        // null when no column was prepared.
        if (!string.IsNullOrWhiteSpace(column?.FilterMemberPath)) return column.FilterMemberPath;

        return column?.DataMemberBinding?.Path?.Path;
    }

    private void SyncUiFromCurrentState()
    {
        // Mirrors DateCheckBox_OnCheckedChanged so Prepare leaves panels consistent with the
        // current check state.
        DateFilterPanel.Visibility = DateCheckBox.IsChecked == true ? Visibility.Visible : Visibility.Collapsed;
        if (DateCheckBox.IsChecked == true) ApplyDateFilterMode();
        UpdateApplyButtonState();
    }

    private void ApplyDateFilterMode()
    {
        if (DateCheckBox.IsChecked != true)
        {
            SingleDatePanel.Visibility = Visibility.Collapsed;
            BetweenDatePanel.Visibility = Visibility.Collapsed;
            return;
        }

        var isBetweenDateMode = IsBetweenDateMode();
        // Exactly one of the two inner panels is shown while the date part is on.
        SingleDatePanel.Visibility = isBetweenDateMode ? Visibility.Collapsed : Visibility.Visible;
        BetweenDatePanel.Visibility = isBetweenDateMode ? Visibility.Visible : Visibility.Collapsed;
        if (isBetweenDateMode)
        {
            ConfigureBetweenDateEditors();
            return;
        }

        ConfigureSingleDateEditor();
    }

    private void ConfigureSingleDateEditor()
    {
        // The single editor is offered the well-known qualifiers except Unknown. The Unknown state
        // is covered by its own check box.
        FromFuzzyDateEditor.UpdateDateQualifiers(FuzzyDateTimeOffsetQualiferInfo.WellKnownQualifiersNoUnknown);
        EnsureDefaultSingleDateFilterValue();
    }

    private void ConfigureBetweenDateEditors()
    {
        StartFuzzyDateEditor.UpdateDateQualifiers(RangeStartQualifiers);
        ToFuzzyDateEditor.UpdateDateQualifiers(RangeEndQualifiers);
        EnsureDefaultBetweenDateFilterValues();
    }

    private bool IsBetweenDateMode()
    {
        return BetweenDatesModeRadioButton.IsChecked == true;
    }

    private bool HasValidBetweenDateBounds()
    {
        return HasResolvableDateBound(StartFuzzyDateEditor) && HasResolvableDateBound(ToFuzzyDateEditor);
    }

    /// <summary>
    /// A bound counts only when year, month and day are all non-blank and the value also resolves
    /// to a filter value. A partly typed date keeps Apply disabled.
    /// </summary>
    private bool HasResolvableDateBound(FuzzyDate? fuzzyDateEditor)
    {
        var fuzzyDate = fuzzyDateEditor?.FuzzyDateTimeOffset;
        if (fuzzyDate is null || string.IsNullOrWhiteSpace(fuzzyDate.Year) || string.IsNullOrWhiteSpace(fuzzyDate.Month) ||
            string.IsNullOrWhiteSpace(fuzzyDate.Day)) return false;

        return FuzzyDateFilterValueUtility.ToFilterValue(fuzzyDate).HasValue;
    }

    private bool CanApplyFilter()
    {
        var hasQualifierSelection = NotAvailableCheckBox.IsChecked == true ||
                                    UnknownCheckBox.IsChecked == true ||
                                    ToBeDoneCheckBox.IsChecked == true;

        // With the date part off, Apply needs at least one qualifier box.
        if (DateCheckBox.IsChecked != true) return hasQualifierSelection;
        // In between mode, both bounds must resolve even if qualifier boxes are checked. Example:
        // Unknown checked, start filled, end empty keeps Apply disabled.
        if (IsBetweenDateMode()) return HasValidBetweenDateBounds();

        // In single mode, either a qualifier box or a resolvable date is enough.
        return hasQualifierSelection || HasResolvableDateBound(FromFuzzyDateEditor);
    }

    private void UpdateApplyButtonState()
    {
        ApplyButton.IsEnabled = CanApplyFilter();
    }

    private void WireFuzzyDateEditorChanged(FuzzyDate? fuzzyDateEditor)
    {
        if (fuzzyDateEditor is null) return;
        var propertyDescriptor = DependencyPropertyDescriptor
            .FromProperty(FuzzyDate.FuzzyDateTimeOffsetProperty, typeof(FuzzyDate));
        // Removing before adding makes repeated calls from the constructor and from each Loaded
        // leave a single handler per editor.
        propertyDescriptor?.RemoveValueChanged(fuzzyDateEditor, FuzzyDateEditor_OnValueChanged);
        propertyDescriptor?.AddValueChanged(fuzzyDateEditor, FuzzyDateEditor_OnValueChanged);
    }

    /// <summary>
    /// Called on Unloaded so the property descriptor no longer holds the handler for an editor that
    /// has left the tree. Loaded adds it back.
    /// </summary>
    private void UnwireFuzzyDateEditorChanged(FuzzyDate? fuzzyDateEditor)
    {
        if (fuzzyDateEditor is null) return;
        DependencyPropertyDescriptor
            .FromProperty(FuzzyDate.FuzzyDateTimeOffsetProperty, typeof(FuzzyDate))
            ?.RemoveValueChanged(fuzzyDateEditor, FuzzyDateEditor_OnValueChanged);
    }

    private void FilteringControl_OnLoaded(object sender, RoutedEventArgs e)
    {
        WireFuzzyDateEditorChanged(FromFuzzyDateEditor);
        WireFuzzyDateEditorChanged(StartFuzzyDateEditor);
        WireFuzzyDateEditorChanged(ToFuzzyDateEditor);
        UpdateApplyButtonState();
    }

    private void FilteringControl_OnUnloaded(object sender, RoutedEventArgs e)
    {
        UnwireFuzzyDateEditorChanged(FromFuzzyDateEditor);
        UnwireFuzzyDateEditorChanged(StartFuzzyDateEditor);
        UnwireFuzzyDateEditorChanged(ToFuzzyDateEditor);
    }

    private void FuzzyDateEditor_OnValueChanged(object? sender, EventArgs e)
    {
        UpdateApplyButtonState();
    }

    /// <summary>
    /// Prefers the column's own grid. Otherwise it walks visual parents upward from this control
    /// and returns the first grid found, or null at the root.
    /// </summary>
    private GridViewDataControl? ResolveDataControl()
    {
        if (column?.DataControl is not null) return column.DataControl;

        DependencyObject current = this;
        while (current is not null)
        {
            if (current is GridViewDataControl dataControl) return dataControl;

            current = VisualTreeHelper.GetParent(current);
        }

        return null;
    }

    private void EnsureDefaultSingleDateFilterValue()
    {
        // An existing value is kept, so switching modes does not discard what was typed.
        if (FromFuzzyDateEditor.FuzzyDateTimeOffset is not null) return;

        // A new value starts as OnOrAbout with the default time qualifier and no date parts set
        // here.
        FromFuzzyDateEditor.FuzzyDateTimeOffset = new FuzzyDateTimeOffset
        {
            DateQualifier = FuzzyDateTimeOffsetQualifier.OnOrAbout,
            TimeQualifier = default
        };
    }

    private void EnsureDefaultBetweenDateFilterValues()
    {
        EnsureDefaultBetweenDateEditor(StartFuzzyDateEditor, FuzzyDateTimeOffsetQualifier.OnOrAfter);
        EnsureDefaultBetweenDateEditor(ToFuzzyDateEditor, FuzzyDateTimeOffsetQualifier.OnOrBefore);
    }

    /// <summary>
    /// A null editor gets a fresh value with the given qualifier. An existing value is changed in
    /// place, keeping any entered date parts.
    /// </summary>
    private void EnsureDefaultBetweenDateEditor(FuzzyDate fuzzyDateEditor, FuzzyDateTimeOffsetQualifier defaultQualifier)
    {
        if (fuzzyDateEditor.FuzzyDateTimeOffset is null)
        {
            fuzzyDateEditor.FuzzyDateTimeOffset = new FuzzyDateTimeOffset
            {
                DateQualifier = defaultQualifier,
                TimeQualifier = default
            };
            return;
        }

        // OnOrAbout and On are replaced because the range editors only offer the After,
        // OnOrAfter, Before and OnOrBefore qualifiers from RangeStartQualifiers and
        // RangeEndQualifiers.
        if (fuzzyDateEditor.FuzzyDateTimeOffset.DateQualifier is FuzzyDateTimeOffsetQualifier.OnOrAbout or FuzzyDateTimeOffsetQualifier.On)
            fuzzyDateEditor.FuzzyDateTimeOffset.DateQualifier = defaultQualifier;
    }

    /// <summary>
    /// Returns And(value != NA, value != Unknown, value != ToBeDone, date test). Example: a row
    /// holding the Unknown sentinel cannot pass a range that happens to contain that value, so it
    /// only appears if the Unknown box is checked.
    /// </summary>
    private CompositeFilterDescriptor WrapDateDescriptorWithSentinelExclusion(string memberPath, IFilterDescriptor dateDescriptor)
    {
        // Keep sentinel qualifiers out of date predicates so NA/UNK/TBD stay standalone.
        var sentinelExclusionDescriptor = new CompositeFilterDescriptor {LogicalOperator = FilterCompositionLogicalOperator.And};
        sentinelExclusionDescriptor.FilterDescriptors.Add(new FilterDescriptor(memberPath, FilterOperator.IsNotEqualTo, NotAvailableSentinel));
        sentinelExclusionDescriptor.FilterDescriptors.Add(new FilterDescriptor(memberPath, FilterOperator.IsNotEqualTo, UnknownSentinel));
        sentinelExclusionDescriptor.FilterDescriptors.Add(new FilterDescriptor(memberPath, FilterOperator.IsNotEqualTo, ToBeDoneSentinel));
        sentinelExclusionDescriptor.FilterDescriptors.Add(dateDescriptor);
        return sentinelExclusionDescriptor;
    }
}
